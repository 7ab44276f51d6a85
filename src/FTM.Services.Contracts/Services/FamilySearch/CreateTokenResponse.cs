/*
 * Data-contract response returning a token string and a user record, alongside the links inherited
 * from FsResponse.
 */
using System.Runtime.Serialization;
using Gx.Fs.Users;

namespace FTM.Services.FamilySearch
{
	[DataContract(Namespace = "urn:service.genealogy.example/api/fs")]
	public class CreateTokenResponse : FsResponse
	{
        #region Properties

        [DataMember]
		public string Token { get; set; }

		[DataMember]
		public User User { get; set; }

		#endregion
	}
}
