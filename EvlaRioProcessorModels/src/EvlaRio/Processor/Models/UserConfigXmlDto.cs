/*
 * Maps the XML layout of a .NET user.config file so XmlSerializer can read it. The configuration
 * element holds configSections and userSettings, and userSettings holds a flat list of setting
 * elements, each with a name, a serializeAs attribute and a value. Two getters turn that list into
 * typed objects by first building a name-to-value dictionary and then looking up fixed keys.
 * ToUserConfiguration logs any failure, reports it through MessageHelper and rethrows.
 * ToLocalSettings has no handler and reads fewer keys.
 */
using System.Globalization;
using System.Xml.Serialization;
using EvlaRio.Processor.Helper.Logging;
using EvlaRio.Processor.Supporters;

namespace EvlaRio.Processor.Models;

/// <summary>
/// Only attributes are mapped, all as strings, so values such as requirePermission are not parsed.
/// </summary>
[XmlRoot(ElementName = "section")]
public class Section
{
    [XmlAttribute(AttributeName = "name")]
    public string Name { get; set; }

    [XmlAttribute(AttributeName = "type")]
    public string Type { get; set; }

    [XmlAttribute(AttributeName = "allowExeDefinition")]
    public string AllowExeDefinition { get; set; }

    [XmlAttribute(AttributeName = "requirePermission")]
    public string RequirePermission { get; set; }
}

[XmlRoot(ElementName = "sectionGroup")]
public class SectionGroup
{
    /// <summary>
    /// A single Section property, so the group holds one section rather than a list.
    /// </summary>
    [XmlElement(ElementName = "section")] public Section Section { get; set; }

    [XmlAttribute(AttributeName = "name")] public string Name { get; set; }
}

[XmlRoot(ElementName = "configSections")]
public class ConfigSections
{
    [XmlElement(ElementName = "sectionGroup")]
    public SectionGroup SectionGroup { get; set; }
}

[XmlRoot(ElementName = "setting")]
public class UserConfigSetting
{
    /// <summary>
    /// Value is read from a child value element, while Name and SerializeAs come from attributes on
    /// the setting element.
    /// </summary>
    [XmlElement(ElementName = "value")] public string Value { get; set; }

    [XmlAttribute(AttributeName = "name")] public string Name { get; set; }

    [XmlAttribute(AttributeName = "serializeAs")]
    public string SerializeAs { get; set; }
}

[XmlRoot(ElementName = "EvlaRio.Processor.Properties.Settings")]
public class UserConfigSettings
{
    /// <summary>
    /// XmlElement on a list means each setting element sits directly under its parent with no
    /// wrapper element, and every one found is added.
    /// </summary>
    [XmlElement(ElementName = "setting")] public List<UserConfigSetting> Setting { get; set; }
}

[XmlRoot(ElementName = "userSettings")]
public class XmlUserSettings
{
    /// <summary>
    /// The element name must match the file exactly; if it differs, Settings stays null and both
    /// getters throw NullReferenceException when they reach Setting.
    /// </summary>
    [XmlElement(ElementName = "EvlaRio.Processor.Properties.Settings")]
    public UserConfigSettings Settings { get; set; }
}

[XmlRoot(ElementName = "configuration")]
public class UserConfigXmlDto
{
    [XmlElement(ElementName = "configSections")]
    public ConfigSections ConfigSections { get; set; }

    [XmlElement(ElementName = "userSettings")]
    public XmlUserSettings UserSettings { get; set; }

