using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace BradaLio.Common.Token
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class generate
    {
        [MessageBodyMember(Namespace = "http://flower.com/docs/ws/api/token", Order = 0)]
        public generateRequest generateRequest;

        public generate()
        {
        }

        public generate(generateRequest generateRequest)
        {
            this.generateRequest = generateRequest;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class generateResponse1
    {
        [MessageBodyMember(Namespace = "http://flower.com/docs/ws/api/token", Order = 0)]
        public generateResponse generateResponse;

        public generateResponse1()
        {
        }

        public generateResponse1(generateResponse generateResponse)
        {
            this.generateResponse = generateResponse;
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1098.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://flower.com/docs/domain/exception")]
    public class AbstractBaseFaultType
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1098.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://flower.com/docs/ws/api/token")]
    public class generateRequest
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1098.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://flower.com/docs/ws/api/token")]
    public class generateResponse
    {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1098.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://flower.com/docs/ws/api/token")]
    public class validateRequest
    {
        public string token;
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.6.1098.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://flower.com/docs/ws/api/token")]
    public class validateResponse
    {
        public bool valid;
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class validate
    {
        [MessageBodyMember(Namespace = "http://flower.com/docs/ws/api/token", Order = 0)]
        public validateRequest validateRequest;
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class validateResponse1
    {
        [MessageBodyMember(Namespace = "http://flower.com/docs/ws/api/token", Order = 0)]
        public validateResponse validateResponse;
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class generateWithDuration
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class generateWithDurationResponse1
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class generateForDocuments
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class generateForDocumentsResponse1
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class generateForFiles
    {
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class generateForFilesResponse1
    {
    }
}
