/*
 * Data contract that carries an exception's message as the detail of a service fault.
 */
using System.Runtime.Serialization;

namespace FTM.Services.Wcf
{
	[DataContract(Namespace = "urn:service.genealogy.example/api")]
	public class ServiceFault
	{
		#region Properties

		[DataMember]
		public string Message { get; set; }

		#endregion
	}
}
