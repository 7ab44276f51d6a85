// Stand-in for Ancestry.PersonModel (not served by any registry): only the members that FTM.Services uses.
namespace Ancestry.PersonModel
{
	public class Event
	{
		public EventType Type { get; set; }
	}
}
