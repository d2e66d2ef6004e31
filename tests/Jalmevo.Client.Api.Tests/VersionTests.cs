/*
 * Checks that the product string embeds the assembly's own version, read by reflection, and that
 * the API version is the fixed string 1.8.0. with its trailing dot.
 */
using System.Reflection;
using Jalmevo.Client.Api;
using Xunit;

namespace Jalmevo.Client.Api.Tests
{
    public class VersionTests
    {
        [Fact]
        public void ProductVersionNamesProductCodeAndAssemblyVersion()
        {
            var version = typeof(JalmevoSdkProduct).Assembly.GetName().Version.ToString();

            Assert.Equal($"Jalmevo-SDK: COM версия {version}", JalmevoSdkProduct.GetProductVerstionForSdk());
            Assert.Equal("1.8.0.", JalmevoApiVersion.Version);
        }
    }
}
