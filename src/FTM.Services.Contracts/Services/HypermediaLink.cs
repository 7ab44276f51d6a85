/*
 * Data-contract link holding a target, a relation name and an HTTP method that starts as GET.
 */
using System.Runtime.Serialization;

namespace FTM.Services
{
	[DataContract(Namespace = "urn:service.genealogy.example/api")]
	public class HypermediaLink
	{
		#region Constructors and Destructors

		public HypermediaLink()
		{
			// The GET default applies only when this constructor runs; DataContractSerializer
			// skips it, so a missing Method element leaves null.
			Method = "GET";
		}

		#endregion

		#region Properties

		[DataMember]
		public string Href { get; set; }

		[DataMember]
		public string Method { get; set; }

		[DataMember]
		public string Rel { get; set; }

		#endregion
	}
}
