/*
 * Checks that a DataContractSerializer round trip keeps the exception's message and all three
 * response properties. Also checks that GetObjectData throws ArgumentNullException for a null
 * SerializationInfo.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace Pegasus.HMRCRestInterfaces.Tests
{
    public class HMRCRestExceptionTests
    {
        [Fact]
        public void SerializationKeepsResponseValues()
        {
            var original = new HMRCRestException("refused")
            {
                ResponseCode = 403,
                ResponseContent = "{\"code\":\"FORBIDDEN\"}",
                ResponseIsLocal = true
            };
            var serializer = new DataContractSerializer(typeof(HMRCRestException));
            var stream = new MemoryStream();

            serializer.WriteObject(stream, original);
            // Rewinds the stream so that ReadObject reads from the start of the data just written,
            // not from its end.
            stream.Position = 0;
            var copy = (HMRCRestException)serializer.ReadObject(stream);

            Assert.Equal("refused", copy.Message);
            Assert.Equal(403, copy.ResponseCode);
            Assert.Equal("{\"code\":\"FORBIDDEN\"}", copy.ResponseContent);
            Assert.True(copy.ResponseIsLocal);
        }

        [Fact]
        public void GetObjectDataRejectsNullInfo()
        {
#pragma warning disable SYSLIB0051
            // SYSLIB0051 is suppressed because GetObjectData belongs to the legacy serialization
            // API, which newer .NET marks obsolete.
            Assert.Throws<ArgumentNullException>(
                () => new HMRCRestException().GetObjectData(null, new StreamingContext()));
#pragma warning restore SYSLIB0051
        }
    }
}
