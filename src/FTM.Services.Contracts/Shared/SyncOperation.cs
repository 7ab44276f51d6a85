/*
 * Empty class passed as the argument of the sync contract's authorization call.
 */
namespace FTM.Services.Shared
{
	public class SyncOperation
	{
	}
}
