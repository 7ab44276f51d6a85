/*
 * Hosts AdminService over basic HTTP on a free loopback port, then calls it back through a client
 * channel built for the same address and binding, printing one image address per command-line
 * argument. The host must be open before the channel is used, and the factory is closed before the
 * using block disposes the host.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using FTM.Services.Wcf;

namespace AdminServiceExample
{
	internal static class Program
	{
		#region Methods

		private static void Main(string[] args)
		{
			// Binding port 0 lets the operating system pick a free port; the listener is stopped
			// right after its port is read, so the service host can bind it.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var address = new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/Admin");
			listener.Stop();

			using (var host = new ServiceHost(typeof(AdminService), address))
			{
				var endpoint = host.AddServiceEndpoint(typeof(IAdminService), new BasicHttpBinding(), "");
				// Mono does not read contract behaviours from the interface's attributes; .NET Framework does.
				if (!endpoint.Contract.Behaviors.Contains(typeof(ExceptionMarshallingBehaviorAttribute)))
				{
					endpoint.Contract.Behaviors.Add(new ExceptionMarshallingBehaviorAttribute());
				}
				host.Open();

				var factory = new ChannelFactory<IAdminService>(new BasicHttpBinding(), new EndpointAddress(address));
				var admin = factory.CreateChannel();
				foreach (var moniker in args)
				{
					Console.WriteLine(moniker + ": " + admin.GetImageURL(moniker));
				}
				factory.Close();
			}
		}

		#endregion
	}
}
