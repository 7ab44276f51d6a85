// Stand-in for Ancestry.PersonModel (not served by any registry): only the members that FTM.Services uses.
namespace Ancestry.PersonModel
{
	public enum EventType
	{
		Birth,
		Death,
	}
}
