/*
 * Data-contract user summary with a full name, user and person identifiers, and a nullable
 * ordinance-access flag that can be left unset.
 */
using System.Runtime.Serialization;

namespace FTM.Services.FamilySearch
{
	[DataContract(Namespace = "urn:service.genealogy.example/api/fs")]
	public class FsUser
	{
		#region Properties

		[DataMember]
		public bool? CanAccessOrdinances { get; set; }

		[DataMember]
		public string FullName { get; set; }

		[DataMember]
		public string PersonId { get; set; }

		[DataMember]
		public string UserId { get; set; }

		#endregion
	}
}
