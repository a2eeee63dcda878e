/*
 * The outcome the agent returns as JSON: a success flag and a message, both serialized through
 * their DataMember fields.
 */
using System.Runtime.Serialization;

namespace BradaLio.Companion.Agent
{
    [DataContract]
    public class Result
    {
        [DataMember]
        public bool success;

        [DataMember]
        public string message;

        public Result(bool success, string message)
        {
            this.success = success;
            this.message = message;
        }
    }
}
