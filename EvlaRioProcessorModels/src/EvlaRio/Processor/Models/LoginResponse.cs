using EvlaRio.Processor.Models.EventLogs;
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models
{
  public class LoginRequest : EventLog
  {
    /// <summary>
    /// Lowercase names serialize as "username" and "password".
    /// </summary>
    public string username { get; set; }
    public string password { get; set; }
  }

  public class LoginResponse : Response
  {
    [JsonProperty("data")]
    public LoginData Data { get; set; } = new LoginData();
  }

  public class LoginData
  {
    [JsonProperty("user")]
    public User User { get; set; }

    [JsonProperty("parent_user")]
    public User ParentUser { get; set; }

    [JsonProperty("access_token")]
    public string AccessToken { get; set; }

    /// <summary>
    /// Local time when the reply was read, so when the login was answered.
    /// </summary>
    private readonly DateTime readTime = DateTime.Now;

    /// <summary>
    /// Counted from the local time the reply was read, and the setter discards values. Parts are
    /// added largest first: d=1, h=2 gives that time plus one day two hours.
    /// </summary>
    public DateTime? ExpireTime { get { var expire = this.readTime; expire = expire.AddYears(this.Expiry.y); expire = expire.AddMonths(this.Expiry.m); expire = expire.AddDays(this.Expiry.d); expire = expire.AddHours(this.Expiry.h); expire = expire.AddMinutes(this.Expiry.i); expire = expire.AddSeconds(this.Expiry.s); return expire.AddMilliseconds(this.Expiry.f); } set { } }

    [JsonProperty("password_expire")]
    public short IsPasswordExpired { get; set; }

    [JsonProperty("expiry")]
    public Expiry Expiry { get; set; } = new Expiry();
  }
}
