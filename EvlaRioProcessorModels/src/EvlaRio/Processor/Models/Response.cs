/*
 * Base JSON reply shape of success flag, numeric code and message, inherited by the response types
 * derived from it.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models;

public class Response
{
    [JsonProperty("success")]
    public bool Success { get; set; }
    
    [JsonProperty("code")]
    public int Code { get; set; }
    
    [JsonProperty("message")]
    public string Message { get; set; }
}
