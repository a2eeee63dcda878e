using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;

namespace BradaLioConfigurationUI
{
    /// <summary>
    /// Puts MyModifyResponseBehavior on every reply of the endpoint it is added to.
    /// Mono's webHttp dispatcher, which runs the program here, differs from .NET's in two things
    /// that inspector relies on: it hands an OPTIONS request to the operation of the same address,
    /// and it writes WebOperationContext's outgoing response into the reply before the inspectors
    /// run. So an OPTIONS request reaches no operation here, and what the inspector sets on the
    /// outgoing response is copied into the reply after it.
    /// </summary>
    public class MyEndPointBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new MyModifyResponseBehavior());
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new OutgoingResponseCopier());
            foreach (DispatchOperation operation in endpointDispatcher.DispatchRuntime.Operations)
            {
                if (operation.Invoker != null)
                {
                    operation.Invoker = new PreflightInvoker(operation.Invoker);
                }
            }
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        private class OutgoingResponseCopier : IDispatchMessageInspector
        {
            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                return null;
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
                object property;
                if (WebOperationContext.Current == null || !reply.Properties.TryGetValue(HttpResponseMessageProperty.Name, out property))
                {
                    return;
                }
                HttpResponseMessageProperty response = (HttpResponseMessageProperty)property;
                OutgoingWebResponseContext outgoing = WebOperationContext.Current.OutgoingResponse;
                foreach (string name in outgoing.Headers.AllKeys)
                {
                    response.Headers[name] = outgoing.Headers[name];
                }
                if (outgoing.StatusCode != 0)
                {
                    response.StatusCode = outgoing.StatusCode;
                }
            }
        }

        private class PreflightInvoker : IOperationInvoker
        {
            private readonly IOperationInvoker invoker;

            public PreflightInvoker(IOperationInvoker invoker)
            {
                this.invoker = invoker;
            }

            public bool IsSynchronous
            {
                get { return invoker.IsSynchronous; }
            }

            public object[] AllocateInputs()
            {
                return invoker.AllocateInputs();
            }

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                if (WebOperationContext.Current.IncomingRequest.Method == "OPTIONS")
                {
                    outputs = new object[0];
                    return null;
                }
                return invoker.Invoke(instance, inputs, out outputs);
            }

            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
            {
                return invoker.InvokeBegin(instance, inputs, callback, state);
            }

            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
            {
                return invoker.InvokeEnd(instance, out outputs, result);
            }
        }
    }
}
