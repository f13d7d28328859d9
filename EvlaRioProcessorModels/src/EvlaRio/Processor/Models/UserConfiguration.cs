/*
 * Carries the full set of user settings as plain properties and moves them between sources.
 * GetExportObject overwrites this instance: the folder, mode, email, cascade and retention values
 * come from the in-memory LoginShared.UserSettings, while the login and proxy values are read
 * through ConfigHelper. ToUserSettings copies the subset without login and proxy values into a new
 * UserSettings.
 */
using EvlaRio.Processor.Helper;

namespace EvlaRio.Processor.Models;

public class UserConfiguration
{
    public string PO_FOLDER { get; set; }
    public string POA_FOLDER { get; set; }
    public string ERROR_FOLDER { get; set; }
    public string SUCCESS_FOLDER { get; set; }
    public int PROCESS_FREQUENCY { get; set; }
    public int NUM_DISPLAY_ORDER { get; set; }
    public int MODE { get; set; }
    public bool AUTO_PO { get; set; }
    public bool GENERATE_POA { get; set; }
    public bool PRICE_CHECK_PO { get; set; }
    public decimal DIFF_PRICE_WARN { get; set; }
    public bool EMAIL_CONFIRM { get; set; }
    public string EMAIL_ONE { get; set; }
    public string EMAIL_TWO { get; set; }
    public bool AUTO_CASCADE { get; set; }
    public int CASCADE_MODE { get; set; }
    public int DAYS_KEEP_SUCCESS_FILES { get; set; }
    public int DAYS_KEEP_ERROR_FILES { get; set; }
    public bool RUN_AS_WINDOWS_SERVICE { get; set; }
    public bool AUTO_LOGIN { get; set; }
    public string SAVED_ID { get; set; }
    /// <summary>
    /// Holds whatever its filler puts in: Unprotect's output after GetExportObject, or the stored
    /// text after the XML conversion.
    /// </summary>
    public string SAVED_PASS { get; set; }
    public string PROXY_HOST { get; set; }
    public string PROXY_PORT { get; set; }
    public string PROXY_LOGIN { get; set; }
    public string PROXY_PASSWORD { get; set; }
    public bool PROXY_CONNECTION { get; set; }
    /// <summary>
    /// Set by the XML conversion and copied by ToUserSettings, but never assigned by
    /// GetExportObject, so it keeps its prior value there.
    /// </summary>
    public string USER_FOLDER { get; set; }

    /// <summary>
    /// Returns nothing despite its name; it fills this object in place and needs
    /// LoginShared.UserSettings to be non-null, or the first read throws NullReferenceException.
    /// </summary>
    public void GetExportObject()
    {
        AUTO_CASCADE = LoginShared.UserSettings.AUTO_CASCADE;
        AUTO_PO = LoginShared.UserSettings.AUTO_PO;
        CASCADE_MODE = LoginShared.UserSettings.CASCADE_MODE;
        DAYS_KEEP_ERROR_FILES = LoginShared.UserSettings.DAYS_KEEP_ERROR_FILES;
        DAYS_KEEP_SUCCESS_FILES = LoginShared.UserSettings.DAYS_KEEP_SUCCESS_FILES;
        DIFF_PRICE_WARN = LoginShared.UserSettings.DIFF_PRICE_WARN;
        EMAIL_CONFIRM = LoginShared.UserSettings.EMAIL_CONFIRM;
        EMAIL_ONE = LoginShared.UserSettings.EMAIL_ONE;
        EMAIL_TWO = LoginShared.UserSettings.EMAIL_TWO;
        ERROR_FOLDER = LoginShared.UserSettings.ERROR_FOLDER;
        GENERATE_POA = LoginShared.UserSettings.GENERATE_POA;
        MODE = LoginShared.UserSettings.MODE;
        NUM_DISPLAY_ORDER = LoginShared.UserSettings.NUM_DISPLAY_ORDER;
        POA_FOLDER = LoginShared.UserSettings.POA_FOLDER;
        PO_FOLDER = LoginShared.UserSettings.PO_FOLDER;
        PRICE_CHECK_PO = LoginShared.UserSettings.PRICE_CHECK_PO;
        PROCESS_FREQUENCY = LoginShared.UserSettings.PROCESS_FREQUENCY;
        RUN_AS_WINDOWS_SERVICE = LoginShared.UserSettings.RUN_AS_WINDOWS_SERVICE;
        SUCCESS_FOLDER = LoginShared.UserSettings.SUCCESS_FOLDER;
        // From here on, values come from ConfigHelper instead of LoginShared.UserSettings, so the
        // two sources can disagree.
        SAVED_ID = ConfigHelper.GetSettings<string>("SAVED_ID");
        // Passing the stored value through Unprotect means the instance holds its output rather
        // than the stored text.
        SAVED_PASS = HashPasswordHelper.Unprotect(ConfigHelper.GetSettings<string>("SAVED_PASS"));
        AUTO_LOGIN = ConfigHelper.GetSettings<bool>("AUTO_LOGIN");
        PROXY_HOST = ConfigHelper.GetSettings<string>("PROXY_HOST");
        PROXY_PORT = ConfigHelper.GetSettings<string>("PROXY_PORT");
        PROXY_LOGIN = ConfigHelper.GetSettings<string>("PROXY_LOGIN");
        PROXY_PASSWORD = ConfigHelper.GetSettings<string>("PROXY_PASSWORD");
        PROXY_CONNECTION = ConfigHelper.GetSettings<bool>("PROXY_CONNECTION");
    }

    /// <summary>
    /// Builds a new UserSettings from 20 of the 28 properties. It leaves out AUTO_LOGIN, SAVED_ID,
    /// SAVED_PASS and the five PROXY fields, so those never reach the result.
    /// </summary>
    public UserSettings ToUserSettings()
    {
        return new UserSettings
        {
            AUTO_CASCADE = this.AUTO_CASCADE,
            AUTO_PO = this.AUTO_PO,
            CASCADE_MODE = this.CASCADE_MODE,
            DAYS_KEEP_ERROR_FILES = this.DAYS_KEEP_ERROR_FILES,
            DAYS_KEEP_SUCCESS_FILES = this.DAYS_KEEP_SUCCESS_FILES,
            DIFF_PRICE_WARN = this.DIFF_PRICE_WARN,
            EMAIL_CONFIRM = this.EMAIL_CONFIRM,
            EMAIL_ONE = this.EMAIL_ONE,
            EMAIL_TWO = this.EMAIL_TWO,
            ERROR_FOLDER = this.ERROR_FOLDER,
            GENERATE_POA = this.GENERATE_POA,
            MODE = this.MODE,
            NUM_DISPLAY_ORDER = this.NUM_DISPLAY_ORDER,
            POA_FOLDER = this.POA_FOLDER,
            PO_FOLDER = this.PO_FOLDER,
            PRICE_CHECK_PO = this.PRICE_CHECK_PO,
            PROCESS_FREQUENCY = this.PROCESS_FREQUENCY,
            RUN_AS_WINDOWS_SERVICE = this.RUN_AS_WINDOWS_SERVICE,
            SUCCESS_FOLDER = this.SUCCESS_FOLDER,
            USER_FOLDER = this.USER_FOLDER,
        };
    }
}
