using System.Collections.Generic;
using System.Runtime.Serialization;
using Gx.Conclusion;
using Gx.Fs.Tree;
using Gx.Source;

namespace FTM.Services.FamilySearch
{
	/// <summary>
	/// Carries the export in two forms: the person-model container and raw Gx collections keyed as
	/// the summaries below describe.
	/// </summary>
	[DataContract(Namespace = "urn:service.genealogy.example/api/fs")]
	public class ExportPersonResponse : FsResponse
	{
		#region Constructors and Destructors

		/// <summary>
		/// Parameterless; the Version initializer runs before this empty body.
		/// </summary>
		public ExportPersonResponse()
		{
		}

        #endregion

		#region Properties

		[DataMember]
		public Ancestry.PersonModel.Container Data { get; set; }

		/// <summary>
		/// Reports Status and ProgressPercentage for the export.
		/// </summary>
		[DataMember]
		public EntityState EntityState { get; set; }

		/// <summary>
		///     Gets/sets the collection of persons. Indexed by a detail level {brief|full} and by person ID.
		/// </summary>
		[DataMember]
		public IDictionary<string, System.Tuple<Gx.Conclusion.Person, string>> Persons { get; set; }

		/// <summary>
		///     Gets/sets the collection of sources. Indexed by source ID.
		/// </summary>
		[DataMember]
		public IDictionary<string, SourceDescription> Sources { get; set; }

		/// <summary>
		///     Gets/sets the collection of relationships. Indexed by a detail level {brief|full} and by relationship ID.
		/// </summary>
		[DataMember]
		public IDictionary<string, IDictionary<string, Relationship>> Relations { get; set; }

		/// <summary>
		///     Gets/sets the collection of childAndParentsRelationships. Indexed by a detail level {brief|full} and by relationship ID.
		/// </summary>
		[DataMember]
		public IDictionary<string, IDictionary<string, ChildAndParentsRelationship>> ChildRelations { get; set; }

		/// <summary>
		/// Every instance built through the constructor starts at "1.0".
		/// </summary>
		[DataMember]
		public string Version { get; set; } = "1.0";
		#endregion
	}
}
