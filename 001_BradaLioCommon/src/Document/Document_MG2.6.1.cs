namespace BradaLio.Common.Document {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(addMetadata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(addMetadataResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(searchResponse1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommonToResultItemBean1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentToResultItemBean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileToResultItemBean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderToResultItemBean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskToResultItemBean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualFolderToResultItemBean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteMetadata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getMetadata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Folder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Document))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(File))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Task))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualFolder))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getVersionsResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteLinksResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlowerTask))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateMetadata))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateMetadataResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(addLinks))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(addFilesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFilesResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteMetadataResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(addLinksResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteFilesResponse1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteResponse1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(getFileResponse1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(createResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(updateResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(deleteLinks))]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://flower.com/docs/ws/api/document")]
    public partial class IdentifiableElement {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.2001.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/domain/component")]
    public enum Category {
        
        /// <remarks/>
        DOCUMENT,
        
        /// <remarks/>
        FOLDER,
        
        /// <remarks/>
        TASK,
        
        /// <remarks/>
        VIRTUAL_FOLDER,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://flower.com/docs/ws/api/document", ConfigurationName="Document.DocumentWSService")]
    public interface DocumentWSService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/addFiles", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/document/addFiles", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/document/addFiles", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifiableElement))]
        addFilesResponse addFiles(addFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/addFiles", ReplyAction="*")]
        System.Threading.Tasks.Task<addFilesResponse> addFilesAsync(addFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/get", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/document/get", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/document/get", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifiableElement))]
        getResponse get(get request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/get", ReplyAction="*")]
        System.Threading.Tasks.Task<getResponse> getAsync(get request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/search", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/document/search", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/document/search", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifiableElement))]
        searchResponse1 search(search1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/search", ReplyAction="*")]
        System.Threading.Tasks.Task<searchResponse1> searchAsync(search1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/deleteFiles", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/document/deleteFiles", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/document/deleteFiles", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifiableElement))]
        deleteFilesResponse1 deleteFiles(deleteFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/deleteFiles", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteFilesResponse1> deleteFilesAsync(deleteFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/delete", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/document/delete", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/document/delete", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifiableElement))]
        deleteResponse1 delete(delete request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/delete", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteResponse1> deleteAsync(delete request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/getFile", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/document/getFile", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/document/getFile", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifiableElement))]
        getFileResponse1 getFile(getFile request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/getFile", ReplyAction="*")]
        System.Threading.Tasks.Task<getFileResponse1> getFileAsync(getFile request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/getFiles", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/document/getFiles", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/document/getFiles", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifiableElement))]
        getFilesResponse getFiles(getFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/getFiles", ReplyAction="*")]
        System.Threading.Tasks.Task<getFilesResponse> getFilesAsync(getFiles request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/create", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/document/create", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/document/create", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifiableElement))]
        createResponse create(create request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/create", ReplyAction="*")]
        System.Threading.Tasks.Task<createResponse> createAsync(create request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/update", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(FunctionalBaseFaultType), Action="http://flower.com/service/document/update", Name="FuncFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(TechnicalBaseFaultType), Action="http://flower.com/service/document/update", Name="TechFault", Namespace="http://flower.com/docs/ws/api/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AbstractBaseFaultType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentifiableElement))]
        updateResponse update(update request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://flower.com/service/document/update", ReplyAction="*")]
        System.Threading.Tasks.Task<updateResponse> updateAsync(update request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.2001.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/domain/taskclass")]
    public enum Required {
        
        /// <remarks/>
        NO,
        
        /// <remarks/>
        NOW,
        
        /// <remarks/>
        LATER,
    }
}
