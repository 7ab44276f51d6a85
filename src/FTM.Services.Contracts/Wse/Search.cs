/*
 * SOAP web service form of the search contract, bound to WS-I Basic Profile 1.1, exposing eight of
 * the WCF search operations with wrapped document messages. It has no PersonType-based status
 * calls, no hint push or pull, and no GetDenyUrls.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using FTM.Services.Shared;

namespace FTM.Services.Wse
{

	/// <summary>
	/// The binding is named SearchService, the same as the service name, whereas the Admin and
	/// Locator bindings use short names.
	/// </summary>
	[WebServiceBinding(Name = "SearchService", EmitConformanceClaims = true, ConformsTo = WsiProfiles.BasicProfile1_1)]
	[WebService(Namespace = "urn:service.genealogy.example/Search", Name = "SearchService")]
	public interface ISearchService
	{
		#region Methods

		/// <summary>
		/// Each action is the urn namespace with the message name appended; for example,
		/// urn:service.genealogy.example/Search plus /FetchRecord.
		/// </summary>
		[WebMethod(MessageName = "FetchRecord")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Search/FetchRecord", ParameterStyle = SoapParameterStyle.Wrapped)]
		RecordType FetchRecord(int providerId, string moniker);

		[WebMethod(MessageName = "GetHint")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Search/GetHint", ParameterStyle = SoapParameterStyle.Wrapped)]
		HintType GetHint(int providerId, SearchCriteriaType criteria);

		/// <summary>
		/// Takes HintCriteriaType directly; unlike the WCF contract, no known-type registration is
		/// declared here.
		/// </summary>
		[WebMethod(MessageName = "GetHintFiltered")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Search/GetHintFiltered", ParameterStyle = SoapParameterStyle.Wrapped)]
		HintType GetHintFiltered(int providerId, HintCriteriaType criteria);

		[WebMethod(MessageName = "GetProviders")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Search/GetProviders", ParameterStyle = SoapParameterStyle.Wrapped)]
		SearchProviderType[] GetProviders();

		/// <summary>
		/// Context is a free string and status a plain int, the same as in GetRecordStatus and
		/// SetRecordStatus.
		/// </summary>
		[WebMethod(MessageName = "GetRecordsByStatus")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Search/GetRecordsByStatus", ParameterStyle = SoapParameterStyle.Wrapped)]
		string[] GetRecordsByStatus(int providerId, string context, int status);

		[WebMethod(MessageName = "GetRecordStatus")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Search/GetRecordStatus", ParameterStyle = SoapParameterStyle.Wrapped)]
		int GetRecordStatus(int providerId, string moniker, string context);

		[WebMethod(MessageName = "GetTemplate")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Search/GetTemplate", ParameterStyle = SoapParameterStyle.Wrapped)]
		SearchTemplateType GetTemplate(int providerId, SearchCriteriaType criteria);

		[WebMethod(MessageName = "SetRecordStatus")]
		[SoapDocumentMethod(Action = "urn:service.genealogy.example/Search/SetRecordStatus", ParameterStyle = SoapParameterStyle.Wrapped)]
		void SetRecordStatus(int providerId, string moniker, string context, int status);

		#endregion
	}
}
