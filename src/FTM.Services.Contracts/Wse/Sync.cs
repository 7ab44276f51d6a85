/*
 * Declares the SOAP contract of a sync service for ASP.NET web services. Each method carries a web
 * method attribute and a document-style SOAP method attribute, so message names, SOAP actions and
 * the wrapped element layout on the wire are fixed here. Most operations are keyed by a Guid sync
 * id, which two of them return, and a few work on trees keyed by a long tree id.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using FTM.Services.Shared;

namespace FTM.Services.Wse
{
    /// <summary>
    /// The namespace qualifies the wrapper elements in messages, and the binding claims WS-I Basic
    /// Profile 1.1 and writes that claim into the generated WSDL. That profile does not allow
    /// overloaded operations, so each method needs a distinct MessageName.
    /// </summary>
    [System.Web.Services.WebServiceAttribute(Namespace="urn:service.genealogy.example/Sync", Name="SyncService")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SyncService", ConformsTo=WsiProfiles.BasicProfile1_1, EmitConformanceClaims=true)]
    public interface ISyncService
    {
        /// <summary>
        /// With the Wrapped style the arguments travel as child elements of one element named after
        /// the MessageName, and parameter names become element names, so renaming syncId changes
        /// the wire format. Every SOAP action in this interface sits under the Search path, not the
        /// Sync namespace, and clients must send it exactly.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AbortSync")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/AbortSync", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void AbortSync(System.Guid syncId);
        
        /// <summary>
        /// Takes a sync id and a project name yet also returns a Guid, so the id a caller passes to
        /// later calls is a separate result of this operation.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="BeginIncrementalSync")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/BeginIncrementalSync", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        System.Guid BeginIncrementalSync(System.Guid syncId, string projectName);
        
        /// <summary>
        /// Starts from a tree id and name and returns a Guid of the type that the syncId parameters
        /// of the other operations take.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="BeginSyncExport")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/BeginSyncExport", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        System.Guid BeginSyncExport(long treeId, string treeName);
        
        /// <summary>
        /// Returns SyncStatus, the type EndIncrementalSync and EndSyncImport also return, so all
        /// three serialize one status shape.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="CheckSyncStatus")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/CheckSyncStatus", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        SyncStatus CheckSyncStatus(System.Guid syncId);
        
        [System.Web.Services.WebMethodAttribute(MessageName="EndIncrementalSync")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/EndIncrementalSync", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        SyncStatus EndIncrementalSync(System.Guid syncId);
        
        [System.Web.Services.WebMethodAttribute(MessageName="EndSyncExport")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/EndSyncExport", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void EndSyncExport(System.Guid syncId);
        
        [System.Web.Services.WebMethodAttribute(MessageName="EndSyncImport")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/EndSyncImport", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        SyncStatus EndSyncImport(System.Guid syncId);
        
        /// <summary>
        /// Each of the four arguments is a separate named element under the wrapper, so their names
        /// here form the request schema.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="FinalizeIncrementalSync")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/FinalizeIncrementalSync", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void FinalizeIncrementalSync(string fileId, string fileName, System.Guid syncId, System.Guid transactionId);
        
        /// <summary>
        /// Unlike FinalizeIncrementalSync, it takes no sync id and returns a SyncToken. treeRights
        /// is a plain int and excludeFromSearch a bool on the wire, so their meaning is not defined
        /// by this contract.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="FinalizeSyncImport")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/FinalizeSyncImport", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        SyncToken FinalizeSyncImport(string fileId, string fileName, string projectName, string treeName, int treeRights, bool excludeFromSearch);
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetDownloadUrl")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/GetDownloadUrl", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        string GetDownloadUrl(System.Guid syncId);
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetTreeAttributes")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/GetTreeAttributes", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        MemberTreeAttributes GetTreeAttributes(long treeId);
        
        /// <summary>
        /// Takes no arguments, so its request is an empty wrapper element. It returns the same
        /// AuthorizationType as the transfer service's authorize operations.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetUploadAuthorization")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/GetUploadAuthorization", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        AuthorizationType GetUploadAuthorization();
        
        /// <summary>
        /// The MessageName and SOAP action repeat the method name exactly as spelled, so clients
        /// must use that spelling.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="ListMemeberTrees")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/ListMemeberTrees", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        MemberTreeAttributes[] ListMemeberTrees();
        
        /// <summary>
        /// Needs both the sync id and the tree id, whereas RemoveTree takes only the tree id.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="RemoveSync")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/RemoveSync", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void RemoveSync(System.Guid syncId, long treeId);
        
        [System.Web.Services.WebMethodAttribute(MessageName="RemoveTree")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:service.genealogy.example/Search/RemoveTree", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        void RemoveTree(long treeId);
    }
}
