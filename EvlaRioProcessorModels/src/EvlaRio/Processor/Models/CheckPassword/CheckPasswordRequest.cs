/*
 * Request body carrying the password to be checked.
 */
namespace EvlaRio.Processor.Models.CheckPassword;

public class CheckPasswordRequest
{
    public string password { get; set; }
}
