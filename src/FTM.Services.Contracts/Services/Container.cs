/*
 * Extends the person-model container with a serialized RootIndex and a computed Root person,
 * chosen by index, then by the first tree's root member, then by the first person.
 */
using System.Linq;
using Newtonsoft.Json;

namespace FTM.Services
{
	public class Container : Ancestry.PersonModel.Container
	{
		[JsonIgnore]
		public Ancestry.PersonModel.Person Root
		{
			get
			{
				Ancestry.PersonModel.Person result = null;

				if (null != Persons && Persons.Count > 0)
				{
					if (RootIndex.HasValue && Persons.Count > RootIndex.Value)
					{
						result = Persons[RootIndex.Value];
					}
					else if (null != Trees && 0 < Trees.Count)
					{
						var tree = Trees[0];
						if (null != tree.Members && 0 < tree.Members.Count)
						{
							result = Persons.FirstOrDefault(p => p.Gid == tree.Members[0].RootPersonGid);
						}
					}

					// Every miss falls back to Persons[0]: with three persons and RootIndex 5, the
					// tree lookup runs, and if no Gid matches, the first person is returned.
					return result ?? Persons[0];
				}

				return result;
			}
		}

		[JsonProperty]
		public int? RootIndex { get; set; }
	}
}
