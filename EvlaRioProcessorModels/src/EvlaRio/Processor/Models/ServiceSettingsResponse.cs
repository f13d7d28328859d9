/*
 * Binds a settings reply: the Response fields plus a list of ServiceSettings records whose
 * property names match the JSON keys directly, with no attributes.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models;

public class ServiceSettingsResponse : Response
{
    [JsonProperty("data")]
    public List<ServiceSettings> Data { get; set; } = new List<ServiceSettings>();
}

/// <summary>
/// Flags such as generate_poa and price_check are ints, not bools.
/// </summary>
public class ServiceSettings
{
    public int id { get; set; }
    public string login_id { get; set; }
    public int member_id { get; set; }
    public string po_folder { get; set; }
    public string poa_folder { get; set; }
    public string error_folder { get; set; }
    public string success_folder { get; set; }
    public int generate_poa { get; set; }
    public int price_check { get; set; }
    public decimal price_difference { get; set; }
    public int email_confirmation { get; set; }
    public string email_1 { get; set; }
    public string email_2 { get; set; }
    public int auto_cascade { get; set; }
    public string cascade_type { get; set; }
}
