using System.Security.Cryptography;
using System.Text;

namespace EvlaRio.Processor.Helper;

/// <summary>
/// Protects the saved password for the current user, kept as Base64 text in the settings.
/// </summary>
public static class HashPasswordHelper
{
    public static string Protect(string password) =>
        Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));

    /// <summary>
    /// An empty value, the default of SAVED_PASS, gives an empty string.
    /// </summary>
    public static string Unprotect(string protectedPassword) =>
        string.IsNullOrEmpty(protectedPassword)
            ? string.Empty
            : Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(protectedPassword), null, DataProtectionScope.CurrentUser));
}
