using System;
using System.ServiceModel;

namespace SELDANOR.Web
{
    /// <summary>
    /// Runs one call on a WCF client and takes care of the client's lifetime
    /// </summary>
    public static class UsingServiceClient
    {
        /// <summary>
        /// Runs the action on the client, then closes it; where the call or the close fails the
        /// client is aborted and the exception reaches the caller
        /// </summary>
        public static void Do<T>(T client, Action<T> action) where T : ICommunicationObject
        {
            try
            {
                action(client);
                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }
    }
}
