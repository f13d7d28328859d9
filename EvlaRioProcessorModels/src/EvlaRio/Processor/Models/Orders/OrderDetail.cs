namespace EvlaRio.Processor.Models.Orders;

/// <summary>
/// One row of OrderDetailResponse.Data. No member of an order line is read yet.
/// </summary>
public class OrderDetail
{
}
