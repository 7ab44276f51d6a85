/*
 * WCF contract formatted with XmlSerializer that exposes one parameterless operation,
 * AcquireToken, which returns nothing.
 */
using System.ServiceModel;

namespace FTM.Services.Wcf
{
	[ServiceContract(Namespace = "http://service.genealogy.example")]
	[ExceptionMarshallingBehavior]
    [XmlSerializerFormat]
	public interface ITokenService
	{
		#region Methods

		[OperationContract]
		void AcquireToken();

		#endregion
	}
}
