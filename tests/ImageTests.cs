/*
 * Checks mForm's preview and resizing through FormDriver. Each test sets controls the way a user
 * would, fires the preview click handler and reads pixels of the image placed in pictureBoxMain.
 * Marks are found by brightness alone, so the photos used are plain white, and the text band or
 * the red overlay shows up as a darker spot at one of five probe points.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests {
    public class ImageTests {
        /// <summary>
        /// The order matches the probe points in Marks, and each name completes a radio button name
        /// such as radioButtonWaterPosTL.
        /// </summary>
        static readonly string[] Positions = { "TL", "TR", "BL", "BR", "Center" };

        // a white 200x100 photo, opened in a form that keeps its size
        static mForm OpenWhitePhoto() {
            string photo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".jpg");
            using (Bitmap white = new Bitmap(200, 100)) {
                using (Graphics gfx = Graphics.FromImage(white)) gfx.Clear(Color.White);
                white.Save(photo, ImageFormat.Jpeg);
            }
            mForm form = new mForm();
            form.OpenPicture(photo);
            // With resize unticked the preview stays 200 by 100, so the probe points in Marks fall
            // one pixel inside its corners.
            form.Find<CheckBox>("checkBoxResize").Checked = false;
            return form;
        }

        // the positions, among the five, where the preview is marked by a band or an overlay
        static string Marks(mForm form) {
            form.Fire("pictureBoxMain_Click");
            Bitmap img = (Bitmap)form.Find<PictureBox>("pictureBoxMain").Image;
            int w = img.Width, h = img.Height;
            // For 200 by 100 the points are (1,1), (198,1), (1,98), (198,98) and (100,49), one for
            // each entry of Positions.
            Point[] points = { new Point(1, 1), new Point(w - 2, 1), new Point(1, h - 2), new Point(w - 2, h - 2), new Point(w / 2, h / 2 - 1) };
            // White has brightness 1.0 and the red overlay 0.5, so the 0.6 cutoff tells them
            // apart; one marked corner gives, for example, "TL", and no mark gives an empty
            // string.
            return string.Concat(Positions.Where((p, i) => img.GetPixel(points[i].X, points[i].Y).GetBrightness() < 0.6f));
        }

        [Fact]
        public void PreviewShowsResizedStampedPhotoRebuiltOnEachClick() {
            using (mForm form = new mForm()) {
                form.OpenPicture(Path.GetFullPath("photo.jpg"));
                form.Find<NumericUpDown>("numericUpDownResize").Value = 60;
                form.Find<CheckBox>("checkBoxUseTextWater").Checked = true;
                form.Find<TextBox>("textBoxWaterText").Text = "Hi";
                PictureBox box = form.Find<PictureBox>("pictureBoxMain");

                form.Fire("pictureBoxMain_Click");
                Bitmap first = (Bitmap)box.Image;
                // Width 60 comes from numericUpDownResize, and height 45 keeps photo.jpg's 4:3
                // shape.
                Assert.Equal(new Size(60, 45), first.Size);
                Color band = first.GetPixel(1, 43);
                Assert.True(band.GetBrightness() < 0.2f);
                form.Fire("pictureBoxMain_Click");
                // Comparing against the first click, not a fixed colour, catches any change a
                // repeated click makes to the band.
                Assert.Equal(band, ((Bitmap)box.Image).GetPixel(1, 43));
            }
        }

        [Fact]
        public void ResizeKeepsAspectOnlyWhenTicked() {
            using (mForm form = new mForm()) {
                // With the form's starting settings the width becomes 900, and the height follows
                // as 3000 × 900 / 4000 = 675.
                Assert.Equal(new Size(900, 675), form.ResizeImage(new Bitmap(4000, 3000), "").Size);
                form.Find<CheckBox>("checkBoxResize").Checked = false;
                Assert.Equal(new Size(4000, 3000), form.ResizeImage(new Bitmap(4000, 3000), "").Size);
            }
        }

        [Fact]
        public void TextBandSitsAtTheChosenPosition() {
            using (mForm form = OpenWhitePhoto()) {
                CheckBox useText = form.Find<CheckBox>("checkBoxUseTextWater");
                TextBox text = form.Find<TextBox>("textBoxWaterText");
                useText.Checked = true;
                Assert.True(text.Enabled);
                text.Text = "Hi";
                foreach (string position in Positions) {
                    form.Find<RadioButton>("radioButtonWaterPos" + position).Checked = true;
                    Assert.Equal(position, Marks(form));
                }
                text.Text = "";
                Assert.Equal("", Marks(form));
                text.Text = "Hi";
                useText.Checked = false;
                Assert.Equal("", Marks(form));
            }
        }

        [Fact]
        public void PngOverlaySitsAtTheChosenPositionOnlyWithoutText() {
            string png = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            using (Bitmap red = new Bitmap(10, 10)) {
                using (Graphics gfx = Graphics.FromImage(red)) gfx.Clear(Color.Red);
                red.Save(png, ImageFormat.Png);
            }
            using (mForm form = OpenWhitePhoto()) {
                form.Set("water_file", png);
                foreach (string position in Positions) {
                    form.Find<RadioButton>("radioButtonWaterPos" + position).Checked = true;
                    Assert.Equal(position, Marks(form));
                }
                form.Find<CheckBox>("checkBoxUseTextWater").Checked = true;
                // The text box is empty here, so ticking text use on its own is enough to remove
                // the overlay from the preview.
                Assert.Equal("", Marks(form));
            }
        }
    }
}
