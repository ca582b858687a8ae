using System.Runtime.InteropServices;
using GUIWorker.Utils;
using Xunit;

namespace Tests
{
    public class GUIWorkerExceptionsTests
    {
        [Fact]
        public void SPropValueMarshalsAsMapiNeeds()
        {
            Assert.Equal(16, Marshal.SizeOf(typeof(SPropValue)));
            Assert.Equal(8, (int)Marshal.OffsetOf(typeof(SPropValue), "Value"));
        }
    }
}
