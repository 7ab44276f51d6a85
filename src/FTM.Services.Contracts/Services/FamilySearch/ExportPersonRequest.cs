/*
 * Data-contract request naming a person by ID, with a generation count and an extended-family
 * flag; Generations is a plain int with no range check.
 */
using System.Runtime.Serialization;

namespace FTM.Services.FamilySearch
{
	[DataContract(Namespace = "urn:service.genealogy.example/api/fs")]
	public class ExportPersonRequest
	{
		#region Properties

		[DataMember]
		public int Generations { get; set; }

		[DataMember]
		public bool IncludeExtendedFamily { get; set; }

		[DataMember]
		public string PersonId { get; set; }

		#endregion
	}
}
