/*
 * Data-contract username and password pair carried inside CreateTokenRequest.
 */
using System.Runtime.Serialization;

namespace FTM.Services
{
	[DataContract(Namespace = "urn:service.genealogy.example/api")]
	public class PasswordCredentials
	{
		#region Properties

		[DataMember]
		public string Password { get; set; }

		[DataMember]
		public string Username { get; set; }

		#endregion
	}
}
