/*
 * Checks a new password live against four local rules and a server reuse check, then posts it to
 * the server. Each edit of the new-password box starts IsValidPassword without awaiting it. That
 * call updates the four rule icons, sets IsPasswordConformed, and asks the server about reuse only
 * when every rule passes. Save is enabled when the boxes are non-empty and IsPasswordConformed
 * holds. Saving requires the two boxes to match, posts the update, shows a success dialog, stores
 * a protected copy of the password and logs out unless the form was opened for an expired
 * password. A failure arriving as AggregateException has its message parsed as an
 * UpdatePasswordResponse to tell a reused password from other errors.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenlaLor.Properties;
using EvlaRio.Processor.Helper;
using EvlaRio.Processor.Models.UpdatePassword;
using EvlaRio.Processor.Supporters;
using Newtonsoft.Json;
using EvlaRio.Processor.Helper.Logging;
using EvlaRio.Processor.Models.CheckPassword;

namespace RenlaLor
{
    public partial class ChangePassword : Form
    {
        private readonly ErrorTraceLogHelper log = new();
        /// <summary>
        /// Length floor for the first rule. A password of exactly eight letters or digits passes.
        /// </summary>
        private readonly short MINIMUM_PASSWORD_LENGTH = 8;
        /// <summary>
        /// Set once from the constructor argument. btnSave_Click reads it to decide whether to log
        /// out after a successful change.
        /// </summary>
        private readonly bool IsPasswordExpire;
        /// <summary>
        /// Server message that marks a reused password. The AggregateException handler compares
        /// response.Message against it.
        /// </summary>
        private readonly string NEW_PASSWORD_USED_IN_PREVIOUS_TWO_TIME_MSG = "Update password is duplicated";

        /// <summary>
        /// Only the server check sets this true. While a local rule fails it keeps its last value.
        /// It is reset to false when the box is emptied or the check throws.
        /// </summary>
        private bool IsPasswordNotRecentlyUsed { get; set; } = false;
        /// <summary>
        /// Recomputed on every edit of the new-password box. Both TextChanged handlers read it to
        /// decide whether Save is enabled.
        /// </summary>
        private bool IsPasswordConformed { get; set; } = false;

        /// <summary>
        /// With the default of false the expired-password banner stays hidden.
        /// </summary>
        public ChangePassword(bool isPasswordExpire = false)
        {
            InitializeComponent();

            // is password expired
            lblPasswordExpired.Visible = isPasswordExpire;
            IsPasswordExpire = isPasswordExpire;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and hands Cancel back to the
            // ShowDialog caller.
            DialogResult = DialogResult.Cancel;
        }

        private static void HandleInvalidTextbox(TextBox target)
        {
            target.Focus();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            string? pwd = txtNewPassword.Text;

            // On a mismatch the confirm box is cleared and nothing is sent.
            if (ValidateConfirmPassword(pwd))
            {
                try
                {

                    // request
                    var request = new UpdatePasswordRequest
                    {
                        password = pwd
                    };
                    // The result is not read. Failures surface only as the exceptions caught
                    // below.
                    var response = await HttpClientHelper.PostAsync<UpdatePasswordRequest, UpdatePasswordResponse>("/api/v1/update-password", request);


                    using var successDialog = new ChangePasswordSuccess();
                    // The dialog is modal, so this form stays open until the user dismisses it,
                    // and only then is DialogResult set.
                    successDialog.ShowDialog();

                    // no error --> change password success
                    this.DialogResult = DialogResult.OK;

                    // save password to local
                    ConfigHelper.SetSettings("SAVED_PASS", HashPasswordHelper.Protect(pwd));
                    ConfigHelper.SaveSettings();

                    // log out unless the password had expired
                    if (!IsPasswordExpire)
                    {
                        await AuthenticationHelper.Logout();
                    }

                }
                catch (AggregateException AEx)
                {
                    // Ignoring missing members and null values lets a reply with absent or extra
                    // fields still deserialize.
                    var settings = new JsonSerializerSettings
                    {
                        MissingMemberHandling = MissingMemberHandling.Ignore,
                        NullValueHandling = NullValueHandling.Ignore,
                    };

                    // The exception message is treated as the server's JSON body. A null result
                    // throws InvalidOperationException. That exception is not caught by the catch
                    // (Exception) below, which covers only the try block.
                    var response = JsonConvert.DeserializeObject<UpdatePasswordResponse>(AEx.Message, settings) ?? throw new InvalidOperationException();

                    // The duplicate-password reply, matched exactly and case-sensitively against
                    // the constant, clears the boxes; any other reply is logged and shown.
                    if (response is { Success: false }
                    && response.Message.Equals(NEW_PASSWORD_USED_IN_PREVIOUS_TWO_TIME_MSG))
                    {

                        MessageHelper.Error("Password cannot have been used previous two times", "ERROR");
                        txtNewPassword.Text = string.Empty;
                        txtConfirmPassword.Text = string.Empty;
                        // Focus goes back to the first box so the user can type a fresh password.
                        HandleInvalidTextbox(txtNewPassword);
                    }
                    else
                    {
                        // This branch handles every other parsed reply, including one with Success
                        // true, and logs the raw message.
                        log.Error($"[Save changePassword]: {AEx.Message}");
                        MessageHelper.Error("Change password error occurred", "ERROR");
                    }
                }
                catch (Exception ex)
                {
                    log.Error($"[Save changePassword]: {ex}");
                    MessageHelper.Error("Change password error occurred", "ERROR");
                }
            }
        }

        private bool ValidateConfirmPassword(string pwd)
        {
            string? confirmPwd = txtConfirmPassword.Text;

            // The comparison is ordinal and case-sensitive, so "Abcdefg1" and "abcdefg1" do not
            // match.
            if (!pwd!.Equals(confirmPwd))
            {
                lblMatchPasswordsMsg.Visible = true;
                txtConfirmPassword.Text = string.Empty;
                HandleInvalidTextbox(txtConfirmPassword);
                return false;
            }

            return true;
        }

        private void ChangePassword_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All four rule checks run every time so every icon refreshes together. The server is
        /// asked only when all of them pass. Returns the reuse result, or false if any rule fails.
        /// </summary>
        private async Task<bool> IsValidPassword()
        {
            string? pwd = txtNewPassword.Text;

            // The server check below never runs for empty input, so the reuse flag and its icon
            // are reset here. Execution then falls through to the rule checks, and all four fail
            // on an empty string.
            if (string.IsNullOrEmpty(pwd))
            {
                IsPasswordNotRecentlyUsed = false;
                pictureBoxNotRecentlyUsed.Image = IsPasswordNotRecentlyUsed
                    ? Resources._40189501_green_check_mark_isolated_on_a_white_background
                    : Resources.red_cross_icon;
            }

            bool isEightCharactersAndNoSpecialCharacters = ValidateEightCharactersAndNoSpecialCharacters(pwd);
            bool isContainsNumber = ValidateContainsNumber(pwd);
            bool isContainsUppercase = ValidateContainsUppercase(pwd);
            bool isContainsLowercase = ValidateContainsLowercase(pwd);

            // Each check has already run and set its icon. For example, "abcdefgh" passes length
            // and lowercase but fails number and uppercase, so the result is false.
            IsPasswordConformed = isEightCharactersAndNoSpecialCharacters
                & isContainsNumber
                & isContainsUppercase
                & isContainsLowercase;

            if (IsPasswordConformed)
            {
                await ValidateRecentlyUsedPassword(pwd);
                return IsPasswordNotRecentlyUsed;
            }
            return false;
        }

        private async Task ValidateRecentlyUsedPassword(string pwd)
        {
            try
            {
                var request = new CheckPasswordRequest
                {
                    password = pwd
                };

                var response = await HttpClientHelper.PostAsync<CheckPasswordRequest, CheckPasswordResponse>("/api/v1/check-used-password", request);
                // A reply for a draft the user has since changed is stale.
                if (pwd != txtNewPassword.Text)
                {
                    return;
                }

                // If Data is null this throws, and the catch below reports an error and clears the
                // flag.
                IsPasswordNotRecentlyUsed = !response.Data!.IsUsed;
                pictureBoxNotRecentlyUsed.Image = IsPasswordNotRecentlyUsed
                    ? Resources._40189501_green_check_mark_isolated_on_a_white_background
                    : Resources.red_cross_icon;
            }
            catch (Exception ex)
            {
                log.Error($"[ValidateRecentlyUsedPassword]: {ex}");
                // A failed check counts as not passing the reuse rule.
                IsPasswordNotRecentlyUsed = false;
                MessageHelper.Error("Check recently used password error occurred", "ERROR");
            }
        }

        private bool ValidateEightCharactersAndNoSpecialCharacters(string pwd)
        {
            // Length is counted in UTF-16 chars. Any char that is not a letter or digit fails,
            // including spaces and underscores. So "Passw0rd" passes and "Pass w0rd" fails.
            // Non-ASCII letters such as "é" are accepted.
            bool isPassed = pwd.Length >= MINIMUM_PASSWORD_LENGTH && !pwd.Any(ch => !char.IsLetterOrDigit(ch));
            pictureBoxEightCharacters.Image = isPassed
                    ? Resources._40189501_green_check_mark_isolated_on_a_white_background
                    : Resources.red_cross_icon;
            return isPassed;
        }

        private bool ValidateContainsNumber(string pwd)
        {
            // char.IsDigit accepts any Unicode decimal digit, not only 0 to 9.
            bool isPassed = pwd.Any(ch => char.IsDigit(ch));
            pictureBoxContainNumber.Image = isPassed
                     ? Resources._40189501_green_check_mark_isolated_on_a_white_background
                     : Resources.red_cross_icon;
            return isPassed;
        }

        private bool ValidateContainsUppercase(string pwd)
        {
            // char.IsUpper uses the Unicode uppercase category, so accented capitals count.
            bool isPassed = pwd.Any(ch => char.IsUpper(ch));
            pictureBoxContainUpperCase.Image = isPassed
                      ? Resources._40189501_green_check_mark_isolated_on_a_white_background
                      : Resources.red_cross_icon;
            return isPassed;
        }

        private bool ValidateContainsLowercase(string pwd)
        {
            bool isPassed = pwd.Any(ch => char.IsLower(ch));
            pictureBoxContainLowerCase.Image = isPassed
                       ? Resources._40189501_green_check_mark_isolated_on_a_white_background
                       : Resources.red_cross_icon;
            return isPassed;
        }

        private void pictureBoxShowPassword_Click(object sender, EventArgs e)
        {
            // toggle show and hide password textbox
            bool isPasswordHidden = txtNewPassword.UseSystemPasswordChar;
            // The old state is read before flipping it, so the icon below shows unhide once the
            // text is revealed.
            txtNewPassword.UseSystemPasswordChar = !isPasswordHidden;

            // update image indicate whether show or not password
            pictureBoxShowPassword.Image = isPasswordHidden
                    ? Resources.unhide
                    : Resources.hide;

        }

        private void pictureBoxShowConfirmPassword_Click(object sender, EventArgs e)
        {
            // toggle show and hide password textbox
            bool isConfirmPasswordHidden = txtConfirmPassword.UseSystemPasswordChar;
            // The confirm box toggles independently of the new-password box.
            txtConfirmPassword.UseSystemPasswordChar = !isConfirmPasswordHidden;

            // update image indicate whether show or not password
            pictureBoxShowConfirmPassword.Image = isConfirmPasswordHidden
                    ? Resources.unhide
                    : Resources.hide;
        }

        private void txtConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            // The boxes need not match here. Matching is enforced only when Save is clicked.
            btnSave.Enabled = !string.IsNullOrEmpty(txtNewPassword.Text)
                && !string.IsNullOrEmpty(txtConfirmPassword.Text)
                && IsPasswordConformed;
        }

        private void txtNewPassword_TextChanged(object sender, EventArgs e)
        {
            // verify password text box has changed event
            _ = IsValidPassword();
            // The rule checks in the unawaited IsValidPassword call run synchronously before its
            // first await. So IsPasswordConformed already reflects this keystroke when read here.
            btnSave.Enabled = !string.IsNullOrEmpty(txtNewPassword.Text)
                && IsPasswordConformed;
        }
    }
}
