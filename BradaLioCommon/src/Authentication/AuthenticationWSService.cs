namespace BradaLio.Common.Authentication {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://flower.com/docs/ws/api/authentication", ConfigurationName="Authentication.AuthenticationWSService")]
    public interface AuthenticationWSService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/authentication/login", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/authentication/login", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/authentication/login", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        loginResponse1 login(login request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/authentication/login", ReplyAction="*")]
        System.Threading.Tasks.Task<loginResponse1> loginAsync(login request);
    }
}
