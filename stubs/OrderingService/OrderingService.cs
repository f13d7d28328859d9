// Stand-in for the ordering service that RenlaLor talks to: a small HTTP server on loopback that
// answers the program's login, password and logout calls from the users in users.json.
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OrderingService;

public class StubUser
{
    public string login_id { get; set; }
    public int member_id { get; set; }
    public string username { get; set; }
    public string member_name { get; set; }
    public string password { get; set; }

    /// <summary>
    /// The passwords before the current one, most recent first.
    /// </summary>
    public List<string> previous { get; set; } = new();
    public int password_expire { get; set; }
}

public class OrderingService
{
    private readonly HttpListener listener = new();
    /// <summary>
    /// Live tokens; only the listener thread reads or writes them.
    /// </summary>
    private readonly Dictionary<string, StubUser> sessions = new();

    public OrderingService(string usersFile)
    {
        Users = JsonConvert.DeserializeObject<List<StubUser>>(File.ReadAllText(usersFile));
    }

    public List<StubUser> Users { get; }

    public static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
        string usersFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.json");
        var service = new OrderingService(usersFile);
        service.Start(port);
        Console.WriteLine($"Ordering service stand-in listening on http://localhost:{port}/");
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>
    /// Answers requests one at a time on a background thread until Stop.
    /// </summary>
    public void Start(int port)
    {
        listener.Prefixes.Add($"http://localhost:{port}/");
        listener.Start();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; } // Stop closes the listener under GetContext.
                Answer(context);
            }
        }) { IsBackground = true }.Start();
    }

    public void Stop() => listener.Close();

    private void Answer(HttpListenerContext context)
    {
        string path = context.Request.Url.AbsolutePath;
        JObject body;
        using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
        {
            string text = reader.ReadToEnd();
            body = string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
        }

        var (status, reply) = path == "/api/v1/login" ? Login(body) : WithSession(context.Request, path, body);
        Console.WriteLine($"{context.Request.HttpMethod} {path} -> {status}");

        byte[] bytes = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    private static JObject Reply(bool success, int code, string message, JObject? data = null)
    {
        var reply = new JObject { ["success"] = success, ["code"] = code, ["message"] = message };
        if (data != null)
        {
            reply["data"] = data;
        }
        return reply;
    }

    private (int, JObject) Login(JObject body)
    {
        var user = Users.FirstOrDefault(u => u.username == (string?)body["username"] && u.password == (string?)body["password"]);
        if (user == null)
        {
            return (401, Reply(false, 401, "Invalid username or password"));
        }

        string token = Guid.NewGuid().ToString("N");
        sessions[token] = user;
        return (200, Reply(true, 200, "Login successful", new JObject
        {
            ["user"] = new JObject
            {
                ["login_id"] = user.login_id,
                ["member_id"] = user.member_id,
                ["username"] = user.username,
                ["member_name"] = user.member_name,
            },
            ["access_token"] = token,
            ["password_expire"] = user.password_expire,
            ["expiry"] = new JObject { ["h"] = 8 },
        }));
    }

    private (int, JObject) WithSession(HttpListenerRequest request, string path, JObject body)
    {
        string header = request.Headers["Authorization"] ?? string.Empty;
        string token = header.StartsWith("Bearer ") ? header.Substring("Bearer ".Length) : string.Empty;
        if (!sessions.TryGetValue(token, out var user))
        {
            return (401, Reply(false, 401, "Unauthenticated"));
        }

        string password = (string?)body["password"] ?? string.Empty;
        // "Used previous two times": the current password or the one before it.
        bool isUsed = password == user.password || password == user.previous.FirstOrDefault();
        switch (path)
        {
            case "/api/v1/check-used-password":
                return (200, Reply(true, 200, "Password checked", new JObject { ["is_used"] = isUsed ? 1 : 0 }));
            case "/api/v1/update-password":
                if (isUsed)
                {
                    return (422, Reply(false, 422, "Update password is duplicated"));
                }
                user.previous.Insert(0, user.password);
                user.password = password;
                user.password_expire = 0;
                return (200, Reply(true, 200, "Password updated"));
            case "/api/v1/logout":
                sessions.Remove(token);
                return (200, Reply(true, 200, "Logged out"));
            default:
                return (404, Reply(false, 404, "Not found"));
        }
    }
}
