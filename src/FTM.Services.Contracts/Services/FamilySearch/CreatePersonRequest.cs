/*
 * Data-contract request whose only payload is a single person-model container, under the
 * FamilySearch namespace.
 */
using System.Runtime.Serialization;
using Ancestry.PersonModel;

namespace FTM.Services.FamilySearch
{
	[DataContract(Namespace = "urn:service.genealogy.example/api/fs")]
	public class CreatePersonRequest
	{
		#region Properties

		[DataMember]
		public Ancestry.PersonModel.Container Data { get; set; }

		#endregion
	}
}
