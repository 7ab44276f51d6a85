/*
 * Empty class returned by the sync contract's tree-attribute and member-tree calls.
 */
namespace FTM.Services.Shared
{
	public class MemberTreeAttributes
	{
	}
}
