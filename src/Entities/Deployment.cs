/*
 * Declares the deployment data contracts. Company, Domain and AdminUser carry the members marked
 * DataMember. The other classes and the ComponentTypes enum are empty, so those classes serialize
 * with no content and the enum has no named values.
 */
using System;
using System.Runtime.Serialization;

namespace SELDANOR.Platform.Entities.Deployment
{
    /// <summary>
    /// A company of an environment
    /// </summary>
    [DataContract]
    public class Company
    {
        /// <summary>
        /// Company's Id, Code and Name are the only members that get serialized.
        /// </summary>
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// A domain of an environment
    /// </summary>
    [DataContract]
    public class Domain
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// A user of a company's databases
    /// </summary>
    [DataContract]
    public class AdminUser
    {
        /// <summary>
        /// UserName is AdminUser's only serialized member.
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
    }

    [DataContract]
    public class InstallResult { }

    [DataContract]
    public class ClientPackage { }

    [DataContract]
    public class ComponentVersion { }

    [DataContract]
    public class ApplicationVersion { }

    [DataContract]
    public class Component { }

    [DataContract]
    public class ConfigurationFile { }

    [DataContract]
    public class DatabasesToRun { }

    public enum ComponentTypes { }

    [DataContract]
    public class DeployPackage { }

    [DataContract]
    public class ClientComponent { }
}
