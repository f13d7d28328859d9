using System.Configuration;
using EvlaRio.Processor.Properties;

namespace EvlaRio.Processor.Helper;

/// <summary>
/// Reads and writes the program's user settings by name.
/// </summary>
public static class ConfigHelper
{
    public static T GetSettings<T>(string name) => (T)Settings.Default[name];

    public static void SetSettings(string name, object value) => Settings.Default[name] = value;

    /// <summary>
    /// Writes the settings to user.config, where the next start of the program reads them. Each
    /// value is set again first: Mono writes a value that was never set as empty.
    /// </summary>
    public static void SaveSettings()
    {
        foreach (SettingsProperty property in Settings.Default.Properties)
        {
            Settings.Default[property.Name] = Settings.Default[property.Name];
        }
        Settings.Default.Save();
    }
}
