/*
 * Reply carrying one account record under "data". The record's properties have no JsonProperty
 * attributes, so each binds to the JSON key that matches its own name.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models.Profile
{
    public class ChildAccountResponse : Response
    {
        [JsonProperty("data")]
        public ChildAccount? Data { get; set; }
    }

    /// <summary>
    /// Renaming any property here changes the JSON key it reads and writes. Every member except
    /// member_id is nullable, so missing or null keys leave null.
    /// </summary>
    public class ChildAccount
    {
        /// <summary>
        /// Non-nullable int: the key must hold a number or a numeric string, and a missing key
        /// leaves 0.
        /// </summary>
        public int member_id { get; set; }
        public string? member_name { get; set; }
        public string? username { get; set; }
        public string? member_email { get; set; }
        public string? member_date { get; set; }
        public string? member_address { get; set; }
        public string? member_address2 { get; set; }
        public string? member_address3 { get; set; }
        public string? member_address4 { get; set; }
        public string? suburb { get; set; }
        public string? member_pcode { get; set; }
        public string? state { get; set; }
        public string? member_phone { get; set; }
        public string? member_mobile { get; set; }
        public string? businessname { get; set; }
        public string? fax { get; set; }
        public string? active { get; set; }
        public string? branch { get; set; }
        public string? whoswhoid { get; set; }
        public string? whoswhotype { get; set; }
        public string? emailrn { get; set; }
        public string? emailtype { get; set; }
        public string? stateprcing { get; set; }
        public string? kamcode { get; set; }
        public string? kamname { get; set; }
        public string? pricingtype { get; set; }
        public string? atoh1 { get; set; }
        public string? atoh2 { get; set; }
        public string? atoh3 { get; set; }
        public string? contractgroup { get; set; }
        public string? mspiritrs { get; set; }
        public string? ds2 { get; set; }
        public string? ds3 { get; set; }
        public string? ds4 { get; set; }
        public string? ds5 { get; set; }
        public string? ds6 { get; set; }
        public string? ds7 { get; set; }
        public string? ds8 { get; set; }
        public string? aproducts { get; set; }
        public string? contactname { get; set; }
        public string? creditmessage { get; set; }
        public string? parent { get; set; }
        public string? branchdescription { get; set; }
        public string? backorders { get; set; }
        public string? ABDIVC { get; set; }
        public string? ABCI { get; set; }
        public string? ABCIC { get; set; }
        public string? ABCE { get; set; }
        public string? ABCEC { get; set; }
        public string? ABSEGMT { get; set; }
        public string? ABSIC { get; set; }
        public string? ABPA8 { get; set; }
        public string? AITRAR { get; set; }
        public string? AIRYIN { get; set; }
        public string? AIDEL1 { get; set; }
        public string? AIDEL2 { get; set; }
        public string? ABAC06 { get; set; }
        public string? ABAC11 { get; set; }
        public string? ABCHILLI { get; set; }
        public string? AIROUT_FC { get; set; }
        public string? AIROUT_CC { get; set; }
        public string? RUN1 { get; set; }
        public string? RUN1_TIME { get; set; }
        public string? RUN2 { get; set; }
        public string? RUN2_TIME { get; set; }
        public string? ABALKY { get; set; }
        /// <summary>
        /// Typed as object, like failure2 and customer_price_type, so any JSON value here
        /// deserializes without a type mismatch.
        /// </summary>
        public object? failure1 { get; set; }
        public object? failure2 { get; set; }
        public string? customer_group { get; set; }
        public string? has_promo_bundles { get; set; }
        public string? grand_parent { get; set; }
        public object? customer_price_type { get; set; }
        public string? address { get; set; }
    }
}
