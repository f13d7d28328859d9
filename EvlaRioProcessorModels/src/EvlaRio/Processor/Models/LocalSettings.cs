namespace EvlaRio.Processor.Models;

/// <summary>
/// The settings read from the local user.config: the processing settings plus the proxy.
/// </summary>
public class LocalSettings : UserSettings
{
    public string PROXY_HOST { get; set; }
    public string PROXY_PORT { get; set; }
    public string PROXY_LOGIN { get; set; }
    public string PROXY_PASSWORD { get; set; }
    public bool PROXY_CONNECTION { get; set; }
}
