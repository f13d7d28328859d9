/*
 * Request body listing the cart ids to build POA files from.
 */
namespace EvlaRio.Processor.Models.CreatePOA;

public class CreatePOARequest
{
    public List<string> cartIds { get; set; } = new();
}
