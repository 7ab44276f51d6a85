/*
 * Empty class returned by the sync contract's upload-authorization call.
 */
namespace FTM.Services.Shared
{
	public class AuthorizationType
	{
	}
}
