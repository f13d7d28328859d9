using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;

namespace EvlaRio.Processor.Helper;

public static class HttpClientHelper
{
    private static readonly HttpClient client = new();

    /// <summary>
    /// POSTs the request as JSON to the service's base address plus path, with the session's token
    /// when there is one. A reply that is not 2xx throws AggregateException carrying its body as
    /// Message, which callers read as a Response.
    /// </summary>
    public static async Task<TResponse> PostAsync<TRequest, TResponse>(string path, TRequest request)
    {
        using var message = new HttpRequestMessage(HttpMethod.Post, ConfigHelper.GetSettings<string>("SERVICE_URL").TrimEnd('/') + path)
        {
            Content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json"),
        };
        if (!string.IsNullOrEmpty(LoginShared.AccessToken))
        {
            message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", LoginShared.AccessToken);
        }

        using var reply = await client.SendAsync(message);
        string body = await reply.Content.ReadAsStringAsync();
        if (!reply.IsSuccessStatusCode)
        {
            throw new AggregateException(body);
        }
        return JsonConvert.DeserializeObject<TResponse>(body)!;
    }
}
