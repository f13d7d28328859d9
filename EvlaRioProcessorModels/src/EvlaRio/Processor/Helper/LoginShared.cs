using EvlaRio.Processor.Models;

namespace EvlaRio.Processor.Helper;

/// <summary>
/// What the program shares while a user is logged in.
/// </summary>
public static class LoginShared
{
    public static UserSettings UserSettings { get; set; } = new();

    /// <summary>
    /// The session's bearer token; null when nobody is logged in.
    /// </summary>
    public static string? AccessToken { get; set; }

    public static User? User { get; set; }
}
