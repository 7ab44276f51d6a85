namespace FTM.Services.FamilySearch
{
	/// <summary>
	///     Which version of a profile should be requested from FamilySearch.
	/// </summary>
	public enum PersonView
	{
		/// <summary>
		///     Has all general profile data for the user.
		/// </summary>
		General,

		/// <summary>
		///     Has information specific to downline ordinances.
		/// </summary>
		Ordinances,

		/// <summary>
		///     Returns all details from click on the tree image on the Summary tab in the current site.
		/// </summary>
		Tree,

		/// <summary>
		///     Returns some details from Been Helped.
		/// </summary>
		Links,
	}
}
