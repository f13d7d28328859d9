using System.Globalization;
using System.Xml.Linq;
using System.Xml.Serialization;
using EvlaRio.Processor.Helper;
using EvlaRio.Processor.Models;
using EvlaRio.Processor.Models.CheckPassword;
using EvlaRio.Processor.Models.CreatePOA;
using EvlaRio.Processor.Models.GetPOFileDetails;
using EvlaRio.Processor.NotificationForms;
using Newtonsoft.Json;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenlaLor.Tests;

public class ModelTests
{
    /// <summary>
    /// The dto reads every key here; the missing-key test drops one to make it throw.
    /// </summary>
    private static readonly Dictionary<string, string> Settings = new()
    {
        ["SUCCESS_FOLDER"] = "/po/success", ["EMAIL_ONE"] = "one@example.com", ["EMAIL_TWO"] = "two@example.com",
        ["POA_FOLDER"] = "/po/poa", ["PO_FOLDER"] = "/po/in", ["AUTO_CASCADE"] = "True", ["AUTO_PROCESS"] = "True",
        ["CASCADE_MODE"] = "2", ["DAY_KEEP_ERROR"] = "14", ["DAY_KEEP_SUCCESS"] = "30", ["PRICE_DIFF_WARNING"] = "1.5",
        ["EMAIL_CONFIRM"] = "False", ["ERROR_FOLDER"] = "/po/error", ["GENERATE_POA"] = "True", ["MODE"] = "1",
        ["NUM_DISPLAY_ORDER"] = "50", ["PRICE_CHECK_PO"] = "True", ["PROCESS_FREQUENCY"] = "5",
        ["PROXY_CONNECTION"] = "True", ["PROXY_HOST"] = "proxy.local", ["PROXY_LOGIN"] = "proxyuser",
        ["PROXY_PASSWORD"] = "proxypass", ["PROXY_PORT"] = "3128", ["AUTO_LOGIN"] = "True", ["SAVED_ID"] = "alice",
        ["SAVED_PASS"] = "stored",
    };

    private static UserConfigXmlDto ReadUserConfig(IEnumerable<KeyValuePair<string, string>> settings)
    {
        // Writes the settings in the user.config layout that UserConfigXmlDto deserializes.
        string file = Path.GetTempFileName();
        new XElement("configuration",
            new XElement("userSettings",
                new XElement("EvlaRio.Processor.Properties.Settings",
                    settings.Select(s => new XElement("setting", new XAttribute("name", s.Key), new XAttribute("serializeAs", "String"),
                        new XElement("value", s.Value)))))).Save(file);
        using var reader = File.OpenRead(file);
        return (UserConfigXmlDto)new XmlSerializer(typeof(UserConfigXmlDto)).Deserialize(reader);
    }

