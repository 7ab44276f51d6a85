/*
 * Empty class returned by the locator contract's endpoint lookup.
 */
namespace FTM.Services.Shared
{
	public class EndpointType
	{
	}
}
