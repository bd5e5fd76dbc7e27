/*
 * Base of the hand-written device service proxies (062 LogInformationProxy): a WCF client for contract T whose operations
 * are called by name through Invoke. A channel that has faulted or failed to communicate is aborted and replaced by a
 * new one from the same factory before the next call, so one broken connection does not disable the proxy.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;

namespace Privovio.Common.ExceptionHandlingProxy
{
    public abstract class ExceptionHandlingProxyBase<T> : IDisposable where T : class
    {
        private readonly object channelLock = new object();
        private readonly ChannelFactory<T> channelFactory;
        private T channel;

        protected ExceptionHandlingProxyBase()
            : this("*")
        {
        }

        /// <summary>The client endpoint of the application configuration with this name ("" or "*": the one for T).</summary>
        protected ExceptionHandlingProxyBase(string endpointConfigurationName)
        {
            channelFactory = new ChannelFactory<T>(string.IsNullOrEmpty(endpointConfigurationName) ? "*" : endpointConfigurationName);
        }

        protected ExceptionHandlingProxyBase(string endpointConfigurationName, string remoteAddress)
        {
            channelFactory = new ChannelFactory<T>(string.IsNullOrEmpty(endpointConfigurationName) ? "*" : endpointConfigurationName, new EndpointAddress(remoteAddress));
        }

        protected ExceptionHandlingProxyBase(Binding binding, EndpointAddress remoteAddress)
        {
            channelFactory = new ChannelFactory<T>(binding, remoteAddress);
        }

        /// <summary>The client endpoint of a component's own configuration file (not the application's).</summary>
        protected ExceptionHandlingProxyBase(string endpointConfigurationName, System.Configuration.Configuration dllConfig)
        {
            channelFactory = new ConfigurationChannelFactory<T>(endpointConfigurationName, dllConfig, null);
        }

        public ChannelFactory<T> ChannelFactory { get { return channelFactory; } }

        /// <summary>The channel the next call goes through (created when there is none or the last one broke).</summary>
        public IClientChannel InnerChannel { get { return (IClientChannel)Channel; } }

        protected T Channel
        {
            get
            {
                lock (channelLock)
                {
                    ICommunicationObject current = channel as ICommunicationObject;
                    if (current == null || current.State == CommunicationState.Faulted || current.State == CommunicationState.Closed)
                    {
                        if (current != null)
                        {
                            current.Abort();
                        }
                        channel = channelFactory.CreateChannel();
                    }
                    return channel;
                }
            }
        }

        /// <summary>Calls the contract operation of this name with these arguments on the current channel. A fault the service
        /// sent is passed on as is; on a communication failure or time-out the channel is dropped (the next call opens a new one)
        /// and the exception passed on.</summary>
        protected TResult Invoke<TResult>(string operationName, params object[] parameters)
        {
            T current = Channel;
            MethodInfo operation = typeof(T).GetMethod(operationName);
            if (operation == null)
            {
                throw new InvalidOperationException(typeof(T).Name + " has no operation " + operationName);
            }
            try
            {
                return (TResult)operation.Invoke(current, parameters);
            }
            catch (TargetInvocationException ex)
            {
                Exception inner = ex.InnerException ?? ex;
                if (!(inner is FaultException) && (inner is CommunicationException || inner is TimeoutException))
                {
                    Drop(current);
                }
                throw inner;
            }
        }

        private void Drop(T broken)
        {
            lock (channelLock)
            {
                ((ICommunicationObject)broken).Abort();
                if (ReferenceEquals(channel, broken))
                {
                    channel = null;
                }
            }
        }

        /// <summary>Closes the current channel and the factory (aborts them when closing fails).</summary>
        public void Close()
        {
            lock (channelLock)
            {
                ICommunicationObject current = channel as ICommunicationObject;
                channel = null;
                try
                {
                    if (current != null && current.State == CommunicationState.Opened) current.Close();
                    else if (current != null) current.Abort();
                    if (channelFactory.State == CommunicationState.Opened) channelFactory.Close();
                    else channelFactory.Abort();
                }
                catch (CommunicationException) { channelFactory.Abort(); }
                catch (TimeoutException) { channelFactory.Abort(); }
            }
        }

        void IDisposable.Dispose() { Close(); }
    }
}
