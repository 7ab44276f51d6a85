/*
 * Ordinance status values as upper-case string constants rather than an enum, so they compare
 * directly with a string status property.
 */
namespace FTM.Services.FamilySearch
{
	/// <summary>
	/// Static lookup class for downline ordinance status enumeration.
	/// </summary>
	public static class OrdinanceStatus
	{
		#region Enums

		public const string Completed = "COMPLETED";
		public const string InProgress = "INPROGRESS";
		public const string NeedsMoreInfo = "NEEDSMOREINFO";
		public const string NotAvailable = "NOTAVAILABLE";
		public const string NotNeeded = "NOTNEEDED";
		public const string NotReady = "NOTREADY";
		public const string Ready = "READY";
		public const string Reserved = "RESERVED";
		/// <summary>
		/// Unknown is null, so an unset status string equals Unknown, and comparisons against it
		/// must allow null.
		/// </summary>
		public const string Unknown = null;

		#endregion
	}
}
