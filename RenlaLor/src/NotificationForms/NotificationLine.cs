using EvlaRio.Processor.NotificationForms;

namespace RenlaLor.NotificationForms
{
    /// <summary>
    /// One row of the notification list. NotificationLineDto creates it and fills it through Update.
    /// </summary>
    public partial class NotificationLine : UserControl
    {
        public NotificationLine(NotificationLineDto line)
        {
            InitializeComponent();
        }

        public void Update(NotificationLineDto line)
        {
            lblFileName.Text = line.FileName;
            lblAccount.Text = line.Account;
            lblAccountName.Text = line.AccountName;
            lblReference.Text = line.Reference;
            lblLineCount.Text = line.LineCount.ToString();
            lblStatus.Text = line.Status;
            BackColor = line.BackColor;
            BorderStyle = line.BorderStyle;
        }
    }
}
