/*
 * WCF contract for endpoint lookup, returning one endpoint or an array of them from an ID and a
 * byte payload, plus a refresh that takes an existing endpoint and returns an endpoint.
 */
using System.ServiceModel;
using FTM.Services.Shared;

namespace FTM.Services.Wcf
{
	[ServiceContract(Namespace = "http://service.genealogy.example")]
    [XmlSerializerFormat]
	[ExceptionMarshallingBehavior]
	public interface ILocatorService
	{
		#region Methods

		[OperationContract]
		EndpointType GetEndpoint(string id, byte[] data);

		[OperationContract]
		EndpointType[] GetEndpoints(string id, byte[] data);

		[OperationContract]
		EndpointType RefreshEndpoint(string id, EndpointType endpoint);

		#endregion
	}
}
