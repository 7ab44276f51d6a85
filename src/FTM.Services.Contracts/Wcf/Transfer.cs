/*
 * WCF file-transfer contract that authorizes a download by file ID or an upload by destination and
 * size, and finalizes an upload with its MIME type and name to return an endpoint.
 */
using System.ServiceModel;
using FTM.Services.Shared;

namespace FTM.Services.Wcf
{
	[ServiceContract(Namespace = "http://service.genealogy.example")]
	[ExceptionMarshallingBehavior]
    [XmlSerializerFormat]
	public interface ITransferService
	{
		#region Methods

		[OperationContract]
		AuthorizationType AuthorizeDownload(string fileID);

		[OperationContract]
		AuthorizationType AuthorizeUpload(string destination, long fileSize);

		[OperationContract]
		EndpointType FinalizeUpload(string fileID, string mimeType, string filename,  string destination);

		#endregion
	}
}
