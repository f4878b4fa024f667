using Frame;
using Xunit;

namespace Tests.Frame_
{
    // Pole display (客显) on a serial port: without the device the call fails quietly, as on a till with no display.
    [Collection("global_Set")]
    public class DevicesTests
    {
        [Fact]
        public void PoleDisplayWithoutThePortFailsQuietly()
        {
            global_Set.sCustomerDisplayBrand = "none";
            PoleDisplayer.Display("12.50", PoleDisplayType._8位VFD顾客显屏_启凯G07B, "/dev/ttyS99", "2400");
        }
    }
}
