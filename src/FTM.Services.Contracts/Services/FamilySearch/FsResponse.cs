/*
 * Base for the FamilySearch data-contract responses, adding link-relation names for the inherited
 * Links list; two names are full URIs and two use a short fs: prefix.
 */
using System.Runtime.Serialization;

namespace FTM.Services.FamilySearch
{
	[DataContract(Namespace = "urn:service.genealogy.example/api/fs")]
	public class FsResponse : HypermediaEnabled
	{
		#region Hypermedia Rels

		public const string HypermediaRelationCancel = "http://service.genealogy.example/api/fs/rels#cancel";
		public const string HypermediaRelationFamilySearchOrdinances = "fs:ordinances";
		public const string HypermediaRelationFamilySearchPerson = "fs:person";
		public const string HypermediaRelationPerson = "http://service.genealogy.example/api/fs/rels#person";

		#endregion
	}
}
