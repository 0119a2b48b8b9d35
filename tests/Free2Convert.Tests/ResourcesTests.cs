/*
 * Tests the static resource class: each non-public static Bitmap property must return a bitmap,
 * and lookups under the fr-FR culture must find a known image by name and return null for an
 * unknown name.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Free2Convert.Properties;
using Xunit;

namespace Free2Convert.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryImagePropertyReturnsABitmap() {
            var images = typeof(Resources)
                .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap))
                .ToList();
            // Pins the count, so adding or removing an image resource fails here until this number
            // is updated.
            Assert.Equal(19, images.Count);
            foreach (var image in images) {
                Assert.IsType<Bitmap>(image.GetValue(null));
            }
        }

        [Fact]
        public void LookupUnderACultureFallsBackToTheNeutralImage() {
            var before = Resources.Culture;
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                var image = Resources.ResourceManager.GetObject("Untitled-1 copy", Resources.Culture);
                Assert.IsType<Bitmap>(image);
                Assert.Null(Resources.ResourceManager.GetObject("nosuch", Resources.Culture));
            } finally {
                // Culture is static state shared by every caller, so it is restored for later
                // tests.
                Resources.Culture = before;
            }
        }
    }
}
