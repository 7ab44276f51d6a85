/*
 * WCF synchronization contract formatted with XmlSerializer, using Guid sync IDs and long tree
 * IDs. It matches IMultiSyncService except that it has no CancelSync, names its listing operation
 * ListMemeberTrees, and returns a SyncToken rather than a Guid from FinalizeMediaSyncUpload and
 * FinalizeSyncImport. OperationContract sets no Name, so renaming any method changes its operation
 * name on the wire.
 */
using System;
using System.ServiceModel;
using FTM.Services.Shared;

namespace FTM.Services.Wcf
{
	[ServiceContract(Namespace = "http://service.genealogy.example")]
    [XmlSerializerFormat]
	[ExceptionMarshallingBehavior]
	public interface ISyncService
	{
		#region Methods

		[OperationContract]
		void AbortSync(Guid syncId);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		void AuthorizeSync(SyncOperation operation);

		[OperationContract]
		void BeginExportIds(Guid syncId, string filename);

		[OperationContract]
		Guid BeginFullIncrementalSync(Guid syncId, string projectName);

		[OperationContract]
		Guid BeginIncrementalSync(Guid syncId, string projectName);

		[OperationContract]
		Guid BeginSyncExport(long treeId, string treeName);

		/// <summary>
		/// CheckSyncStatus, EndIncrementalSync and EndSyncImport return a SyncStatus; the other End
		/// operations return nothing.
		/// </summary>
		[OperationContract]
		SyncStatus CheckSyncStatus(Guid syncId);

		[OperationContract]
		SyncStatus EndIncrementalSync(Guid syncId);

		[OperationContract]
		void EndMediaSync(Guid syncId);

		[OperationContract]
		void EndSyncExport(Guid syncId);

		[OperationContract]
		SyncStatus EndSyncImport(Guid syncId);

		[OperationContract]
		void FinalizeIncrementalSync(string fileId, string fileName, Guid syncId, Guid transactionId);

		[OperationContract]
		void FinalizeIncrementalValidate(string fileId, Guid syncId);

		/// <summary>
		/// Returns a SyncToken where IMultiSyncService returns a Guid, so callers of one contract
		/// cannot reuse the other's result handling here.
		/// </summary>
		[OperationContract]
		SyncToken FinalizeMediaSyncUpload(string userDocStoreFileId, string fileName, long treeId);

		[OperationContract]
		SyncToken FinalizeSyncImport(string fileId, string fileName, string projectName, string treeName, int treeRights, bool excludeFromSearch);

		[OperationContract]
		string GetDownloadUrl(Guid syncId);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		MemberTreeAttributes GetSyncAttributes(long treeId);

		[OperationContract]
		MemberTreeAttributes GetTreeAttributes(long treeId);

		[OperationContract]
		AuthorizationType GetUploadAuthorization();

		[OperationContract]
		MemberTreeAttributes[] ListMemeberTrees();

		[OperationContract]
		void RemoveSync(Guid syncId, long treeId);

		[OperationContract]
		void RemoveTree(long treeId);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		Guid ResetSync(long treeId, DateTime lastSync);

		[OperationContract]
		int UpdateInterval();

		#endregion
	}
}
