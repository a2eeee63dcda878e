using System.Diagnostics;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace BradaLio.Common.Authentication {
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class AuthenticationWSServiceClient : ClientBase<AuthenticationWSService>, AuthenticationWSService {
        public AuthenticationWSServiceClient() {
        }
        
        public AuthenticationWSServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuthenticationWSServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationWSServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthenticationWSServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        loginResponse1 AuthenticationWSService.login(login request) {
            return base.Channel.login(request);
        }
        
        public loginResponse login(loginRequest loginRequest) {
            login inValue = new login();
            inValue.loginRequest = loginRequest;
            loginResponse1 retVal = ((AuthenticationWSService)(this)).login(inValue);
            return retVal.loginResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loginResponse1> AuthenticationWSService.loginAsync(login request) {
            return base.Channel.loginAsync(request);
        }
        
        public System.Threading.Tasks.Task<loginResponse1> loginAsync(loginRequest loginRequest) {
            login inValue = new login();
            inValue.loginRequest = loginRequest;
            return ((AuthenticationWSService)(this)).loginAsync(inValue);
        }
    }
}
