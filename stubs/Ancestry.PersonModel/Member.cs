// Stand-in for Ancestry.PersonModel (not served by any registry): only the members that FTM.Services uses.
using System;

namespace Ancestry.PersonModel
{
	public class Member
	{
		public Guid RootPersonGid { get; set; }
	}
}
