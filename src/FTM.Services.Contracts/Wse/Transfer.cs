/*
 * Declares the SOAP contract of a file transfer service. Two document-style operations with
 * wrapped parameters return an AuthorizationType for download or upload, and a third takes file
 * details and returns an EndpointType.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using FTM.Services.Shared;

namespace FTM.Services.Wse
{
    [System.Web.Services.WebServiceAttribute(Namespace="urn:service.genealogy.example/Transfer", Name="TransferService")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TransferService", ConformsTo=WsiProfiles.BasicProfile1_1, EmitConformanceClaims=true)]
    public interface ITransferService
    {
        [System.Web.Services.WebMethodAttribute(MessageName="AuthorizeDownload")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Transfer/AuthorizeDownload", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        AuthorizationType AuthorizeDownload(string fileID);
        
        /// <summary>
        /// fileSize is a long, so sizes beyond the 32-bit range serialize without overflow.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AuthorizeUpload")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Transfer/AuthorizeUpload", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        AuthorizationType AuthorizeUpload(string destination, long fileSize);
        
        [System.Web.Services.WebMethodAttribute(MessageName="FinalizeUpload")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Transfer/FinalizeUpload", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        EndpointType FinalizeUpload(string fileID, string mimeType, string filename, string destination);
    }
}
