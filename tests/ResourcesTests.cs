/*
 * Checks the generated Resources class that the viewer reads. The background and each static
 * non-public Bitmap property must load. Keys built from a decimal model number must resolve only
 * from 400 to 611. A culture with no resources of its own must fall back to the neutral ones.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using SA_MP_Vehicle_List.Properties;
using Xunit;

namespace VehicleList.Tests {
    public class ResourcesTests {
        [Fact]
        public void BackgroundIsAPicture() {
            Assert.IsType<Bitmap>(Resources.abstract_white_desktop_background);
        }

        [Fact]
        public void EveryPicturePropertyFindsItsEntry() {
            PropertyInfo[] pictures = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToArray();
            // The models 400 to 611 give 212 pictures, plus the background, making 213.
            Assert.Equal(213, pictures.Length);
            Assert.All(pictures, p => Assert.IsType<Bitmap>(p.GetValue(null)));
        }

        [Fact]
        public void ModelNumbersFrom400To611HavePictures() {
            // A decimal such as 400m turns into "400", so this builds the same key as
            // NumericUpDown.Value in the viewer.
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("Vehicle_" + 400m, Resources.Culture));
            Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("Vehicle_" + 611m, Resources.Culture));
            Assert.Null(Resources.ResourceManager.GetObject("Vehicle_" + 399m, Resources.Culture));
            Assert.Null(Resources.ResourceManager.GetObject("Vehicle_" + 612m, Resources.Culture));
        }

        [Fact]
        public void ACultureWithoutResourcesFallsBackToTheNeutralOnes() {
            CultureInfo uiCulture = CultureInfo.CurrentUICulture;
            try {
                Resources.Culture = new CultureInfo("de-DE");
                Assert.IsType<Bitmap>(Resources.Vehicle_400);
                // With Culture null, the lookup uses CurrentUICulture instead.
                Resources.Culture = null;
                CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
                Assert.IsType<Bitmap>(Resources.Vehicle_611);
            } finally {
                Resources.Culture = null;
                CultureInfo.CurrentUICulture = uiCulture;
            }
        }
    }
}
