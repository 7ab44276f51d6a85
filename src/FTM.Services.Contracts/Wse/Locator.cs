/*
 * SOAP web service contract exposing only GetEndpoint from the WCF locator, with WS-I Basic
 * Profile 1.1 conformance; its action is the service namespace followed by /GetEndpoint.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using FTM.Services.Shared;

namespace FTM.Services.Wse
{

	[WebServiceBinding(Name = "Locator", EmitConformanceClaims = true, ConformsTo = WsiProfiles.BasicProfile1_1)]
	[WebService(Namespace = "urn:service.genealogy.example/Locator", Name = "LocatorService")]
	public interface ILocatorService
	{
		#region Methods

		[WebMethod(MessageName = "GetEndpoint")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Locator/GetEndpoint", ParameterStyle = SoapParameterStyle.Wrapped)]
		EndpointType GetEndpoint(string id, byte[] data);

		#endregion
	}
}
