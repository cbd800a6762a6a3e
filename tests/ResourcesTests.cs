/*
 * Checks the Resources class by reflection and direct calls: typed properties return non-null
 * values of their declared type, the ResourceManager is one cached instance, and an unlocalized
 * culture falls back to neutral values.
 */
using System.Drawing;
using System.Globalization;
using System.Reflection;
using UV_DLP_3D_Printer.Properties;
using Xunit;

namespace UV_DLP_3D_Printer.Tests {
    public class ResourcesTests {
        
        [Fact]
        public void EveryPropertyReturnsItsDeclaredType() {
            int count = 0;
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)) {
                if (property.PropertyType != typeof(Bitmap) && property.PropertyType != typeof(Icon) && property.PropertyType != typeof(string)) {
                    continue;
                }
                object value = property.GetValue(null);
                Assert.True(value != null, property.Name + " returned null");
                Assert.IsType(property.PropertyType, value);
                count++;
            }
            // Fixes the number of Bitmap, Icon and string properties, so adding or removing a
            // resource fails here.
            Assert.Equal(126, count);
            Assert.Equal("<GuiConfig />", Resources.GuiConfig.Trim());
        }
        
        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByName() {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("paypal-donate-button"));
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("Refresh-icon"));
            // An unknown name yields null instead of throwing.
            Assert.Null(Resources.ResourceManager.GetObject("no-such-resource"));
        }
        
        [Fact]
        public void CultureFallsBackToNeutralResources() {
            Resources.Culture = new CultureInfo("de-DE");
            try {
                // Under de-DE the property must equal the invariant lookup, showing fallback to
                // neutral resources.
                Assert.Equal(Resources.ResourceManager.GetString("GuiConfig", CultureInfo.InvariantCulture), Resources.GuiConfig);
                Assert.NotNull(Resources.cwlogo_round);
            }
            finally {
                // Culture is static shared state, so it is reset even on failure to keep other
                // tests unaffected.
                Resources.Culture = null;
            }
        }
    }
}