    [Fact]
    public void UserConfigRenamedKeysLandInTheirFields()
    {
        var dto = ReadUserConfig(Settings);

        var config = dto.ToUserConfiguration;
        Assert.True(config.AUTO_PO);
        Assert.Equal((14, 30, 1.5m), (config.DAYS_KEEP_ERROR_FILES, config.DAYS_KEEP_SUCCESS_FILES, config.DIFF_PRICE_WARN));
        // The file has no USER_FOLDER key, so it comes back empty.
        Assert.Equal(("alice", "stored", ""), (config.SAVED_ID, config.SAVED_PASS, config.USER_FOLDER));
        Assert.False(config.RUN_AS_WINDOWS_SERVICE);

        var local = dto.ToLocalSettings;
        Assert.True(local.AUTO_PO);
        Assert.Equal((14, 30, 1.5m), (local.DAYS_KEEP_ERROR_FILES, local.DAYS_KEEP_SUCCESS_FILES, local.DIFF_PRICE_WARN));
        Assert.Equal(("proxy.local", "3128", true), (local.PROXY_HOST, local.PROXY_PORT, local.PROXY_CONNECTION));

        // The file keeps decimals in the invariant form, whatever the machine's locale.
        var culture = CultureInfo.CurrentCulture;
        // In de-DE the comma is the decimal separator and "." groups digits, so a culture-bound
        // parse would read "1.5" as 15.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try { Assert.Equal((1.5m, 1.5m), (dto.ToUserConfiguration.DIFF_PRICE_WARN, dto.ToLocalSettings.DIFF_PRICE_WARN)); }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void UserConfigMissingKeyIsLoggedShownAndRethrown()
    {
        // Removes MODE so that reading the configuration hits a missing key.
        var dto = ReadUserConfig(Settings.Where(s => s.Key != "MODE"));
        Ui.UseWinFormsContext();
        using var closer = new ModalCloser();

        // The exception still reaches the caller after it is logged and shown once.
        Assert.Throws<KeyNotFoundException>(() => dto.ToUserConfiguration);

        Assert.Equal(new[] { "ERROR" }, closer.Closed);
        string log = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "error.log"));
        Assert.Contains("[ UserConfigXmlDto ToUserConfiguration]: System.Collections.Generic.KeyNotFoundException", log);
        Assert.Throws<KeyNotFoundException>(() => dto.ToLocalSettings);
    }

    [Fact]
    public void ExportGivesBackTheUserSettingsAndTheSavedPasswordInClear()
    {
        LoginShared.UserSettings = ReadUserConfig(Settings).ToUserConfiguration.ToUserSettings();
        ConfigHelper.SetSettings("SAVED_ID", "alice");
        // The saved password is stored protected. The next assert checks that the stored text is
        // not the clear one, while the export gives it back in clear.
        ConfigHelper.SetSettings("SAVED_PASS", HashPasswordHelper.Protect("Secret2024"));
        ConfigHelper.SetSettings("PROXY_CONNECTION", true);
        ConfigHelper.SaveSettings();

        // A USER_FOLDER set before the export is kept; the other fields come from the settings.
        var export = new UserConfiguration { USER_FOLDER = "/home/alice" };
        export.GetExportObject();

        Assert.NotEqual("Secret2024", ConfigHelper.GetSettings<string>("SAVED_PASS"));
        Assert.Equal(("alice", "Secret2024", true), (export.SAVED_ID, export.SAVED_PASS, export.PROXY_CONNECTION));
        Assert.Equal(("/po/in", 1.5m, 30, true), (export.PO_FOLDER, export.DIFF_PRICE_WARN, export.DAYS_KEEP_SUCCESS_FILES, export.AUTO_PO));
        Assert.Equal("/home/alice", export.USER_FOLDER);

        // A new settings object reads them back from the saved user.config, as the next start does.
        var saved = (System.Configuration.ApplicationSettingsBase)Activator.CreateInstance(
            typeof(ConfigHelper).Assembly.GetType("EvlaRio.Processor.Properties.Settings"), nonPublic: true);
        Assert.Equal((ConfigHelper.GetSettings<string>("SAVED_PASS"), true, false), (saved["SAVED_PASS"], saved["PROXY_CONNECTION"], saved["AUTO_LOGIN"]));
    }

    [Fact]
    public void NotificationRowShowsItsValuesWithDefaultsAndAlternatingLook()
    {
        // Empty or null text comes back as "N/A", and this row's count of 0 comes back as -1.
        var odd = new NotificationLineDto("", 0, "P100.csv", 3, null, "", true);
        var even = new NotificationLineDto("REF-7", 12, "P101.csv", 4, "A42", "Acme", false);

        Assert.Equal(("N/A", "N/A", "N/A", -1, NotificationStatus.FileError), (odd.Reference, odd.Account, odd.AccountName, odd.LineCount, odd.Status));
        // True as the last argument gives a white row with a border; false gives a transparent row
        // with none.
        Assert.Equal((Color.White, BorderStyle.FixedSingle), (odd.BackColor, odd.BorderStyle));
        Assert.Equal((Color.Transparent, BorderStyle.None), (even.BackColor, even.BorderStyle));

        var line = even.NotificationLine;
        // The row's labels show the dto's values, with the count as text.
        Assert.Equal(new[] { "P101.csv", "A42", "Acme", "REF-7", "12", NotificationStatus.Waiting },
            new[] { "lblFileName", "lblAccount", "lblAccountName", "lblReference", "lblLineCount", "lblStatus" }.Select(n => line.Controls[n].Text));
        Assert.Equal((Color.Transparent, BorderStyle.None), (line.BackColor, line.BorderStyle));
        Assert.Equal(("-1", Color.White, BorderStyle.FixedSingle), (odd.NotificationLine.Controls["lblLineCount"].Text, odd.NotificationLine.BackColor, odd.NotificationLine.BorderStyle));
    }

    [Fact]
    public void RepliesComputeTheirDerivedMembers()
    {
        var login = JsonConvert.DeserializeObject<LoginResponse>("{\"data\":{\"expiry\":{\"d\":1,\"h\":2}}}");
        // The expiry of 1 day and 2 hours is added to the time of reading, so the value is checked
        // within five seconds either way.
        var expected = DateTime.Now.AddDays(1).AddHours(2);
        Assert.InRange(login.Data.ExpireTime!.Value, expected.AddSeconds(-5), expected.AddSeconds(5));
        var expireTime = login.Data.ExpireTime;
        Thread.Sleep(50);
        // Two reads 50 ms apart give the same value, so ExpireTime is fixed once it is worked out.
        Assert.Equal(expireTime, login.Data.ExpireTime);

        Assert.True(JsonConvert.DeserializeObject<CheckPasswordResponse>("{\"data\":{\"is_used\":1}}").Data.IsUsed);
        // Only 1 counts as used; 2 does not.
        Assert.False(JsonConvert.DeserializeObject<CheckPasswordResponse>("{\"data\":{\"is_used\":2}}").Data.IsUsed);

        Assert.Equal("A123.csv", new EvlaRio.Processor.Models.CreatePOA.POAFile { Filename = "P123.csv" }.RefinedFilename);

        var details = JsonConvert.DeserializeObject<GetPODetailResponse>("{\"data\":[{\"error\":1},{\"error\":2}]}");
        // Only error 1 marks a detail as an error.
        Assert.Equal(new[] { true, false }, details.Data.Select(d => d.IsError));
    }
}
