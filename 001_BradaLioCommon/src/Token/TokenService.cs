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
}
