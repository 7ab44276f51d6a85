/*
 * SOAP web service contract for the same two admin operations as the WCF IAdminService, bound to
 * WS-I Basic Profile 1.1 with wrapped document messages.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

namespace FTM.Services.Wse
{

	[WebServiceBinding(Name = "Admin", EmitConformanceClaims = true, ConformsTo = WsiProfiles.BasicProfile1_1)]
	[WebService(Namespace = "urn:service.genealogy.example/Admin", Name = "AdminService")]
	public interface IAdminService
	{
		/// <summary>
		/// Each SOAP action is the service namespace plus the message name, so the two must change
		/// together.
		/// </summary>
		[WebMethod(MessageName = "GetImageURL")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Admin/GetImageURL", ParameterStyle = SoapParameterStyle.Wrapped)]
		string GetImageURL(string moniker);

		[WebMethod(MessageName = "UpdateRepository")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Admin/UpdateRepository", ParameterStyle = SoapParameterStyle.Wrapped)]
		void UpdateRepository();
	}
}
