/*
 * Base data contract for responses that carry a list of hypermedia links, with two standard
 * relation names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FTM.Services
{
	[DataContract(Namespace = "urn:service.genealogy.example/api")]
	public class HypermediaEnabled
	{
		#region Hypermedia Rels

		public const string HypermediaRelationAlternate = "alternate";
		public const string HypermediaRelationSelf = "self";
		#endregion

		#region Constructors and Destructors

		public HypermediaEnabled()
		{
			// DataContractSerializer does not run constructors, so a deserialized instance can
			// still have null Links when the element is absent.
			Links = new List<HypermediaLink>();
		}

		#endregion

		#region Properties

		[DataMember]
		public List<HypermediaLink> Links { get; set; }

		#endregion
	}
}
