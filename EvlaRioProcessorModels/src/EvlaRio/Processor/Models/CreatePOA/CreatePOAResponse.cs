/*
 * Reply listing POA files, each with its name and content.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models.CreatePOA;

public class CreatePOAResponse : Response
{
    [JsonProperty("data")]
    public Data Data { get; set; }
}

public class Data
{
    [JsonProperty("poa_files")]
    public List<POAFile> PoaFiles { get; set; } = new();
}

public class POAFile
{
    [JsonProperty("file_name")]
    public string? Filename { get; set; }

    [JsonProperty("poa_content")]
    public string? PoaContent { get; set; }
    /// <summary>
    /// Replaces the first character of Filename with "A", so "P0001.txt" becomes "A0001.txt";
    /// Filename must be set before reading.
    /// </summary>
    public string? RefinedFilename => "A" + Filename!.Substring(1);
}
