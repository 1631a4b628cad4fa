/*
 * Writes a 200 KiB file of seeded random bytes under the work folder. Both the file path call and
 * the package call of the stream consumer must return it byte for byte.
 */
using System;
using System.IO;
using SELDANOR.Deploy.Soldavik.Stubs;
using Xunit;

namespace SELDANOR.Deploy.Soldavik.Consumer.Tests
{
    public class StreamServiceConsumerTests
    {
        public StreamServiceConsumerTests()
        {
            Stubs.Open();
        }

        [Fact]
        public void StreamsAFileOfThisMachineAndASoftwarePackage()
        {
            var taskId = Guid.NewGuid();
            var package = Path.Combine(StubHosts.WorkFolder, "processors", "p1", taskId + ".zip");
            Directory.CreateDirectory(Path.GetDirectoryName(package));
            var content = new byte[200 * 1024];
            new Random(1).NextBytes(content);
            File.WriteAllBytes(package, content);

            Assert.Equal(content, Read(new StreamServiceConsumer("localhost:8732").GetFileStream(package)));
            Assert.Equal(content, Read(new StreamServiceConsumer("localhost:8732", "processors/p1").GetPackageStream(taskId)));
        }

        static byte[] Read(Stream stream)
        {
            using (stream)
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }
    }
}
