using EvlaRio.Processor.Helper;
using Xunit;

namespace RenlaLor.Tests;

public class ChangePasswordTests
{
    private static ChangePassword OpenAs(string username, string password, bool isPasswordExpire = false)
    {
        // Task.Run keeps Login off this thread's synchronization context, so Wait cannot deadlock
        // waiting for it.
        Task.Run(() => AuthenticationHelper.Login(username, password)).Wait();
        Ui.UseWinFormsContext();
        var form = new ChangePassword(isPasswordExpire);
        form.Show();
        return form;
    }

    private static void Type(ChangePassword form, string newPassword, string confirmPassword)
    {
        Ui.Find<TextBox>(form, "txtNewPassword").Text = newPassword;
        Ui.Find<TextBox>(form, "txtConfirmPassword").Text = confirmPassword;
    }

    [Fact]
    public void TypingUpdatesTheRulesSaveAndTheServicesRecentlyUsedAnswer()
    {
        using var service = new Service();
        using var form = OpenAs("alice", "Current2024");
        var save = Ui.Find<Button>(form, "btnSave");

        Ui.Find<TextBox>(form, "txtNewPassword").Text = "abc-def";
        // "abc-def" has seven characters and no digit or upper-case letter, so only the lower-case
        // rule passes.
        Assert.Equal(new[] { false, false, false, true },
            new[] { "pictureBoxEightCharacters", "pictureBoxContainNumber", "pictureBoxContainUpperCase", "pictureBoxContainLowerCase" }.Select(p => Ui.IsGreen(form, p)));
        Assert.False(save.Enabled);
        // While a rule fails, the service is not asked whether the password was used.
        Assert.DoesNotContain("check-used-password", service.Requests);

        Ui.Find<TextBox>(form, "txtNewPassword").Text = "Fresh2025ok";
        Assert.True(Ui.IsGreen(form, "pictureBoxEightCharacters") && Ui.IsGreen(form, "pictureBoxContainUpperCase"));
        Assert.True(save.Enabled);
        // The recently-used answer comes back from the service later, so the test pumps messages
        // until it shows.
        Ui.PumpUntil(() => Ui.IsGreen(form, "pictureBoxNotRecentlyUsed"));

        Ui.Find<TextBox>(form, "txtNewPassword").Text = "Previous2023";
        // A recently used password clears only that mark. Save stays enabled, and the service
        // refuses the password on save.
        Ui.PumpUntil(() => !Ui.IsGreen(form, "pictureBoxNotRecentlyUsed"));
        Assert.True(save.Enabled);

        Ui.Find<TextBox>(form, "txtNewPassword").Text = "";
        // Emptying the box clears the recently-used mark as well.
        Assert.False(Ui.IsGreen(form, "pictureBoxNotRecentlyUsed") || save.Enabled);
    }

    [Fact]
    public void SaveWithAMismatchSendsNothingAndClearsTheConfirmation()
    {
        using var service = new Service();
        using var form = OpenAs("alice", "Current2024");
        // The two entries differ only in the case of the last letter, so the match is
        // case-sensitive.
        Type(form, "Fresh2025ok", "Fresh2025oK");
        Ui.PumpUntil(() => Ui.IsGreen(form, "pictureBoxNotRecentlyUsed"));

        Ui.Find<Button>(form, "btnSave").PerformClick();

        Assert.True(Ui.Find<Label>(form, "lblMatchPasswordsMsg").Visible);
        Assert.Equal(("Fresh2025ok", ""), (Ui.Find<TextBox>(form, "txtNewPassword").Text, Ui.Find<TextBox>(form, "txtConfirmPassword").Text));
        Assert.DoesNotContain("update-password", service.Requests);
        Assert.Equal(DialogResult.None, form.DialogResult);
    }

    [Fact]
    public void SaveRefusedByTheServiceShowsAnErrorAndKeepsTheDialogOpen()
    {
        using var service = new Service();
        using var form = OpenAs("alice", "Current2024");
        using var closer = new ModalCloser();
        // The service answers 422 for a password it finds used.
        Type(form, "Previous2023", "Previous2023");

        Ui.Find<Button>(form, "btnSave").PerformClick();
        Ui.PumpUntil(() => closer.Closed.Contains("ERROR"));

        Assert.Equal(("", ""), (Ui.Find<TextBox>(form, "txtNewPassword").Text, Ui.Find<TextBox>(form, "txtConfirmPassword").Text));
        Assert.Contains("POST /api/v1/update-password -> 422", service.Requests);
        Assert.Equal("Current2024", service.User("alice").password);
        Assert.Equal(DialogResult.None, form.DialogResult);

        // Any other refusal, here a session the service has ended, is logged and shown too.
        Type(form, "Fresh2025ok", "Fresh2025ok");
        Ui.PumpUntil(() => Ui.IsGreen(form, "pictureBoxNotRecentlyUsed"));
        // "ended" is not a live token, so the service answers 401.
        LoginShared.AccessToken = "ended";
        Ui.Find<Button>(form, "btnSave").PerformClick();
        Ui.PumpUntil(() => closer.Closed.Count(c => c == "ERROR") == 2);

        Assert.Contains("POST /api/v1/update-password -> 401", service.Requests);
        Assert.Contains("[Save changePassword]: {\"success\":false,\"code\":401", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "error.log")));
        Assert.Equal(("Current2024", DialogResult.None), (service.User("alice").password, form.DialogResult));
    }

    [Theory]
    [InlineData("alice", "Current2024", false)]
    [InlineData("bob", "Expired2023", true)]
    public void SaveWithAFreshPasswordChangesItSavesItAndLogsOutUnlessExpired(string username, string password, bool isPasswordExpire)
    {
        using var service = new Service();
        using var form = OpenAs(username, password, isPasswordExpire);
        using var closer = new ModalCloser();
        Type(form, "Fresh2025ok", "Fresh2025ok");

        Ui.Find<Button>(form, "btnSave").PerformClick();
        // Also waits for the logout to end, so the requests and the token are final before the
        // asserts.
        Ui.PumpUntil(() => form.DialogResult == DialogResult.OK && AuthenticationHelper.LoggingOut.IsCompleted);

        Assert.Equal(new[] { "Change Password" }, closer.Closed);
        Assert.Equal(("Fresh2025ok", 0), (service.User(username).password, service.User(username).password_expire));
        Assert.Equal(password, service.User(username).previous[0]);
        Assert.Equal("Fresh2025ok", HashPasswordHelper.Unprotect(ConfigHelper.GetSettings<string>("SAVED_PASS")));
        // With an expired password there is no logout and the session is kept.
        Assert.Equal(!isPasswordExpire, service.Requests.Contains("POST /api/v1/logout -> 200"));
        Assert.Equal(isPasswordExpire, LoginShared.AccessToken != null);
    }
}
