/*
 * Declares ConnectionData, an empty data contract class with no serialized members.
 */
using System.Runtime.Serialization;

namespace SELDANOR.Data
{
    [DataContract]
    public class ConnectionData { }
}
