/*
 * Holds a file name paired with its Base64 text, and one pagination link with its url, label and
 * active flag.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models
{

  public class FileContent
  {
    public string FileName { get; set; }
    public string Base64Content { get; set; }
  }

  public class LinksPagination
  {
    [JsonProperty("url")]
    public string Url { get; set; }

    [JsonProperty("label")]
    public string Label { get; set; }

    [JsonProperty("active")]
    public bool Active { get; set; }
  }

}
