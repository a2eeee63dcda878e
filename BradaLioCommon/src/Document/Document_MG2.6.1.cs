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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/domain/exception")]
    public partial class AbstractBaseFaultType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/domain/exception")]
    public partial class TechnicalBaseFaultType : AbstractBaseFaultType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/domain/document")]
    public partial class Document {
        
        /// <remarks/>
        public string id;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public ComponentData data;
        
        /// <remarks/>
        public DocumentFile[] files;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/domain/component")]
    public partial class ComponentData {
        
        /// <remarks/>
        public string status;
        
        /// <remarks/>
        public string classId;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/domain/file")]
    public partial class DocumentFile {
        
        /// <remarks/>
        public string id;
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        public string FormatCode;
        
        /// <remarks/>
        public byte[] Content;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class addFilesRequest {
        
        /// <remarks/>
        public string documentId;
        
        /// <remarks/>
        public DocumentFile[] files;
        
        /// <remarks/>
        public bool replace;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class getFilesRequest {
        
        /// <remarks/>
        public string id;
        
        /// <remarks/>
        public bool includeContent;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class searchRequest {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class searchResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class deleteFilesRequest {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class deleteFilesResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class deleteResponse {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class getFileRequest {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2070.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class getFileResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class addFiles {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public addFilesRequest addFilesRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class addFilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="addFilesResponse", Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public DocumentFile[] addFilesResponse1;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class get {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("id", IsNullable=false)]
        public string[] getRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getResponse", Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public Document[] getResponse1;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class search1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public searchRequest searchRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class searchResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public searchResponse searchResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteFiles {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public deleteFilesRequest deleteFilesRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteFilesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public deleteFilesResponse deleteFilesResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class delete {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("id", IsNullable=false)]
        public string[] deleteRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public deleteResponse deleteResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFile {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public getFileRequest getFileRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFileResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public getFileResponse getFileResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFiles {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public getFilesRequest getFilesRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getFilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getFilesResponse", Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public DocumentFile[] getFilesResponse1;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class create {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public Document[] createRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class createResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="createResponse", Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public Document[] createResponse1;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class update {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public Document[] updateRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateResponse", Namespace="http://flower.com/docs/ws/api/document", Order=0)]
        public Document[] updateResponse1;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class addMetadata {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class addMetadataResponse {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class CommonToResultItemBean1 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class DocumentToResultItemBean {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class FileToResultItemBean {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class FolderToResultItemBean {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class TaskToResultItemBean {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class VirtualFolderToResultItemBean {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class deleteMetadata {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class getMetadata {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class Folder {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class Task {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class VirtualFolder {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class getVersionsResponse {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class DocumentVersion {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class FileVersion {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class TaskVersion {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class deleteLinksResponse {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class FlowerTask {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class updateMetadata {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class updateMetadataResponse {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class addLinks {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class deleteMetadataResponse {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class addLinksResponse {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://flower.com/docs/ws/api/document")]
    public partial class deleteLinks {
    }
}
