using System.Runtime.Serialization;

namespace SELDANOR.Platform.Entities.SSS
{
    /// <summary>
    /// A database of a company
    /// </summary>
    [DataContract]
    public class Database
    {
        [DataMember]
        public string Name { get; set; }
    }
}
