namespace RenlaLor
{
    /// <summary>
    /// Shown by ChangePassword once the service has changed the password; OK closes it.
    /// </summary>
    public partial class ChangePasswordSuccess : Form
    {
        public ChangePasswordSuccess()
        {
            InitializeComponent();
        }
    }
}
