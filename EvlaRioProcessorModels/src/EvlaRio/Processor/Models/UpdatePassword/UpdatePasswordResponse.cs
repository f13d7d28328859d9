/*
 * Password-update reply that adds no members to its base Response.
 */
namespace EvlaRio.Processor.Models.UpdatePassword;

public class UpdatePasswordResponse : Response
{

}
