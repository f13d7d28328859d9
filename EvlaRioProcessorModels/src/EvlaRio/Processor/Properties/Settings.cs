using System.Configuration;

namespace EvlaRio.Processor.Properties;

/// <summary>
/// The program's user settings. Save() writes them to the user.config that UserConfigXmlDto reads,
/// under an element named after this class.
/// </summary>
internal sealed class Settings : ApplicationSettingsBase
{
    public static Settings Default { get; } = (Settings)Synchronized(new Settings());

    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string SAVED_ID
    {
        get => (string)this[nameof(SAVED_ID)];
        set => this[nameof(SAVED_ID)] = value;
    }

    /// <summary>
    /// Kept protected by HashPasswordHelper; the empty default unprotects to an empty string.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string SAVED_PASS
    {
        get => (string)this[nameof(SAVED_PASS)];
        set => this[nameof(SAVED_PASS)] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool AUTO_LOGIN
    {
        get => (bool)this[nameof(AUTO_LOGIN)];
        set => this[nameof(AUTO_LOGIN)] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string PROXY_HOST
    {
        get => (string)this[nameof(PROXY_HOST)];
        set => this[nameof(PROXY_HOST)] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string PROXY_PORT
    {
        get => (string)this[nameof(PROXY_PORT)];
        set => this[nameof(PROXY_PORT)] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string PROXY_LOGIN
    {
        get => (string)this[nameof(PROXY_LOGIN)];
        set => this[nameof(PROXY_LOGIN)] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("")]
    public string PROXY_PASSWORD
    {
        get => (string)this[nameof(PROXY_PASSWORD)];
        set => this[nameof(PROXY_PASSWORD)] = value;
    }

    [UserScopedSetting]
    [DefaultSettingValue("False")]
    public bool PROXY_CONNECTION
    {
        get => (bool)this[nameof(PROXY_CONNECTION)];
        set => this[nameof(PROXY_CONNECTION)] = value;
    }

    /// <summary>
    /// Base address of the ordering service; HttpClientHelper puts the request's path after it.
    /// </summary>
    [UserScopedSetting]
    [DefaultSettingValue("http://localhost:5080")]
    public string SERVICE_URL
    {
        get => (string)this[nameof(SERVICE_URL)];
        set => this[nameof(SERVICE_URL)] = value;
    }
}
