using System.Globalization;
using System.Linq;
using System.Reflection;
using GasKitUI.Services;
using Xunit;

namespace GasKit.Tests.GasKitUI
{
    public class ResourcesTests
    {
        // The screens, messages and enum converters read their texts through GasKitUI.Properties.Resources;
        // each of its keys must be in the resources shipped in GasKitUI.exe.
        [Fact]
        public void EveryStringTheResourcesClassReadsIsShipped()
        {
            var assembly = typeof(StartUpInfoProvider).Assembly;
            var resources = assembly.GetType("GasKitUI.Properties.Resources", true);
            var properties = resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(p => p.PropertyType == typeof(string))
                .ToList();

            Assert.True(properties.Count > 6000);
            var missing = properties.Where(p => p.GetValue(null) == null).Select(p => p.Name).ToList();
            Assert.Empty(missing);

            var culture = resources.GetProperty("Culture", BindingFlags.Static | BindingFlags.NonPublic);
            culture.SetValue(null, CultureInfo.InvariantCulture);
            Assert.Equal("Команда доступа к памяти КТС-БТ неразрешена",
                resources.GetProperty("ResCode_res_err_bct_sber_Err39", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
        }
    }
}
