// Stand-in for Ancestry.PersonModel (not served by any registry): only the members that FTM.Services uses.
using System;
using System.Collections.Generic;

namespace Ancestry.PersonModel
{
	public class Person
	{
		public List<Event> Events { get; set; }

		public List<Gender> Genders { get; set; }

		public Guid Gid { get; set; }

		public List<Name> Names { get; set; }
	}
}
