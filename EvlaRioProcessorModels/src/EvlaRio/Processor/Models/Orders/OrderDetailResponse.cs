/*
 * Reply wrapping a collection of order details under "data".
 */
using Newtonsoft.Json;

namespace EvlaRio.Processor.Models.Orders;

public class OrderDetailResponse : Response
{
    [JsonProperty("data")]
    public ICollection<OrderDetail>? Data { get; set; }
}
