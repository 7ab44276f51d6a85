/*
 * WCF search contract keyed by an integer provider ID, formatted with XmlSerializer. It covers
 * provider and template discovery, hint retrieval, hint push and pull, record fetch, deny URLs,
 * and getting or setting record status by either a string context or a PersonType context.
 */
using System.ServiceModel;
using FTM.Services.Shared;

namespace FTM.Services.Wcf
{
	[ServiceContract(Namespace = "http://service.genealogy.example")]
    [XmlSerializerFormat]
	[ExceptionMarshallingBehavior]
	[ServiceKnownType(typeof(HintCriteriaType))]
	public interface ISearchService
	{
		#region Methods

		[OperationContract]
		RecordType FetchRecord(int providerId, string moniker);

		[OperationContract]
		string[] GetDenyUrls();

		[OperationContract]
		HintType GetHint(int providerId, SearchCriteriaType criteria);

		[OperationContract]
		HintType GetHintFiltered(int providerId, HintCriteriaType criteria);

		/// <summary>
		/// Status values are plain ints; these Person variants take a PersonType context where
		/// GetRecordsByStatus and GetRecordStatus take a string.
		/// </summary>
		[OperationContract]
		string[] GetPersonRecordsByStatus(int providerId, PersonType context, int status);

		[OperationContract]
		int GetPersonRecordStatus(int providerId, string moniker, PersonType context);
        
		[OperationContract]
		SearchProviderType[] GetProviders();

		[OperationContract]
		string[] GetRecordsByStatus(int providerId, string context, int status);

		[OperationContract]
		int GetRecordStatus(int providerId, string moniker, string context);

		[OperationContract]
		SearchTemplateType GetTemplate(int providerId, SearchCriteriaType criteria);

		[OperationContract]
		void PullHints(int providerId, PersonType[] people);

		[OperationContract]
		void PushHints(int providerId, PersonType[] people);

		[OperationContract]
		void SetPersonRecordStatus(int providerId, string moniker, PersonType context, int status);

		[OperationContract]
		void SetRecordStatus(int providerId, string moniker, string context, int status);

		#endregion
	}
}
