/*
 * Describes the JSON body that sends purchase order files along with processing options. Each
 * POContent pairs a file name with its content, and PORequest lists them under po_files beside
 * integer option switches, email addresses, a version string and a mode.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models
{
  public class POContent
  {
    /// <summary>
    /// With no JsonProperty, these serialize under their own names, file_name and po_content.
    /// </summary>
    public string file_name { get; set; }
    public string po_content { get; set; }
  }
  public class PORequest
  {
    [JsonProperty("po_files")]
    public List<POContent> POFiles { get; set; }

    [JsonProperty("auto_cascade")]
    public long AutoCascade { get; set; }

    [JsonProperty("split_order_lines")]
    public int SplitOrderLines { get; set; }

    [JsonProperty("warehouse_most_stock")]
    public int WarehouseMostStock { get; set; }

    [JsonProperty("automatic_login")]
    public int AutomaticLogin { get; set; }

    [JsonProperty("auto_process")]
    public int AutoProcess { get; set; }

    [JsonProperty("generate_poa")]
    public int GeneratePoa { get; set; }

    [JsonProperty("email_confirmation")]
    public int EmailConfirmation { get; set; }

    [JsonProperty("automatic_cascade")]
    public int AutomaticCascade { get; set; }

    [JsonProperty("app_version")]
    public string AppVersion { get; set; }

    [JsonProperty("email_address_1")]
    public string EmailAddress1 { get; set; }

    [JsonProperty("email_address_2")]
    public string EmailAddress2 { get; set; }

    [JsonProperty("mode")]
    public string Mode { get; set; }



    /// <summary>
    /// Nullable, so an unset value is written as null rather than 0.
    /// </summary>
    [JsonProperty("po_price_error")]
    public decimal? PoPriceError { get; set; }

    /// <summary>
    /// Starts as an empty list, so it serializes as [] when nothing is added.
    /// </summary>
    [JsonProperty("email")]
    public List<string> Email { get; set; } = new();
  }
}
