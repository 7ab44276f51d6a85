/*
 * Response holding a list of users, bound to the JSON users array by Json.NET and to Users by the
 * data contract serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Gx.Fs.Users;
using Newtonsoft.Json;

namespace FTM.Services.FamilySearch
{
	[DataContract(Namespace = "urn:service.genealogy.example/api/fs")]
	public class GetCurrentUserResponse : FsResponse
	{
		#region Properties

		[DataMember]
		[JsonProperty("users")]
		public List<User> Users { get; set; }

		#endregion
	}
}
