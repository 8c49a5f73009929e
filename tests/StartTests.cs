/*
 * Checks that a new mForm shows the expected title and that the save button's image is loaded from
 * its resources.
 */
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests {
    public class StartTests {
        [Fact]
        public void FormOpensWithResourcesAndVersionInTitle() {
            using (mForm form = new mForm()) {
                Assert.Equal("WaterMarker Resizer v. 0.2.0", form.Text);
                Assert.NotNull(form.Find<Button>("buttonSave").Image);
            }
        }
    }
}
