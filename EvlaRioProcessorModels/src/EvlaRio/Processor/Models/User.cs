/*
 * Binds a member record read from JSON, mapping each key to a property through its JsonProperty
 * attribute, so the C# names can differ from the keys. Almost every value is kept as a string;
 * member_id is the only int, and failure1 and failure2 are untyped objects. The class has no
 * methods, defaults or validation, so a key missing from the JSON leaves its property null, or 0
 * for MemberId.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models;

public class User
{
    [JsonProperty("login_id")] public string LoginId { get; set; }

    /// <summary>
    /// A member_id that is neither a JSON number nor a numeric string makes deserialization throw
    /// instead of keeping the text.
    /// </summary>
    [JsonProperty("member_id")] public int MemberId { get; set; }

    [JsonProperty("member_name")] public string MemberName { get; set; }

    [JsonProperty("username")] public string Username { get; set; }

    [JsonProperty("member_email")] public string MemberEmail { get; set; }

    /// <summary>
    /// Stored as text, so no date parsing or format check happens when the JSON is read.
    /// </summary>
    [JsonProperty("member_date")] public string MemberDate { get; set; }

    [JsonProperty("member_address")] public string MemberAddress { get; set; }

    [JsonProperty("member_address2")] public string MemberAddress2 { get; set; }

    [JsonProperty("member_address3")] public string MemberAddress3 { get; set; }

    [JsonProperty("member_address4")] public string MemberAddress4 { get; set; }

    [JsonProperty("suburb")] public string Suburb { get; set; }

    [JsonProperty("member_pcode")] public string MemberPcode { get; set; }

    [JsonProperty("state")] public string State { get; set; }

    [JsonProperty("member_phone")] public string MemberPhone { get; set; }

    [JsonProperty("member_mobile")] public string MemberMobile { get; set; }

    [JsonProperty("businessname")] public string Businessname { get; set; }

    [JsonProperty("fax")] public string Fax { get; set; }

    /// <summary>
    /// Active and the other flag-like keys are strings, so any value the server sends, such as "1"
    /// or "Y", is kept as is with no conversion to bool.
    /// </summary>
    [JsonProperty("active")] public string Active { get; set; }

    [JsonProperty("branch")] public string Branch { get; set; }

    [JsonProperty("whoswhoid")] public string Whoswhoid { get; set; }

    [JsonProperty("whoswhotype")] public string Whoswhotype { get; set; }

    [JsonProperty("emailrn")] public string Emailrn { get; set; }

    [JsonProperty("emailtype")] public string Emailtype { get; set; }

    [JsonProperty("stateprcing")] public string Stateprcing { get; set; }

    [JsonProperty("kamcode")] public string Kamcode { get; set; }

    [JsonProperty("kamname")] public string Kamname { get; set; }

    [JsonProperty("pricingtype")] public string Pricingtype { get; set; }

    [JsonProperty("atoh1")] public string Atoh1 { get; set; }

    [JsonProperty("atoh2")] public string Atoh2 { get; set; }

    [JsonProperty("atoh3")] public string Atoh3 { get; set; }

    [JsonProperty("contractgroup")] public string Contractgroup { get; set; }

    [JsonProperty("mspiritrs")] public string Mspiritrs { get; set; }

    [JsonProperty("ds2")] public string Ds2 { get; set; }

    [JsonProperty("ds3")] public string Ds3 { get; set; }

    [JsonProperty("ds4")] public string Ds4 { get; set; }

    [JsonProperty("ds5")] public string Ds5 { get; set; }

    [JsonProperty("ds6")] public string Ds6 { get; set; }

    [JsonProperty("ds7")] public string Ds7 { get; set; }

    [JsonProperty("ds8")] public string Ds8 { get; set; }

    [JsonProperty("aproducts")] public string Aproducts { get; set; }

    [JsonProperty("contactname")] public string Contactname { get; set; }

    [JsonProperty("creditmessage")] public string Creditmessage { get; set; }

    [JsonProperty("parent")] public string Parent { get; set; }

    [JsonProperty("branchdescription")] public string Branchdescription { get; set; }

    [JsonProperty("backorders")] public string Backorders { get; set; }

    [JsonProperty("ABDIVC")] public string ABDIVC { get; set; }

    [JsonProperty("ABCI")] public string ABCI { get; set; }

    [JsonProperty("ABCIC")] public string ABCIC { get; set; }

    [JsonProperty("ABCE")] public string ABCE { get; set; }

    [JsonProperty("ABCEC")] public string ABCEC { get; set; }

    [JsonProperty("ABSEGMT")] public string ABSEGMT { get; set; }

    [JsonProperty("ABSIC")] public string ABSIC { get; set; }

    [JsonProperty("ABPA8")] public string ABPA8 { get; set; }

    [JsonProperty("AITRAR")] public string AITRAR { get; set; }

    [JsonProperty("AIRYIN")] public string AIRYIN { get; set; }

    [JsonProperty("AIDEL1")] public string AIDEL1 { get; set; }

    [JsonProperty("AIDEL2")] public string AIDEL2 { get; set; }

    [JsonProperty("ABAC06")] public string ABAC06 { get; set; }

    [JsonProperty("ABAC11")] public string ABAC11 { get; set; }

    [JsonProperty("ABCHILLI")] public string ABCHILLI { get; set; }

    /// <summary>
    /// The property drops the underscore in AIROUT_FC; binding follows the attribute string, so
    /// renaming the property leaves the JSON mapping unchanged, while editing the attribute changes
    /// which key it reads.
    /// </summary>
    [JsonProperty("AIROUT_FC")] public string AIROUTFC { get; set; }

    [JsonProperty("AIROUT_CC")] public string AIROUTCC { get; set; }

    [JsonProperty("RUN1")] public string RUN1 { get; set; }

    /// <summary>
    /// RUN1_TIME and RUN2_TIME are strings, so their time values are not parsed here.
    /// </summary>
    [JsonProperty("RUN1_TIME")] public string RUN1TIME { get; set; }

    [JsonProperty("RUN2")] public string RUN2 { get; set; }

    [JsonProperty("RUN2_TIME")] public string RUN2TIME { get; set; }

    [JsonProperty("ABALKY")] public string ABALKY { get; set; }

    /// <summary>
    /// Typed as object so any JSON value fits: Newtonsoft yields a primitive for a scalar and a
    /// JObject or JArray for structured values, so readers have to check the runtime type.
    /// </summary>
    [JsonProperty("failure1")] public object Failure1 { get; set; }

    [JsonProperty("failure2")] public object Failure2 { get; set; }

    [JsonProperty("customer_group")] public string CustomerGroup { get; set; }

    [JsonProperty("has_promo_bundles")] public string HasPromoBundles { get; set; }

    [JsonProperty("grand_parent")] public string GrandParent { get; set; }
}
