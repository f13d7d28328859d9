/*
 * Turns one notification entry into display values and a linked NotificationLine. The constructor
 * fills each field, putting "N/A" in place of blank texts and -1 in place of a zero line count. It
 * then hands itself to a new NotificationLine and to that line's Update. NotificationStatus
 * gathers the status texts in use.
 */
using RenlaLor.NotificationForms;
using NLog;

namespace EvlaRio.Processor.NotificationForms
{
  public class NotificationLineDto
  {
    private const string ERROR_VALUE = "N/A";

    public NotificationLineDto(string reference, int lineCount, string fileName, int index, string account, string accountName, bool isError)
    {
      Reference = string.IsNullOrEmpty(reference) ? ERROR_VALUE : reference;
      // Zero becomes -1; for example 0 gives -1 and 5 stays 5.
      LineCount = lineCount == 0 ? -1 : lineCount;
      FileName = fileName;
      // Alternating rows: index 1 or 3 gives white fill with a single border, while 0 or 2 gives
      // transparent fill with no border.
      _IsOddIndex = index % 2 != 0;
      Account = string.IsNullOrEmpty(account) ? ERROR_VALUE : account;
      AccountName = string.IsNullOrEmpty(accountName) ? ERROR_VALUE : accountName;
      // These texts equal NotificationStatus.FileError and NotificationStatus.Waiting.
      Status = isError ? "Error file" : "Waiting";

      // Runs after every field is set, because the line receives this object.
      NotificationLine = new NotificationLine(this);
      NotificationLine.Update(this);
    }

    public string FileName { get; set; }

    public string Account { get; set; }
    public string AccountName { get; set; }
    public string Reference { get; set; }
    public int LineCount { get; set; }
    public string Status { get; set; }

    public NotificationLine NotificationLine { get; set; }

    private bool _IsOddIndex { get; set; }


    public Color BackColor => _IsOddIndex ? Color.White : Color.Transparent;
    public BorderStyle BorderStyle => _IsOddIndex ? BorderStyle.FixedSingle : BorderStyle.None;
  }
  public class NotificationStatus
  {
    public const string Waiting = "Waiting";
    public const string Processing = "Processing";
    public const string Complete = "Complete";
    public const string FileError = "Error file";
    public const string ProcessFailed = "Failed";

  }
}
