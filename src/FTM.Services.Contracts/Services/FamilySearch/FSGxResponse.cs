/*
 * JSON shapes for Gx-model payloads: a base class holding link-relation constants and three
 * subclasses whose lower-case properties bind to JSON arrays named persons, relationships,
 * childAndParentsRelationships and sourceDescriptions.
 */
using System.Collections.Generic;
using Gx.Conclusion;
using Gx.Fs.Tree;
using Gx.Source;
using Newtonsoft.Json;

namespace FTM.Services.FamilySearch
{
	 /// <summary>
	 /// The constants repeat those in FsResponse, but this base does not derive from
	 /// HypermediaEnabled, so these types carry no Links list.
	 /// </summary>
	 public class FSGxResponse
	{
		#region Hypermedia Rels

		public const string HypermediaRelationCancel = "http://service.genealogy.example/api/fs/rels#cancel";
		public const string HypermediaRelationFamilySearchOrdinances = "fs:ordinances";
		public const string HypermediaRelationFamilySearchPerson = "fs:person";
		public const string HypermediaRelationPerson = "http://service.genealogy.example/api/fs/rels#person";
        #endregion
    }
    /// <summary>
    /// Holds persons together with both plain relationships and child-and-parents relationships,
    /// each bound to its JSON array name.
    /// </summary>
    public class GetGXParentsResponse : FSGxResponse
    {
        [JsonProperty("persons")]
        public List<Gx.Conclusion.Person> persons { get; set; }

        [JsonProperty("relationships")]
        public List<Relationship> relationships { get; set; }

        [JsonProperty("childAndParentsRelationships")]
        public List<ChildAndParentsRelationship> childAndParentsRelationships { get; set; }
    }

    public class GetGXPersonResponse : FSGxResponse
	{
		/// <summary>
		/// Etag has no JsonProperty attribute, so Json.NET binds it under the property name itself.
		/// </summary>
		public string Etag { get; set; }

		[JsonProperty("persons")]
		public List<Gx.Conclusion.Person> persons { get; set; }

		[JsonProperty("sourceDescriptions")]
		public List<SourceDescription> sourceDescriptions { get; set; }
    }



	/// <summary>
	/// Same as the parents shape without the child-and-parents list.
	/// </summary>
	public class GetGXSpousesResponse : FSGxResponse
    {
        [JsonProperty("persons")]
        public List<Gx.Conclusion.Person> persons { get; set; }

        [JsonProperty("relationships")]
        public List<Relationship> relationships { get; set; }
    }


}
