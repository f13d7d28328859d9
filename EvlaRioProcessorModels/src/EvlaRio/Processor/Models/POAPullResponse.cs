/*
 * Adds no members; it carries only Response's success, code and message.
 */
namespace EvlaRio.Processor.Models;

public class POAPullResponse: Response
{
    
}
