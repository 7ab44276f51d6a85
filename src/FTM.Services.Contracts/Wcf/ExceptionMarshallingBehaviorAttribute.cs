/*
 * Acts as a contract behaviour that, once applied, registers itself as an error handler on the
 * channel dispatcher. Exceptions escaping a service operation then reach the client as a typed
 * fault. Only the dispatch side is hooked, and the same instance is both behaviour and handler. It
 * keeps no per-call state.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace FTM.Services.Wcf
{
	/// <summary>
	///     Turns an exception thrown by a service operation into a <see cref="FaultException{ServiceFault}" /> carrying its message.
	/// </summary>
	[AttributeUsage(AttributeTargets.Interface)]
	public class ExceptionMarshallingBehaviorAttribute : Attribute, IContractBehavior, IErrorHandler
	{
		#region IContractBehavior

		public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
		}

		public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
		{
			dispatchRuntime.ChannelDispatcher.ErrorHandlers.Add(this);
		}

		public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
		{
		}

		#endregion

		#region IErrorHandler

		public bool HandleError(Exception error)
		{
			// Returning false leaves WCF's default error handling in place, which can abort the
			// session and instance context.
			return false;
		}

		public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
		{
			// Faults the operation raised itself, typed or not, pass through unchanged so their
			// own detail is kept.
			if (error is FaultException)
			{
				return;
			}

			// The message fills both the detail and the reason; for example,
			// InvalidOperationException("sync refused") arrives as FaultException<ServiceFault>
			// whose Detail.Message is "sync refused".
			var exception = new FaultException<ServiceFault>(new ServiceFault { Message = error.Message }, error.Message);
			fault = Message.CreateMessage(version, exception.CreateMessageFault(), exception.Action);
		}

		#endregion
	}
}
