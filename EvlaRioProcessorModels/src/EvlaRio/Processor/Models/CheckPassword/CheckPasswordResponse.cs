/*
 * Password-check reply; the numeric "is_used" flag is read into a private property and exposed as
 * a bool.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models.CheckPassword;

public class CheckPasswordResponse : Response
{
    [JsonProperty("data")]
    public Data Data { get; set; }
}

public class Data
{

    [JsonProperty("is_used")]
    private short _IsUsed { get; set; }

    public bool IsUsed
    {
        // Only 1 reads as true; 0 or any other number gives false.
        get => _IsUsed == 1;
        set { }
    }
}
