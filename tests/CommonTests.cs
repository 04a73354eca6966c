using System;
using ClassLibrary;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TORRORO.Tests
{
    public class ChecksumTests
    {
        [Fact]
        public void SumsFromOffsetToEndIndexModulo256()
        {
            byte[] bytes = { 9, 200, 100, 1, 7 };
            Assert.Equal((byte)((200 + 100 + 1) % 256), Checksum.checksum(bytes, 1, 4));
        }
    }
}
