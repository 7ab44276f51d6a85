/*
 * Data-contract progress report: a numeric Status meant to hold one of the constants below, plus a
 * percentage and a description.
 */
using System.Runtime.Serialization;

namespace FTM.Services
{
	[DataContract(Namespace = "urn:service.genealogy.example/api")]
	public class EntityState
	{
		#region Constants

		public const int Aborted = 4;
		public const int Cancelled = 5;
		public const int Completed = 3;
		public const int Pending = 1;
		public const int Processing = 2;
		public const int Ready = 0;

		#endregion

		#region Properties

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public int ProgressPercentage { get; set; }

		/// <summary>
		/// Status is a plain int, so values outside 0–5 pass through serialization unchecked.
		/// </summary>
		[DataMember]
		public int Status { get; set; }

		#endregion
	}
}
