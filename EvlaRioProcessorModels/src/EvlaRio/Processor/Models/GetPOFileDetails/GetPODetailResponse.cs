/*
 * Models for a PO-details call: the request sends PO files under "po_files", each with content and
 * file name, and the reply returns one detail per file.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models.GetPOFileDetails;

public class GetPODetailResponse : Response
{
    [JsonProperty("data")]
    public List<POFileDetail>? Data { get; set; }
}

public class POFileDetail
{
    [JsonProperty("filename")]
    public string? Filename { get; set; }
    [JsonProperty("account")]
    public string? Account { get; set; }
    [JsonProperty("reference")]
    public string? Reference { get; set; }
    [JsonProperty("lineCount")]
    public int LineCount { get; set; }
    [JsonProperty("error")]
    public int Error { get; set; }
    [JsonProperty("accountName")]
    public string? AccountName { get; set; }

    /// <summary>
    /// Only an error code of 1 counts as an error; 0, 2 or any other value reads false.
    /// </summary>
    public bool IsError => Error == 1;
}

public class PoFile
{
    [JsonProperty("po_content")]
    public string? PoContent { get; set; }

    [JsonProperty("file_name")]
    public string? FileName { get; set; }
}

public class GetPODetailRequest
{
    [JsonProperty("po_files")]
    public List<PoFile>? PoFiles { get; set; }
}
