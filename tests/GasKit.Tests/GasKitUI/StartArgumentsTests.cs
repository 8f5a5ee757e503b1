using LibCommonCs.Helpers;
using Xunit;

namespace GasKit.Tests.GasKitUI
{
    public class StartArgumentsTests
    {
        // MainWindow.InitApp opens the inter-process channel named by the start argument AppInterProcess.
        [Fact]
        public void StartArgumentsNameTheInterProcessChannel()
        {
            var args = new CommandLineArgsHelper(new[] { "-AppInterProcess", "\"Chan1\"", "/Flag", "--Log=gk.log" });

            Assert.True(args.IsValid("AppInterProcess"));
            Assert.Equal("Chan1", args["AppInterProcess"]);
            Assert.Equal(string.Empty, args["Flag"]);
            Assert.Equal("gk.log", args["Log"]);
            Assert.False(args.IsValid("Missing"));
        }
    }
}
