/*
 * Empty base class of HintCriteriaType that declares no members.
 */
namespace FTM.Services.Shared
{
	public class SearchCriteriaType
	{
	}
}
