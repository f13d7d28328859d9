/*
 * Reply whose "data" holds a list of accounts, a subset of the fields in the single-account reply.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models.Profile
{
    public class ParentAccountResponse : Response
    {
        [JsonProperty("data")]
        public List<ParentAccount>? Data { get; set; }
    }

    /// <summary>
    /// Properties bind to JSON keys by their own names, so renaming one changes which key it reads.
    /// </summary>
    public class ParentAccount
    {
        public int member_id { get; set; }
        public string? member_name { get; set; }
        public string? member_address { get; set; }
        public string? member_address2 { get; set; }
        public string? suburb { get; set; }
        public string? member_pcode { get; set; }
        public string? state { get; set; }
        public string? branchdescription { get; set; }
        public string? member_email { get; set; }
        public string? backorders { get; set; }
    }
}
