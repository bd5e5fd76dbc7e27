using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Privovio.Common
{
	/// <summary>
	/// A custom behavior to work-around .NET problems when using the wsHttpBinding.
	/// </summary>
	public class WorkaroundBehavior : IEndpointBehavior
	{
		/// <summary>
		/// Provides the ability to pass custom data to binding elements to support the contract implementation.
		/// </summary>
		/// <param name="endpoint">The endpoint to modify.</param>
		/// <param name="bindingParameters">The objects that binding elements require to support the behavior.</param>
		/// <remarks>WorkaroundBehavior does not require any binding parameters, so this method does nothing.</remarks>
		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{ }

		/// <summary>
		/// Implements a modification or extension of the client across an endpoint.
		/// </summary>
		/// <param name="endpoint">The endpoint that is to be customized.</param>
		/// <param name="clientRuntime">The client runtime to be customized.</param>
		/// <exception cref="ArgumentNullException">Thrown when <paramref name="clientRuntime" /> is <b>null</b>.</exception>
		/// <remarks>Replaces the invoker of the unhandled callback dispatch operation so that unrecognized actions are answered with an empty message.</remarks>
		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			if (clientRuntime == null)
				throw new ArgumentNullException("clientRuntime");

			clientRuntime.CallbackDispatchRuntime.UnhandledDispatchOperation.Invoker = new UnhandledActionOperationInvoker();
		}

		/// <summary>
		/// Implements a modification or extension of the service across an endpoint.
		/// </summary>
		/// <param name="endpoint">The endpoint that exposes the contract.</param>
		/// <param name="endpointDispatcher">The endpoint dispatcher to be modified or extended.</param>
		/// <remarks>WorkaroundBehavior does not modify service behavior, so this method does nothing.</remarks>
		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
		{ }

		/// <summary>
		/// Implement to confirm that the endpoint meets some intended criteria.
		/// </summary>
		/// <param name="endpoint">The endpoint to validate.</param>
		/// <remarks>
		/// WorkaroundBehavior does not validate the behavior target, so this method does nothing.
		/// </remarks>
		public void Validate(ServiceEndpoint endpoint)
		{}

		/// <summary>
		/// Used to prevent the endpoints from throwing an exception when they receive an action they don't recognize
		/// (e.g. when the service transport layer is using WSAddressing and the client isn't).
		/// </summary>
		class UnhandledActionOperationInvoker : IOperationInvoker
		{
			public bool IsSynchronous
			{
				get
				{
					return true;
				}
			}

			public object[] AllocateInputs()
			{
				return new object[1];
			}

			public object Invoke(object instance, object[] inputs, out object[] outputs)
			{
				outputs = new object[0];
				return Message.CreateMessage(MessageVersion.None, string.Empty);
			}

			public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
			{
				throw new NotImplementedException();
			}

			public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
			{
				throw new NotImplementedException();
			}
		}
	}

	/// <summary>
	/// Implements a custom BindingElement that removes the IReplyChannel shape from a binding.
	/// </summary>
	class DisableIReplyChannelShapeBindingElement : BindingElement
	{
		/// <summary>
		/// Returns this instance as its own clone.
		/// </summary>
		/// <returns>this.</returns>
		public override BindingElement Clone()
		{
			return this;
		}

		/// <summary>
		/// Returns context properties in custom bindings.
		/// </summary>
		/// <typeparam name="T">Type of Context.</typeparam>
		/// <param name="context">Binding Context to retrieve the properties from.</param>
		/// <returns>The properties in the binding context.</returns>
		/// <remarks>This implementation knows nothing about properties, so it returns null.</remarks>
		public override T GetProperty<T>(BindingContext context)
		{
			// This BindingElement knows nothing about properties.
			// Returning null is always acceptable.
			return default(T);
		}

		/// <summary>
		/// Accepts a contextual decision about whether this binding element can build a typed channel listener.
		/// </summary>
		/// <typeparam name="TChannel">Type of the channel.</typeparam>
		/// <param name="context">The BindingContect to evaluate in the custom binding.</param>
		/// <returns>
		///   <b>true</b> if the DisableIReplyChannelShapeBindingElement can build a typed channel listener on the customBinding channel stack; otherwise, <b>false</b>.
		/// </returns>
		/// <remarks>
		/// This implementation is where the work is done.  If the Channel is an IReplyChannel, the method returns false.
		/// Otherwise, it uses the BindingContext to see if an inner listener exists and returns true or false appropriately.
		/// </remarks>
		public override bool CanBuildChannelListener<TChannel>(BindingContext context)
		{
			if (typeof(TChannel) == typeof(IReplyChannel))
			{
				// This element cannot be used to build reply channels.
				// The absence of the elements that implement this interface is what eliminates the IReplyChannel shape from the binding.
				return false;
			}
			// Other channel shapes are not affected.
			return context.CanBuildInnerChannelListener<TChannel>();
		}
	}
}
