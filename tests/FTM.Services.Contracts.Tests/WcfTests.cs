/*
 * Exercises the WCF contracts. Every contract must load into a description and yield a client
 * channel. Two in-process services are also hosted on a free loopback port and called through
 * ChannelFactory. Call does the hosting and attaches ExceptionMarshallingBehaviorAttribute when it
 * is absent, so an exception thrown in SyncService reaches the client as
 * FaultException<ServiceFault>. The nested services answer only what the tests call; every other
 * operation throws NotSupportedException.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Description;
using FTM.Services.Shared;
using FTM.Services.Wcf;
using Xunit;

namespace FTM.Services.Tests
{
	public class WcfTests
	{
		[Fact]
		public void EveryContractLoadsAndMakesAClientChannel()
		{
			// CreateChannel opens no connection, so no host is needed; a contract whose
			// description fails to load fails here.
			AssertClient<IAdminService>();
			AssertClient<ILocatorService>();
			AssertClient<ISearchService>();
			AssertClient<ISyncService>();
			AssertClient<IMultiSyncService>();
			AssertClient<ITokenService>();
			AssertClient<ITransferService>();
		}

		[Fact]
		public void HostedContractAnswersThroughChannelFactory()
		{
			// The nested AdminService returns "image:" plus the moniker, so "1234" must come back
			// as "image:1234" through the full host and channel path.
			Assert.Equal("image:1234", Call<IAdminService, AdminService, string>(admin => admin.GetImageURL("1234")));
		}

		[Fact]
		public void ThrownExceptionReachesClientAsServiceFault()
		{
			// AuthorizeSync throws InvalidOperationException, and the marshalling behaviour must
			// turn it into the typed fault that Assert.Throws expects.
			var fault = Assert.Throws<FaultException<ServiceFault>>(() => Call<ISyncService, SyncService, int>(sync =>
			{
				sync.AuthorizeSync(new SyncOperation());
				return 0;
			}));
			// The detail is the ServiceFault filled from the thrown exception's message.
			Assert.Equal("sync refused", fault.Detail.Message);
		}

		private static void AssertClient<T>()
		{
			// The default contract name is the interface name, so this fails if a contract
			// declares a different name.
			Assert.Equal(typeof(T).Name, ContractDescription.GetContract(typeof(T)).Name);
			// No host listens at this address; it only has to be a valid endpoint for building the
			// factory.
			using (var factory = new ChannelFactory<T>(new BasicHttpBinding(), "http://127.0.0.1/" + typeof(T).Name))
			{
				Assert.NotNull(factory.CreateChannel());
			}
		}

		private static TResult Call<TContract, TService, TResult>(Func<TContract, TResult> call)
		{
			// Port 0 makes the operating system assign a free port, which is read and then
			// released so the ServiceHost can bind it.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var address = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
			listener.Stop();

			using (var host = new ServiceHost(typeof(TService), address))
			{
				var endpoint = host.AddServiceEndpoint(typeof(TContract), new BasicHttpBinding(), "");
				// The behaviours collection is keyed by type, so adding a second instance would
				// throw; the check adds it only when it is missing.
				if (!endpoint.Contract.Behaviors.Contains(typeof(ExceptionMarshallingBehaviorAttribute)))
				{
					endpoint.Contract.Behaviors.Add(new ExceptionMarshallingBehaviorAttribute());
				}
				host.Open();
				var factory = new ChannelFactory<TContract>(new BasicHttpBinding(), new EndpointAddress(address));
				try
				{
					// The call runs while the host is open inside the using block, and its result
					// or exception passes straight out.
					return call(factory.CreateChannel());
				}
				finally
				{
					// Abort tears the factory down without a graceful close, so a faulted channel
					// cannot raise a second exception here that would hide the call's own.
					factory.Abort();
				}
			}
		}

		public class AdminService : IAdminService
		{
			public string GetImageURL(string moniker) => "image:" + moniker;

			public void UpdateRepository() => throw new NotSupportedException();
		}

		public class SyncService : ISyncService
		{
			/// <summary>
			/// The fault test expects exactly this message in the fault detail.
			/// </summary>
			public void AuthorizeSync(SyncOperation operation) => throw new InvalidOperationException("sync refused");

			public void AbortSync(Guid syncId) => throw new NotSupportedException();
			public void BeginExportIds(Guid syncId, string filename) => throw new NotSupportedException();
			public Guid BeginFullIncrementalSync(Guid syncId, string projectName) => throw new NotSupportedException();
			public Guid BeginIncrementalSync(Guid syncId, string projectName) => throw new NotSupportedException();
			public Guid BeginSyncExport(long treeId, string treeName) => throw new NotSupportedException();
			public SyncStatus CheckSyncStatus(Guid syncId) => throw new NotSupportedException();
			public SyncStatus EndIncrementalSync(Guid syncId) => throw new NotSupportedException();
			public void EndMediaSync(Guid syncId) => throw new NotSupportedException();
			public void EndSyncExport(Guid syncId) => throw new NotSupportedException();
			public SyncStatus EndSyncImport(Guid syncId) => throw new NotSupportedException();
			public void FinalizeIncrementalSync(string fileId, string fileName, Guid syncId, Guid transactionId) => throw new NotSupportedException();
			public void FinalizeIncrementalValidate(string fileId, Guid syncId) => throw new NotSupportedException();
			public SyncToken FinalizeMediaSyncUpload(string userDocStoreFileId, string fileName, long treeId) => throw new NotSupportedException();
			public SyncToken FinalizeSyncImport(string fileId, string fileName, string projectName, string treeName, int treeRights, bool excludeFromSearch) => throw new NotSupportedException();
			public string GetDownloadUrl(Guid syncId) => throw new NotSupportedException();
			public MemberTreeAttributes GetSyncAttributes(long treeId) => throw new NotSupportedException();
			public MemberTreeAttributes GetTreeAttributes(long treeId) => throw new NotSupportedException();
			public AuthorizationType GetUploadAuthorization() => throw new NotSupportedException();
			public MemberTreeAttributes[] ListMemeberTrees() => throw new NotSupportedException();
			public void RemoveSync(Guid syncId, long treeId) => throw new NotSupportedException();
			public void RemoveTree(long treeId) => throw new NotSupportedException();
			public Guid ResetSync(long treeId, DateTime lastSync) => throw new NotSupportedException();
			public int UpdateInterval() => throw new NotSupportedException();
		}
	}
}
