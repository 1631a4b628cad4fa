using System.Runtime.Serialization;

namespace SELDANOR.Platform.Entities.CopyAction
{
    /// <summary>
    /// A copy action queued on a Soldavik
    /// </summary>
    [DataContract]
    public class Action
    {
        [DataMember]
        public int Id { get; set; }
    }

    /// <summary>
    /// The client's FTP server
    /// </summary>
    [DataContract]
    public class ClientFTP
    {
        [DataMember]
        public string Host { get; set; }
    }
}
