using Ancestry.PersonModel;
using Newtonsoft.Json;

namespace FTM.Services.FamilySearch
{
	/// <summary>
	/// Base Person resolves to FTM.Services.Person, so the Birth, Death, Gender and Name helpers
	/// apply.
	/// </summary>
	public class FsPerson : Person
	{
		#region Properties

		/// <summary>
		/// Gets or sets the ordinance status of the person.
		/// </summary>
		/// <value>
		/// The ordinance status.
		/// </value>
		[JsonProperty]
		public string OrdinanceStatus { get; set; }

		#endregion
	}
}
