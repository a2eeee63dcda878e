/*
 * Adjusts every reply of a web-style operation: it blanks the Server header, adds CORS headers
 * allowing any origin and any header, and answers OPTIONS preflight requests with 200. The other
 * three hooks do nothing, and returning null passes no correlation state.
 */
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net;

namespace BradaLioConfigurationUI
{
    public class MyModifyResponseBehavior : IDispatchMessageInspector, IClientMessageInspector
    {
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            return null;
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, System.ServiceModel.InstanceContext instanceContext)
        {
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            var context = WebOperationContext.Current;
            // WebOperationContext.Current is null outside web-style HTTP operations, so such
            // replies are left untouched.
            if (context != null)
            {
                context.OutgoingResponse.Headers.Add("Server", string.Empty);
                context.OutgoingResponse.Headers.Add("Access-Control-Allow-Origin", "*");
                context.OutgoingResponse.Headers.Add("Access-Control-Allow-Headers", "*");
                if (context.IncomingRequest.Method == "OPTIONS")
                {
                    context.OutgoingResponse.StatusCode = HttpStatusCode.OK;
                }
            }
        }
    }
}
