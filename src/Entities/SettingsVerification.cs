/*
 * Declares an empty enum and an empty data contract class, neither with any members.
 */
using System.Runtime.Serialization;

namespace SELDANOR.Platform.Entities.SettingsVerification
{
    public enum ProfileSettingType { }

    [DataContract]
    public class VerificationMessage { }
}
