namespace EvlaRio.Processor.Models;

/// <summary>
/// The processing settings of the logged-in user, as UserConfiguration.ToUserSettings fills them.
/// </summary>
public class UserSettings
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
    /// <summary>
    /// Filled from PRICE_DIFF_WARNING, parsed invariantly, so "1.5" reads as one and a half.
    /// </summary>
    public decimal DIFF_PRICE_WARN { get; set; }
    public bool EMAIL_CONFIRM { get; set; }
    public string EMAIL_ONE { get; set; }
    public string EMAIL_TWO { get; set; }
    public bool AUTO_CASCADE { get; set; }
    public int CASCADE_MODE { get; set; }
    public int DAYS_KEEP_SUCCESS_FILES { get; set; }
    public int DAYS_KEEP_ERROR_FILES { get; set; }
    /// <summary>
    /// Both XML converters always set this to false; the file never changes it.
    /// </summary>
    public bool RUN_AS_WINDOWS_SERVICE { get; set; }
    public string USER_FOLDER { get; set; }
}
