namespace BradaLio.Common.Token {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://flower.com/docs/ws/api/token", ConfigurationName="Token.TokenWSService")]
    public interface TokenWSService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/token/generate", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/token/generate", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/token/generate", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        generateResponse1 generate(generate request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/token/generate", ReplyAction="*")]
        System.Threading.Tasks.Task<generateResponse1> generateAsync(generate request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/token/generateWithDuration", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/token/generateWithDuration", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/token/generateWithDuration", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        generateWithDurationResponse1 generateWithDuration(generateWithDuration request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/token/generateWithDuration", ReplyAction="*")]
        System.Threading.Tasks.Task<generateWithDurationResponse1> generateWithDurationAsync(generateWithDuration request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/token/generateForDocuments", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/token/generateForDocuments", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/token/generateForDocuments", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        generateForDocumentsResponse1 generateForDocuments(generateForDocuments request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/token/generateForDocuments", ReplyAction="*")]
        System.Threading.Tasks.Task<generateForDocumentsResponse1> generateForDocumentsAsync(generateForDocuments request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/token/generateForFiles", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/token/generateForFiles", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/token/generateForFiles", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        generateForFilesResponse1 generateForFiles(generateForFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/token/generateForFiles", ReplyAction="*")]
        System.Threading.Tasks.Task<generateForFilesResponse1> generateForFilesAsync(generateForFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/token/validate", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/token/validate", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/token/validate", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        validateResponse1 validate(validate request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/token/validate", ReplyAction="*")]
        System.Threading.Tasks.Task<validateResponse1> validateAsync(validate request);
    }
}
