using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using EvlaRio.Processor.Helper;

namespace RenlaLor.Tests;

/// <summary>
/// The ordering-service stand-in on a free loopback port, with the program's SERVICE_URL pointed
/// at it and its console lines (one per request) collected.
/// </summary>
public sealed class Service : IDisposable
{
    private readonly TextWriter console = Console.Out;
    private readonly StringWriter requests = new();

    public Service()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        Stub = new OrderingService.OrderingService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.json"));
        Stub.Start(port);
        ConfigHelper.SetSettings("SERVICE_URL", $"http://localhost:{port}");
        LoginShared.AccessToken = null;
        Console.SetOut(requests);
    }

    public OrderingService.OrderingService Stub { get; }

    public string Requests => requests.ToString();

    public OrderingService.StubUser User(string username) => Stub.Users.Single(u => u.username == username);

    public void Dispose()
    {
        Console.SetOut(console);
        Stub.Stop();
    }
}

public static class Ui
{
    /// <summary>
    /// Async handlers continue on the WinForms context of the test's thread.
    /// </summary>
    public static void UseWinFormsContext() =>
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());

    public static void PumpUntil(Func<bool> done)
    {
        var clock = Stopwatch.StartNew();
        while (!done())
        {
            if (clock.Elapsed > TimeSpan.FromSeconds(20))
            {
                throw new TimeoutException("The form did not get there in time.");
            }
            Application.DoEvents();
            Thread.Sleep(5);
        }
    }

    public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls[name];

    /// <summary>
    /// The indicator is green when its image is the green check mark placeholder.
    /// </summary>
    public static bool IsGreen(Control form, string pictureBox) =>
        ((Bitmap)Find<PictureBox>(form, pictureBox).Image).GetPixel(4, 4).G > 100;
}

/// <summary>
/// Closes every modal form (message boxes, dialogs) as it opens, after letting the test look at it.
/// </summary>
public sealed class ModalCloser : IDisposable
{
    private readonly System.Windows.Forms.Timer timer = new() { Interval = 100 };

    public ModalCloser(Action<Form>? inspect = null)
    {
        timer.Tick += (_, _) =>
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                inspect?.Invoke(form);
                Closed.Add(form.Text);
                form.Close();
            }
        };
        timer.Start();
    }

    /// <summary>
    /// The captions of the closed forms, in order.
    /// </summary>
    public List<string> Closed { get; } = new();

    public void Dispose() => timer.Dispose();
}
