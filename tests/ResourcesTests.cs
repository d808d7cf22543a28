/*
 * Checks the Resources accessors by reflection and by direct calls: each resource property yields
 * a non-null value of its declared type, a culture set on Resources.Culture still yields the
 * invariant values, and a lookup by name agrees with the typed property.
 */
namespace ObnoNor.Tests {
    using System.Globalization;
    using System.Reflection;
    using ObnoNor.Properties;
    using Xunit;
    
    public class ResourcesTests {
        
        [Fact]
        public void EveryPropertyReturnsAValueOfItsDeclaredType() {
            int count = 0;
            foreach (PropertyInfo property in typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)) {
                // These two static properties are the lookup machinery, not resources, so they are
                // skipped and left out of the count.
                if (property.Name == "ResourceManager" || property.Name == "Culture") {
                    continue;
                }
                object value = property.GetValue(null, null);
                Assert.True(value != null, property.Name + " is missing from the resource table");
                Assert.IsType(property.PropertyType, value);
                count++;
            }
            Assert.Equal(64, count);
        }
        
        [Fact]
        public void CultureWithNoTableOfItsOwnFallsBackToNeutralValues() {
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal("fr-FR", Resources.Culture.Name);
                Assert.Equal(Resources.ResourceManager.GetString("MarketTitle", CultureInfo.InvariantCulture), Resources.MarketTitle);
                Assert.Equal(97, Resources.Logo97x97.Width);
            }
            finally {
                // Culture is static state shared by every caller, so resetting it in finally keeps
                // a failed assertion from leaving fr-FR set for later tests.
                Resources.Culture = null;
            }
        }
        
        [Fact]
        public void LookupsByNameGoThroughTheOneResourceManager() {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Equal(Resources.HotLine, Resources.ResourceManager.GetString("HotLine"));
        }
    }
}
