namespace EvlaRio.Processor.Supporters;

public static class MessageHelper
{
    /// <summary>
    /// Blocks until the user presses OK, so the caller resumes only after the dialog closes.
    /// </summary>
    public static void Error(string message, string caption) =>
        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
}
