/*
 * Runs the program's real entry point end to end against the local ordering-service stub, with
 * ModalCloser closing each modal form and recording its caption. Each test then checks those
 * captions, the stub's request log and the shared login state.
 */
using EvlaRio.Processor.Helper;
using Xunit;

namespace RenlaLor.Tests;

public class StartTests
{
    /// <summary>
    /// Runs the program's Main as "RenlaLor.exe args" on this thread, which has no WinForms context
    /// yet, as at a real start.
    /// </summary>
    private static void Start(params string[] args)
    {
        // Clearing the context lets each Start begin like a fresh launch, whatever an earlier
        // Start left on this thread.
        SynchronizationContext.SetSynchronizationContext(null);
        // The args array is wrapped as the single argument that Main(string[]) takes.
        typeof(ChangePassword).Assembly.EntryPoint.Invoke(null, new object[] { args });
    }

    [Fact]
    public void MissingArgumentsAndARefusedLoginEndWithAMessage()
    {
        using var service = new Service();
        using var closer = new ModalCloser();

        Start();
        Start("alice");
        Start("alice", "Wrong2024");

        Assert.Equal(new[] { "ERROR", "ERROR", "ERROR" }, closer.Closed);
        // Only the third start reaches the service, since the log holds one request line.
        Assert.Equal("POST /api/v1/login -> 401", service.Requests.Trim());
        Assert.Null(LoginShared.AccessToken);
    }

    [Theory]
    [InlineData("alice", "Current2024", false)]
    [InlineData("bob", "Expired2023", true)]
    public void AnAcceptedLoginKeepsTheSessionAndOpensChangePassword(string username, string password, bool isPasswordExpired)
    {
        using var service = new Service();
        bool? expiredShown = null;
        // The inspect callback runs before Close, so the label is read while the form still
        // exists.
        using var closer = new ModalCloser(form => expiredShown = form.Controls["lblPasswordExpired"]?.Visible);

        Start(username, password);

        Assert.Equal(new[] { "Change Password" }, closer.Closed);
        Assert.Equal(isPasswordExpired, expiredShown);
        Assert.Equal(username, LoginShared.User!.Username);
        Assert.Equal("POST /api/v1/login -> 200", service.Requests.Trim());
        Assert.NotNull(LoginShared.AccessToken);
    }
}
