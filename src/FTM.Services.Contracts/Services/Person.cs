/*
 * Adds read-only, unserialized shortcuts to a person-model Person: the first birth and death
 * events and the first gender and name, each null when its list is null or empty.
 */
using System.Linq;
using Ancestry.PersonModel;
using Newtonsoft.Json;

namespace FTM.Services
{
	public class Person : Ancestry.PersonModel.Person
	{
		#region Properties

		[JsonIgnore]
		public Ancestry.PersonModel.Event Birth
		{
			get
			{
				// FirstOrDefault returns the earliest birth in list order when several exist.
				return null == Events ? null : Events.FirstOrDefault(e => e.Type == EventType.Birth);
			}
		}
        
		[JsonIgnore]
		public Ancestry.PersonModel.Event Death
		{
			get
			{
				return null == Events ? null : Events.FirstOrDefault(e => e.Type == EventType.Death);
			}
		}

		[JsonIgnore]
		public Ancestry.PersonModel.Gender Gender
		{
			get
			{
				return (null != Genders && 0 < Genders.Count) ? Genders[0] : null;
			}
		}

		[JsonIgnore]
		public Ancestry.PersonModel.Name Name
		{
			get
			{
				return (null != Names && 0 < Names.Count) ? Names[0] : null;
			}
		}

		#endregion
	}
}
