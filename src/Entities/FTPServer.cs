/*
 * Declares FTPServer, a data contract class with no members to serialize.
 */
using System.Runtime.Serialization;

namespace SELDANOR.Platform.Entities
{
    [DataContract]
    public class FTPServer { }
}
