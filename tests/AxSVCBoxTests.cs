namespace AxSVCBoxLib.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class AxSVCBoxTests
    {
        [Fact]
        public void MethodBeforeAttachThrowsNamingTheMethod()
        {
            using (var box = new AxSVCBox())
            {
                var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => box.Start());
                Assert.Equal("Invoke:Start", error.ToString());
            }
        }
    }
}
