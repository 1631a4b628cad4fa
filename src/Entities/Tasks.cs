using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SELDANOR.Platform.Entities.Tasks
{
    /// <summary>
    /// The progress of a task and its log lines from the asked log index on
    /// </summary>
    [DataContract]
    public class TaskProgress
    {
        /// <summary>
        /// The task's progress, in percent
        /// </summary>
        [DataMember]
        public int Progress { get; set; }

        /// <summary>
        /// The task's log lines from the asked log index on
        /// </summary>
        [DataMember]
        public List<string> Logs { get; set; }
    }
}
