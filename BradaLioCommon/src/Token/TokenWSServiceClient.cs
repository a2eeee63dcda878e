using System.Diagnostics;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading.Tasks;
using System.CodeDom.Compiler;

namespace BradaLio.Common.Token {
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class TokenWSServiceClient : ClientBase<TokenWSService>, TokenWSService {
        public TokenWSServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        generateResponse1 TokenWSService.generate(generate request) {
            return base.Channel.generate(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<generateResponse1> TokenWSService.generateAsync(generate request) {
            return base.Channel.generateAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        generateWithDurationResponse1 TokenWSService.generateWithDuration(generateWithDuration request) {
            return base.Channel.generateWithDuration(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<generateWithDurationResponse1> TokenWSService.generateWithDurationAsync(generateWithDuration request) {
            return base.Channel.generateWithDurationAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        generateForDocumentsResponse1 TokenWSService.generateForDocuments(generateForDocuments request) {
            return base.Channel.generateForDocuments(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<generateForDocumentsResponse1> TokenWSService.generateForDocumentsAsync(generateForDocuments request) {
            return base.Channel.generateForDocumentsAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        generateForFilesResponse1 TokenWSService.generateForFiles(generateForFiles request) {
            return base.Channel.generateForFiles(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<generateForFilesResponse1> TokenWSService.generateForFilesAsync(generateForFiles request) {
            return base.Channel.generateForFilesAsync(request);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        validateResponse1 TokenWSService.validate(validate request) {
            return base.Channel.validate(request);
        }
        
        public validateResponse validate(validateRequest validateRequest) {
            validate inValue = new validate();
            inValue.validateRequest = validateRequest;
            validateResponse1 retVal = ((TokenWSService)(this)).validate(inValue);
            return retVal.validateResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        Task<validateResponse1> TokenWSService.validateAsync(validate request) {
            return base.Channel.validateAsync(request);
        }
    }
}
