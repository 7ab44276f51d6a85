/*
 * Data-contract response listing zero or more matching containers, together with the links
 * inherited from FsResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ancestry.PersonModel;

namespace FTM.Services.FamilySearch
{
	[DataContract(Namespace = "urn:service.genealogy.example/api/fs")]
	public class FindPersonResponse : FsResponse
	{
		#region Properties

		[DataMember]
		public List<Container> Matches { get; set; }

		#endregion
	}
}
