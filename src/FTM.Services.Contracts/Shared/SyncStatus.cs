/*
 * Empty class returned by the sync contract's status and end-of-sync calls.
 */
namespace FTM.Services.Shared
{
	public class SyncStatus
	{
	}
}
