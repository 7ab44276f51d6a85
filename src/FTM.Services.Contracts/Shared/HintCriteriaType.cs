/*
 * Empty subclass of SearchCriteriaType that adds no members of its own.
 */
namespace FTM.Services.Shared
{
	public class HintCriteriaType : SearchCriteriaType
	{
	}
}
