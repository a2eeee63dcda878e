using System.Diagnostics;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;

namespace BradaLio.Common.Document {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DocumentWSServiceClient : System.ServiceModel.ClientBase<BradaLio.Common.Document.DocumentWSService>, BradaLio.Common.Document.DocumentWSService {
        public DocumentWSServiceClient() {
        }
        
        public DocumentWSServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DocumentWSServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DocumentWSServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DocumentWSServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        BradaLio.Common.Document.addFilesResponse BradaLio.Common.Document.DocumentWSService.addFiles(BradaLio.Common.Document.addFiles request) {
            return base.Channel.addFiles(request);
        }
        
        public BradaLio.Common.Document.DocumentFile[] addFiles(BradaLio.Common.Document.addFilesRequest addFilesRequest) {
            BradaLio.Common.Document.addFiles inValue = new BradaLio.Common.Document.addFiles();
            inValue.addFilesRequest = addFilesRequest;
            BradaLio.Common.Document.addFilesResponse retVal = ((BradaLio.Common.Document.DocumentWSService)(this)).addFiles(inValue);
            return retVal.addFilesResponse1;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BradaLio.Common.Document.addFilesResponse> BradaLio.Common.Document.DocumentWSService.addFilesAsync(BradaLio.Common.Document.addFiles request) {
            return base.Channel.addFilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<BradaLio.Common.Document.addFilesResponse> addFilesAsync(BradaLio.Common.Document.addFilesRequest addFilesRequest) {
            BradaLio.Common.Document.addFiles inValue = new BradaLio.Common.Document.addFiles();
            inValue.addFilesRequest = addFilesRequest;
            return ((BradaLio.Common.Document.DocumentWSService)(this)).addFilesAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        BradaLio.Common.Document.getResponse BradaLio.Common.Document.DocumentWSService.get(BradaLio.Common.Document.get request) {
            return base.Channel.get(request);
        }
        
        public BradaLio.Common.Document.Document[] get(string[] getRequest) {
            BradaLio.Common.Document.get inValue = new BradaLio.Common.Document.get();
            inValue.getRequest = getRequest;
            BradaLio.Common.Document.getResponse retVal = ((BradaLio.Common.Document.DocumentWSService)(this)).get(inValue);
            return retVal.getResponse1;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BradaLio.Common.Document.getResponse> BradaLio.Common.Document.DocumentWSService.getAsync(BradaLio.Common.Document.get request) {
            return base.Channel.getAsync(request);
        }
        
        public System.Threading.Tasks.Task<BradaLio.Common.Document.getResponse> getAsync(string[] getRequest) {
            BradaLio.Common.Document.get inValue = new BradaLio.Common.Document.get();
            inValue.getRequest = getRequest;
            return ((BradaLio.Common.Document.DocumentWSService)(this)).getAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        BradaLio.Common.Document.searchResponse1 BradaLio.Common.Document.DocumentWSService.search(BradaLio.Common.Document.search1 request) {
            return base.Channel.search(request);
        }
        
        public BradaLio.Common.Document.searchResponse search(BradaLio.Common.Document.searchRequest searchRequest) {
            BradaLio.Common.Document.search1 inValue = new BradaLio.Common.Document.search1();
            inValue.searchRequest = searchRequest;
            BradaLio.Common.Document.searchResponse1 retVal = ((BradaLio.Common.Document.DocumentWSService)(this)).search(inValue);
            return retVal.searchResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BradaLio.Common.Document.searchResponse1> BradaLio.Common.Document.DocumentWSService.searchAsync(BradaLio.Common.Document.search1 request) {
            return base.Channel.searchAsync(request);
        }
        
        public System.Threading.Tasks.Task<BradaLio.Common.Document.searchResponse1> searchAsync(BradaLio.Common.Document.searchRequest searchRequest) {
            BradaLio.Common.Document.search1 inValue = new BradaLio.Common.Document.search1();
            inValue.searchRequest = searchRequest;
            return ((BradaLio.Common.Document.DocumentWSService)(this)).searchAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        BradaLio.Common.Document.deleteFilesResponse1 BradaLio.Common.Document.DocumentWSService.deleteFiles(BradaLio.Common.Document.deleteFiles request) {
            return base.Channel.deleteFiles(request);
        }
        
        public BradaLio.Common.Document.deleteFilesResponse deleteFiles(BradaLio.Common.Document.deleteFilesRequest deleteFilesRequest) {
            BradaLio.Common.Document.deleteFiles inValue = new BradaLio.Common.Document.deleteFiles();
            inValue.deleteFilesRequest = deleteFilesRequest;
            BradaLio.Common.Document.deleteFilesResponse1 retVal = ((BradaLio.Common.Document.DocumentWSService)(this)).deleteFiles(inValue);
            return retVal.deleteFilesResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BradaLio.Common.Document.deleteFilesResponse1> BradaLio.Common.Document.DocumentWSService.deleteFilesAsync(BradaLio.Common.Document.deleteFiles request) {
            return base.Channel.deleteFilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<BradaLio.Common.Document.deleteFilesResponse1> deleteFilesAsync(BradaLio.Common.Document.deleteFilesRequest deleteFilesRequest) {
            BradaLio.Common.Document.deleteFiles inValue = new BradaLio.Common.Document.deleteFiles();
            inValue.deleteFilesRequest = deleteFilesRequest;
            return ((BradaLio.Common.Document.DocumentWSService)(this)).deleteFilesAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        BradaLio.Common.Document.deleteResponse1 BradaLio.Common.Document.DocumentWSService.delete(BradaLio.Common.Document.delete request) {
            return base.Channel.delete(request);
        }
        
        public BradaLio.Common.Document.deleteResponse delete(string[] deleteRequest) {
            BradaLio.Common.Document.delete inValue = new BradaLio.Common.Document.delete();
            inValue.deleteRequest = deleteRequest;
            BradaLio.Common.Document.deleteResponse1 retVal = ((BradaLio.Common.Document.DocumentWSService)(this)).delete(inValue);
            return retVal.deleteResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BradaLio.Common.Document.deleteResponse1> BradaLio.Common.Document.DocumentWSService.deleteAsync(BradaLio.Common.Document.delete request) {
            return base.Channel.deleteAsync(request);
        }
        
        public System.Threading.Tasks.Task<BradaLio.Common.Document.deleteResponse1> deleteAsync(string[] deleteRequest) {
            BradaLio.Common.Document.delete inValue = new BradaLio.Common.Document.delete();
            inValue.deleteRequest = deleteRequest;
            return ((BradaLio.Common.Document.DocumentWSService)(this)).deleteAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        BradaLio.Common.Document.getFileResponse1 BradaLio.Common.Document.DocumentWSService.getFile(BradaLio.Common.Document.getFile request) {
            return base.Channel.getFile(request);
        }
        
        public BradaLio.Common.Document.getFileResponse getFile(BradaLio.Common.Document.getFileRequest getFileRequest) {
            BradaLio.Common.Document.getFile inValue = new BradaLio.Common.Document.getFile();
            inValue.getFileRequest = getFileRequest;
            BradaLio.Common.Document.getFileResponse1 retVal = ((BradaLio.Common.Document.DocumentWSService)(this)).getFile(inValue);
            return retVal.getFileResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BradaLio.Common.Document.getFileResponse1> BradaLio.Common.Document.DocumentWSService.getFileAsync(BradaLio.Common.Document.getFile request) {
            return base.Channel.getFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<BradaLio.Common.Document.getFileResponse1> getFileAsync(BradaLio.Common.Document.getFileRequest getFileRequest) {
            BradaLio.Common.Document.getFile inValue = new BradaLio.Common.Document.getFile();
            inValue.getFileRequest = getFileRequest;
            return ((BradaLio.Common.Document.DocumentWSService)(this)).getFileAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        BradaLio.Common.Document.getFilesResponse BradaLio.Common.Document.DocumentWSService.getFiles(BradaLio.Common.Document.getFiles request) {
            return base.Channel.getFiles(request);
        }
        
        public BradaLio.Common.Document.DocumentFile[] getFiles(BradaLio.Common.Document.getFilesRequest getFilesRequest) {
            BradaLio.Common.Document.getFiles inValue = new BradaLio.Common.Document.getFiles();
            inValue.getFilesRequest = getFilesRequest;
            BradaLio.Common.Document.getFilesResponse retVal = ((BradaLio.Common.Document.DocumentWSService)(this)).getFiles(inValue);
            return retVal.getFilesResponse1;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BradaLio.Common.Document.getFilesResponse> BradaLio.Common.Document.DocumentWSService.getFilesAsync(BradaLio.Common.Document.getFiles request) {
            return base.Channel.getFilesAsync(request);
        }
        
        public System.Threading.Tasks.Task<BradaLio.Common.Document.getFilesResponse> getFilesAsync(BradaLio.Common.Document.getFilesRequest getFilesRequest) {
            BradaLio.Common.Document.getFiles inValue = new BradaLio.Common.Document.getFiles();
            inValue.getFilesRequest = getFilesRequest;
            return ((BradaLio.Common.Document.DocumentWSService)(this)).getFilesAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        BradaLio.Common.Document.createResponse BradaLio.Common.Document.DocumentWSService.create(BradaLio.Common.Document.create request) {
            return base.Channel.create(request);
        }
        
        public BradaLio.Common.Document.Document[] create(BradaLio.Common.Document.Document[] createRequest) {
            BradaLio.Common.Document.create inValue = new BradaLio.Common.Document.create();
            inValue.createRequest = createRequest;
            BradaLio.Common.Document.createResponse retVal = ((BradaLio.Common.Document.DocumentWSService)(this)).create(inValue);
            return retVal.createResponse1;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BradaLio.Common.Document.createResponse> BradaLio.Common.Document.DocumentWSService.createAsync(BradaLio.Common.Document.create request) {
            return base.Channel.createAsync(request);
        }
        
        public System.Threading.Tasks.Task<BradaLio.Common.Document.createResponse> createAsync(BradaLio.Common.Document.Document[] createRequest) {
            BradaLio.Common.Document.create inValue = new BradaLio.Common.Document.create();
            inValue.createRequest = createRequest;
            return ((BradaLio.Common.Document.DocumentWSService)(this)).createAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        BradaLio.Common.Document.updateResponse BradaLio.Common.Document.DocumentWSService.update(BradaLio.Common.Document.update request) {
            return base.Channel.update(request);
        }
        
        public BradaLio.Common.Document.Document[] update(BradaLio.Common.Document.Document[] updateRequest) {
            BradaLio.Common.Document.update inValue = new BradaLio.Common.Document.update();
            inValue.updateRequest = updateRequest;
            BradaLio.Common.Document.updateResponse retVal = ((BradaLio.Common.Document.DocumentWSService)(this)).update(inValue);
            return retVal.updateResponse1;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BradaLio.Common.Document.updateResponse> BradaLio.Common.Document.DocumentWSService.updateAsync(BradaLio.Common.Document.update request) {
            return base.Channel.updateAsync(request);
        }
        
        public System.Threading.Tasks.Task<BradaLio.Common.Document.updateResponse> updateAsync(BradaLio.Common.Document.Document[] updateRequest) {
            BradaLio.Common.Document.update inValue = new BradaLio.Common.Document.update();
            inValue.updateRequest = updateRequest;
            return ((BradaLio.Common.Document.DocumentWSService)(this)).updateAsync(inValue);
        }
    }
}
