/*
 * Drives mForm's save button end to end. Save sets the output folder by reflection, width 60,
 * quality 50 and the text "Hi", then fires the handler and returns the expected output path: the
 * photo's own file name in that folder. The saved JPEG is then checked for size, band,
 * quantisation table, EXIF tags, and that it is the only file in the folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests {
    public class SaveTests {
        static string NewFolder() {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        static string Save(string photo, string folder) {
            using (mForm form = new mForm()) {
                form.OpenPicture(photo);
                form.Set("save_folder", folder);
                form.Find<NumericUpDown>("numericUpDownResize").Value = 60;
                form.Find<NumericUpDown>("numericUpDownCompLevel").Value = 50;
                form.Find<CheckBox>("checkBoxUseTextWater").Checked = true;
                form.Find<TextBox>("textBoxWaterText").Text = "Hi";
                form.Fire("buttonSave_Click");
            }
            return Path.Combine(folder, Path.GetFileName(photo));
        }

        [Fact]
        public void SavesResizedStampedPhotoAtQualityWithItsExif() {
            string folder = NewFolder();
            string saved = Save(Path.GetFullPath("photo.jpg"), folder);

            byte[] bytes = File.ReadAllBytes(saved);
            // at quality 50 libjpeg writes its standard luminance table, whose first step is 16
            int dqt = 0;
            while (bytes[dqt] != 0xFF || bytes[dqt + 1] != 0xDB) dqt++;
            // The byte five past the DQT marker comes after the two marker bytes, the two length
            // bytes and the precision and table id byte, so it is the first entry of the table.
            Assert.Equal(16, bytes[dqt + 5]);
            using (Bitmap img = new Bitmap(saved)) {
                Assert.Equal(new Size(60, 45), img.Size);
                Assert.True(img.GetPixel(1, 43).GetBrightness() < 0.2f);
                // A light pixel at the top left shows the band covers only the bottom rows.
                Assert.True(img.GetPixel(1, 1).GetBrightness() > 0.3f);
                // Tags 0x010F and 0x0110 are the EXIF Make and Model, expected to carry over from
                // photo.jpg.
                Assert.Equal("TestCam\0", Encoding.ASCII.GetString(img.GetPropertyItem(0x010F).Value));
                Assert.Equal("Model 1\0", Encoding.ASCII.GetString(img.GetPropertyItem(0x0110).Value));
            }
            Assert.Equal(new[] { saved }, Directory.GetFiles(folder));
        }

        [Fact]
        public void SavesGrayscalePhotoWithoutMetadataResizedAndStamped() {
            // a 40x30 grayscale JPEG, which GDI+ opens with an indexed pixel format
            string folder = NewFolder();
            string saved = Save(Path.GetFullPath("gray.jpg"), folder);

            using (Bitmap img = new Bitmap(saved)) {
                // The 40 by 30 source is enlarged to width 60, so resizing applies upward as well.
                Assert.Equal(new Size(60, 45), img.Size);
                Assert.True(img.GetPixel(1, 43).GetBrightness() < 0.2f);
                Assert.Empty(img.PropertyIdList);
            }
            Assert.Equal(new[] { saved }, Directory.GetFiles(folder));
        }

        [Fact]
        public void SaveFailsAndWritesNothingWhenTheOverlayCannotBeRead() {
            string folder = NewFolder();
            using (mForm form = new mForm()) {
                form.OpenPicture(Path.GetFullPath("photo.jpg"));
                form.Set("save_folder", folder);
                form.Set("water_file", Path.Combine(folder, "missing.png"));
                // Invoking by reflection wraps the handler's error in a TargetInvocationException,
                // so the real error is its inner exception.
                Exception error = Assert.Throws<TargetInvocationException>(() => form.Fire("buttonSave_Click"));
                Assert.IsType<FileNotFoundException>(error.InnerException);
            }
            // An empty folder shows the failure leaves no partial or temporary file behind.
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
