/*
 * Reflects a sample WebService that implements ILocatorService into WSDL and checks its Locator
 * binding. The binding must hold exactly one operation, GetEndpoint, with the expected SOAP
 * action.
 */
using System.Linq;
using System.Web.Services;
using System.Web.Services.Description;
using FTM.Services.Shared;
using FTM.Services.Wse;
using Xunit;

namespace FTM.Services.Tests
{
	public class WseTests
	{
		[Fact]
		public void LocatorServiceReflectsIntoWsdlWithItsSoapAction()
		{
			var reflector = new ServiceDescriptionReflector();
			reflector.Reflect(typeof(LocatorService), "http://127.0.0.1/Locator.asmx");

			// Reflection may yield several descriptions, and Bindings returns null for a missing
			// name, so exactly one description must define Locator.
			var binding = reflector.ServiceDescriptions.Cast<ServiceDescription>().Select(d => d.Bindings["Locator"]).Single(b => null != b);
			var getEndpoint = Assert.Single(binding.Operations.Cast<OperationBinding>());
			Assert.Equal("GetEndpoint", getEndpoint.Name);
			Assert.Equal("urn:service.genealogy.example/Locator/GetEndpoint", ((SoapOperationBinding)getEndpoint.Extensions.Find(typeof(SoapOperationBinding))).SoapAction);
		}

		public class LocatorService : WebService, ILocatorService
		{
			public EndpointType GetEndpoint(string id, byte[] data)
			{
				return new EndpointType();
			}
		}
	}
}
