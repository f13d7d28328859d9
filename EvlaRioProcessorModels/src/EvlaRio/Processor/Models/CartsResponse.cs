/*
 * Maps a JSON reply about purchase order files onto classes through Newtonsoft.Json property
 * names. CartsResponse holds a CartData under "data", which nests a PoDownloadResult and POAFile
 * entries. PoDownloadResult in turn carries success and fail counts and a list of CartId entries.
 * Fields typed object accept whatever JSON value arrives, since no shape is fixed for them here.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models
{
  public class CartsResponse : Response
  {
    [JsonProperty("data")]
    public CartData Data { get; set; }
  }

  public class CartData
  {
    [JsonProperty("po_to_order")]
    public object POToOrder { get; set; }

    [JsonProperty("po_download_result")]
    public PoDownloadResult PoDownloadResult { get; set; }

    [JsonProperty("failed_po_to_order")]
    public object FailedPoToOrder { get; set; }

    [JsonProperty("duplicated_files")]
    public List<string> DuplicatedFiles { get; set; }

    [JsonProperty("failed_po_files")]
    public List<string> FailedPoFiles { get; set; }

    /// <summary>
    /// Nullable, so a reply that omits not_empty_cart leaves null rather than false.
    /// </summary>
    [JsonProperty("not_empty_cart")]
    public bool? NotEmptyCart { get; set; }

    [JsonProperty("po_files_reason")]
    public object PoFilesReason { get; set; }

    [JsonProperty("poa_files")]
    public List<POAFile> POAFiles { get; set; }
  }

  public class CartId
  {
    [JsonProperty("id")]
    public int Id { get; set; }

    /// <summary>
    /// Typed object so a number, string or null here all deserialize without error.
    /// </summary>
    [JsonProperty("po_held_id")]
    public object PoHeldId { get; set; }
  }

  public class PoDownloadResult
  {
    /// <summary>
    /// Plain int counts; a missing key leaves 0.
    /// </summary>
    [JsonProperty("success")]
    public int Success { get; set; }

    [JsonProperty("fail")]
    public int Fail { get; set; }

    [JsonProperty("cart_ids")]
    public List<CartId> CartIds { get; set; }

    [JsonProperty("failed_po_list")]
    public List<string> FailedPoList { get; set; }

    [JsonProperty("failed_po_files")]
    public List<string> FailedPoFiles { get; set; }

    [JsonProperty("cart_to_po")]
    public object CartToPo { get; set; }

    [JsonProperty("duplicated_files")]
    public List<string> DuplicatedFiles { get; set; }

    [JsonProperty("po_files_reason")]
    public object PoFilesReason { get; set; }
  }

}
