/*
 * WCF admin contract formatted with XmlSerializer, offering an image URL lookup by moniker and a
 * parameterless repository update.
 */
using System.ServiceModel;

namespace FTM.Services.Wcf
{
    [XmlSerializerFormat]
	[ServiceContract(Namespace = "http://service.genealogy.example")]
	[ExceptionMarshallingBehavior]
	public interface IAdminService
	{
		#region Methods

		[OperationContract]
		string GetImageURL(string moniker);

		[OperationContract]
		void UpdateRepository();

		#endregion
	}
}
