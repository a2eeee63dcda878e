/*
 * Builds WCF clients for the document, token and authentication services from the current
 * application configuration. Each call reads the configuration again and returns a new client.
 * Document and token endpoints carry the authenticator token twice, as a query parameter and as a
 * SOAP address header, while the authentication endpoint carries neither.
 */
using System.ServiceModel;
using BradaLio.Common.Document;
using BradaLio.Common.Token;
using BradaLio.Common.Authentication;
using System.ServiceModel.Channels;

namespace BradaLio.Common.Utils
{
    public class ServiceBuilder
    {
        public static DocumentWSServiceClient Document()
        {
            var configuration = AppConfigurationManager.GetConfiguration();
            EndpointAddress address = BuildEndpointAddress(configuration, "document");
            return new DocumentWSServiceClient(BuildHTTPBinding(configuration), address);
        }

        internal static TokenWSServiceClient Token()
        {
            var configuration = AppConfigurationManager.GetConfiguration();
            EndpointAddress address = BuildEndpointAddress(configuration, "token");
            return new TokenWSServiceClient(BuildHTTPBinding(configuration), address);
        }

        internal static AuthenticationWSServiceClient Authentication()
        {
            var configuration = AppConfigurationManager.GetConfiguration();
            EndpointAddress address = new EndpointAddress(GetCoreURI(configuration) + "authentication");
            return new AuthenticationWSServiceClient(BuildHTTPBinding(configuration), address);
        }

        private static EndpointAddress BuildEndpointAddress(AppConfiguration configuration, string serviceName)
        {
            string token = configuration.GetAuthenticatorToken();
            var tokenHeader = AddressHeader.CreateAddressHeader("token", "flower", token);
            // The service name is appended with no separator, so the core URI must already end in
            // a slash; for example, a core URI ending in "services/" and "token" give
            // ".../services/token?token=" followed by the token.
            var url = GetCoreURI(configuration) + serviceName + "?token=" + token;
            return new EndpointAddress(new System.Uri(url), tokenHeader);
        }

        private static Binding BuildHTTPBinding(AppConfiguration configuration)
        {
            var binding = new BasicHttpBinding();

            var url = GetCoreURI(configuration);
            // Only an https core URI switches the binding to transport (TLS) security with no
            // client credential; any other URI keeps BasicHttpBinding's default of no security.
            if (url.StartsWith("https"))
            {
	            binding.Security.Mode = BasicHttpSecurityMode.Transport;
	            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
            }

            // Increases binding max receivedMessageSize
            binding.MaxReceivedMessageSize = 12800000;

            // Works around Mono, where a call made on a UI thread can wait for its reply forever:
            // see NoSynchronizationContextBindingElement.
            CustomBinding withoutContext = new CustomBinding(binding);
            // Index 0 puts this element at the top of the channel stack, above every element
            // copied from the basic binding, so it applies before them.
            withoutContext.Elements.Insert(0, new NoSynchronizationContextBindingElement());
            return withoutContext;
        }

        private static string GetCoreURI(AppConfiguration configuration)
        {
            // With no web-service URI set (null or empty), services are reached under the GUI URI
            // plus "plugins/services/"; the two are joined directly, so the GUI URI needs a
            // trailing slash.
            if (string.IsNullOrEmpty(configuration.GetWSUri()))
            {
                return configuration.GetGUIUri() + "plugins/services/";
            }
            
            return configuration.GetWSUri();            
        }
    }
}
