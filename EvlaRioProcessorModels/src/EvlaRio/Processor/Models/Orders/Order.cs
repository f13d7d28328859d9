namespace EvlaRio.Processor.Models.Orders;

/// <summary>
/// One row of OrdersData.Data. No member of an order is read yet.
/// </summary>
public class Order
{
}
