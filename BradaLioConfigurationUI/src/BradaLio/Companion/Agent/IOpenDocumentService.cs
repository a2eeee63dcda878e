/*
 * Declares four operations over WCF's web HTTP model. status is reached by GET and answers with a
 * JSON boolean, while the other three take a JSON body by POST and answer with a JSON Result.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace BradaLio.Companion.Agent
{
    /// <summary>
    /// The local agent's REST contract, called in JSON by the server's web pages.
    /// </summary>
    [ServiceContract]
    public interface IOpenDocumentService
    {
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        bool status();

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Result edit(OpenRequest request);

        /// <summary>
        /// With no UriTemplate, the URI path is the operation name, so this one is reached as
        /// SendEmail, with a capital S.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Result SendEmail(OpenRequest request);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Result accept(AcceptRequest request);
    }
}
