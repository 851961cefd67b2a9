using EPControl;
using Xunit;

namespace LANDAVAN.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Smoke()
        {
            HW200 hw = new HW200();
            Assert.NotNull(hw.ImageIcon);
            Assert.Equal(0, hw.HealthInfo().Length == 0 ? 1 : 0);
            using (frmHW200 f = new frmHW200()) { }
        }
    }
}
