using System.Runtime.Serialization;

namespace SELDANOR.Common
{
    /// <summary>
    /// The answer of a service call: its result and, on failure, the failure's code
    /// </summary>
    [DataContract]
    public class Response<T>
    {
        /// <summary>
        /// The call's result
        /// </summary>
        [DataMember]
        public T Result { get; set; }

        /// <summary>
        /// The failure's code
        /// </summary>
        [DataMember]
        public int Code { get; set; }
    }
}
