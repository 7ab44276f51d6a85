// Stand-in for Ancestry.PersonModel (not served by any registry): only the members that FTM.Services uses.
using System.Collections.Generic;

namespace Ancestry.PersonModel
{
	public class Tree
	{
		public List<Member> Members { get; set; }
	}
}
