/*
 * Empty class returned by the sync contract's finalize-upload and finalize-import calls.
 */
namespace FTM.Services.Shared
{
	public class SyncToken
	{
	}
}
