/*
 * Declares five empty request data contract classes; with no members, each one serializes with no
 * content.
 */
using System.Runtime.Serialization;

namespace SELDANOR.Platform.Entities.Deployment.Requests
{
    [DataContract]
    public class ApplicationInstallRequest { }

    [DataContract]
    public class InstallRequest { }

    [DataContract]
    public class AgentRequest { }

    [DataContract]
    public class ApplyConfigurationRequest { }

    [DataContract]
    public class VerifySettingsRequest { }
}