    /// <summary>
    /// Rebuilds the dictionary and a new UserConfiguration on every read, so edits to the returned
    /// object never flow back into this object.
    /// </summary>
    public UserConfiguration ToUserConfiguration
    {
        get
        {
            try
            {
                // ToDictionary throws on two settings with the same name or on a null name, and a
                // missing required key throws KeyNotFoundException; all of these land in the catch
                // below. A setting with no value element leaves Value null, which Convert turns
                // into false or 0 without error, while text such as "1" for a bool throws
                // FormatException.
                Dictionary<string, string> settingDic = this.UserSettings.Settings.Setting
                    .ToDictionary(s => s.Name, s => s.Value);
                // Several file names differ from property names: AUTO_PROCESS fills AUTO_PO,
                // DAY_KEEP_ERROR and DAY_KEEP_SUCCESS fill the DAYS_KEEP fields, and
                // PRICE_DIFF_WARNING fills DIFF_PRICE_WARN. An empty value makes the numeric and
                // boolean conversions throw FormatException. PRICE_DIFF_WARNING is parsed in the
                // invariant form the settings file is written in ("1.5"), whatever the locale.
                // RUN_AS_WINDOWS_SERVICE is always false and never read from the file. SAVED_PASS
                // is taken as stored, with no Unprotect call.
                var userConfig = new UserConfiguration
                {
                    SUCCESS_FOLDER = settingDic["SUCCESS_FOLDER"],
                    EMAIL_ONE = settingDic["EMAIL_ONE"],
                    EMAIL_TWO = settingDic["EMAIL_TWO"],
                    POA_FOLDER = settingDic["POA_FOLDER"],
                    PO_FOLDER = settingDic["PO_FOLDER"],
                    AUTO_CASCADE = Convert.ToBoolean(settingDic["AUTO_CASCADE"]),
                    AUTO_PO = Convert.ToBoolean(settingDic["AUTO_PROCESS"]),
                    CASCADE_MODE = Convert.ToInt32(settingDic["CASCADE_MODE"]),
                    DAYS_KEEP_ERROR_FILES = Convert.ToInt32(settingDic["DAY_KEEP_ERROR"]),
                    DAYS_KEEP_SUCCESS_FILES = Convert.ToInt32(settingDic["DAY_KEEP_SUCCESS"]),
                    DIFF_PRICE_WARN = Convert.ToDecimal(settingDic["PRICE_DIFF_WARNING"], CultureInfo.InvariantCulture),
                    EMAIL_CONFIRM = Convert.ToBoolean(settingDic["EMAIL_CONFIRM"]),
                    ERROR_FOLDER = settingDic["ERROR_FOLDER"],
                    GENERATE_POA = Convert.ToBoolean(settingDic["GENERATE_POA"]),
                    MODE = Convert.ToInt32(settingDic["MODE"]),
                    NUM_DISPLAY_ORDER = Convert.ToInt32(settingDic["NUM_DISPLAY_ORDER"]),
                    PRICE_CHECK_PO = Convert.ToBoolean(settingDic["PRICE_CHECK_PO"]),
                    PROCESS_FREQUENCY = Convert.ToInt32(settingDic["PROCESS_FREQUENCY"]),
                    PROXY_CONNECTION = Convert.ToBoolean(settingDic["PROXY_CONNECTION"]),
                    PROXY_HOST = settingDic["PROXY_HOST"],
                    PROXY_LOGIN = settingDic["PROXY_LOGIN"],
                    PROXY_PASSWORD = settingDic["PROXY_PASSWORD"],
                    PROXY_PORT = settingDic["PROXY_PORT"],
                    RUN_AS_WINDOWS_SERVICE = false,
                    AUTO_LOGIN = Convert.ToBoolean(settingDic["AUTO_LOGIN"]),
                    SAVED_ID = settingDic["SAVED_ID"],
                    SAVED_PASS = settingDic["SAVED_PASS"],
                    USER_FOLDER = settingDic.ContainsKey("USER_FOLDER") ? settingDic["USER_FOLDER"] : "",
                };
                // USER_FOLDER is the only key checked with ContainsKey, so a file without it still
                // converts and gets an empty string.
                return userConfig;
            }
            catch (Exception e)
            {
                // The interpolated exception includes its type and stack trace, and it is logged
                // before the message is shown, so the trace is written even if showing the message
                // fails.
                new ErrorTraceLogHelper().Error($"[ UserConfigXmlDto ToUserConfiguration]: {e}");
                // A fixed path shown to the user as text; nothing here opens or reads it.
                string configHint = "\nPlease open 'C:\\Users\\Public\\Documents\\EvlaRio\\Citrix\\user.config' to change.";
                MessageHelper.Error(e.Message + configHint, "ERROR");
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers still see the failure after the user has been told.
                throw;
            }

        }
    }
    /// <summary>
    /// Has no try/catch, so duplicate names, missing keys and bad values reach the caller with no
    /// log or message. It never reads AUTO_LOGIN, SAVED_ID or SAVED_PASS, so a file lacking those
    /// keys converts here but throws in ToUserConfiguration.
    /// </summary>
    public LocalSettings ToLocalSettings
    {
        get
        {
            Dictionary<string, string> settingDic = this.UserSettings.Settings.Setting.ToDictionary(s => s.Name, s => s.Value);
            return new LocalSettings
            {
                SUCCESS_FOLDER = settingDic["SUCCESS_FOLDER"],
                EMAIL_ONE = settingDic["EMAIL_ONE"],
                EMAIL_TWO = settingDic["EMAIL_TWO"],
                POA_FOLDER = settingDic["POA_FOLDER"],
                PO_FOLDER = settingDic["PO_FOLDER"],
                AUTO_CASCADE = Convert.ToBoolean(settingDic["AUTO_CASCADE"]),
                AUTO_PO = Convert.ToBoolean(settingDic["AUTO_PROCESS"]),
                CASCADE_MODE = Convert.ToInt32(settingDic["CASCADE_MODE"]),
                DAYS_KEEP_ERROR_FILES = Convert.ToInt32(settingDic["DAY_KEEP_ERROR"]),
                DAYS_KEEP_SUCCESS_FILES = Convert.ToInt32(settingDic["DAY_KEEP_SUCCESS"]),
                DIFF_PRICE_WARN = Convert.ToDecimal(settingDic["PRICE_DIFF_WARNING"], CultureInfo.InvariantCulture),
                EMAIL_CONFIRM = Convert.ToBoolean(settingDic["EMAIL_CONFIRM"]),
                ERROR_FOLDER = settingDic["ERROR_FOLDER"],
                GENERATE_POA = Convert.ToBoolean(settingDic["GENERATE_POA"]),
                MODE = Convert.ToInt32(settingDic["MODE"]),
                NUM_DISPLAY_ORDER = Convert.ToInt32(settingDic["NUM_DISPLAY_ORDER"]),
                PRICE_CHECK_PO = Convert.ToBoolean(settingDic["PRICE_CHECK_PO"]),
                PROCESS_FREQUENCY = Convert.ToInt32(settingDic["PROCESS_FREQUENCY"]),
                PROXY_CONNECTION = Convert.ToBoolean(settingDic["PROXY_CONNECTION"]),
                PROXY_HOST = settingDic["PROXY_HOST"],
                PROXY_LOGIN = settingDic["PROXY_LOGIN"],
                PROXY_PASSWORD = settingDic["PROXY_PASSWORD"],
                PROXY_PORT = settingDic["PROXY_PORT"],
                RUN_AS_WINDOWS_SERVICE = false,
                USER_FOLDER = settingDic.ContainsKey("USER_FOLDER") ? settingDic["USER_FOLDER"] : "",
            };
        }

    }
}
