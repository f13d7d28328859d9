using EvlaRio.Processor.Models;

namespace EvlaRio.Processor.Helper;

public static class AuthenticationHelper
{
    /// <summary>
    /// The last logout started; the program waits for it before it ends.
    /// </summary>
    public static Task LoggingOut { get; private set; } = Task.CompletedTask;

    /// <summary>
    /// Logs in and keeps the session in LoginShared. A refused login throws AggregateException
    /// with the reply's body.
    /// </summary>
    public static async Task<LoginResponse> Login(string username, string password)
    {
        var response = await HttpClientHelper.PostAsync<LoginRequest, LoginResponse>("/api/v1/login", new LoginRequest
        {
            username = username,
            password = password
        });
        LoginShared.AccessToken = response.Data.AccessToken;
        LoginShared.User = response.Data.User;
        return response;
    }

    public static Task Logout() => LoggingOut = PostLogout();

    private static async Task PostLogout()
    {
        await HttpClientHelper.PostAsync<object, Response>("/api/v1/logout", new { });
        LoginShared.AccessToken = null;
        LoginShared.User = null;
    }
}
