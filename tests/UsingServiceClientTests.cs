/*
 * Checks that a call to a port with no listener reaches the caller as a CommunicationException or
 * a type derived from it.
 */
using System;
using System.ServiceModel;
using Xunit;

namespace SELDANOR.Deploy.Soldavik.Consumer.Tests
{
    public class UsingServiceClientTests
    {
        [Fact]
        public void CallToAPortWhereNothingListensReachesTheCallerAsCommunicationException()
        {
            var consumer = new DatabaseServiceConsumer("localhost:1");

            Assert.ThrowsAny<CommunicationException>(() => consumer.GetCompanies(Guid.NewGuid()));
        }
    }
}
