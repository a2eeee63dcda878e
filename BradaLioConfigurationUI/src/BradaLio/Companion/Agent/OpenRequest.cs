using System.Runtime.Serialization;

namespace BradaLio.Companion.Agent
{
    /// <summary>
    /// A server document to open, with the GUI URI and scope of the page that asks for it.
    /// </summary>
    [DataContract]
    public class OpenRequest
    {
        [DataMember]
        public string id;

        [DataMember]
        public string gui;

        [DataMember]
        public string scope;
    }
}
