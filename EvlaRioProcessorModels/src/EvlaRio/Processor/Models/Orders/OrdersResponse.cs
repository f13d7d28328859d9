/*
 * Deserializes a paged orders reply: the "data" object holds the page number, page size, total
 * count, first, last, next and previous page URLs, and the orders on this page.
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models.Orders;

public class OrdersData
{
    [JsonProperty("current_page")]
    public int CurrentPage { get; set; }

    [JsonProperty("data")]
    public ICollection<Order>? Data { get; set; }

    [JsonProperty("first_page_url")]
    public string? FirstPageUrl { get; set; }

    /// <summary>
    /// Kept nullable, like To, so a JSON null here still deserializes.
    /// </summary>
    [JsonProperty("from")]
    public int? From { get; set; }

    [JsonProperty("last_page")]
    public int LastPage { get; set; }

    [JsonProperty("last_page_url")]
    public string? LastPageUrl { get; set; }

    [JsonProperty("links")]
    public ICollection<LinksPagination>? Links { get; set; }

    [JsonProperty("next_page_url")]
    public string? NextPageUrl { get; set; }

    [JsonProperty("path")]
    public string? Path { get; set; }

    [JsonProperty("per_page")]
    public int PerPage { get; set; }

    [JsonProperty("prev_page_url")]
    public string? PrevPageUrl { get; set; }

    [JsonProperty("to")]
    public int? To { get; set; }

    [JsonProperty("total")]
    public int Total { get; set; }
}

public class OrdersResponse : Response
{
    /// <summary>
    /// The page envelope sits under "data", and the order list under that envelope's own "data".
    /// </summary>
    [JsonProperty("data")]
    public OrdersData? Data { get; set; }
}
