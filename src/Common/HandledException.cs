using System;

namespace SELDANOR.Common
{
    /// <summary>
    /// A failure that the library has recognised and explains in its message
    /// </summary>
    [Serializable]
    public class HandledException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public HandledException(string message) : base(message)
        {
        }
    }
}
