/*
 * Data-contract response returning a person-model container and three flags, set separately for
 * the person, relationships and sources, plus links inherited from FsResponse.
 */
using System.Runtime.Serialization;
using Ancestry.PersonModel;

namespace FTM.Services.FamilySearch
{
	[DataContract(Namespace = "urn:service.genealogy.example/api/fs")]
	public class CreatePersonResponse : FsResponse
	{
        #region Properties

        [DataMember]
		public Ancestry.PersonModel.Container Data { get; set; }

		[DataMember]
		public bool PersonCreated { get; set; }
       
		[DataMember]
		public bool RelationshipsCreated { get; set; }

		[DataMember]
		public bool SourcesCreated { get; set; }

		#endregion
	}
}
