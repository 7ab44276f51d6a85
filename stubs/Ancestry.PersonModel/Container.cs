// Stand-in for Ancestry.PersonModel (not served by any registry): only the members that FTM.Services uses.
using System.Collections.Generic;

namespace Ancestry.PersonModel
{
	public class Container
	{
		public List<Person> Persons { get; set; }

		public List<Tree> Trees { get; set; }
	}
}
