using System.Runtime.Serialization;

namespace BradaLio.Companion.Agent
{
    /// <summary>
    /// A file name and format code for which the page asks whether an application can open it.
    /// </summary>
    [DataContract]
    public class AcceptRequest
    {
        [DataMember]
        public string name;

        [DataMember]
        public string formatCode;
    }
}
