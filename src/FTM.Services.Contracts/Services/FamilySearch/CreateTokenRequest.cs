/*
 * Data-contract request wrapping a single username and password pair under the FamilySearch
 * namespace.
 */
using System.Runtime.Serialization;

namespace FTM.Services.FamilySearch
{
	[DataContract(Namespace = "urn:service.genealogy.example/api/fs")]
	public class CreateTokenRequest
	{
		#region Properties

		[DataMember]
		public PasswordCredentials Credentials { get; set; }

		#endregion
	}
}
