/*
 * Loads a JPEG, optionally scales it to a chosen width, stamps either a text label or a PNG
 * overlay in one of five positions, and saves it as JPEG into a chosen folder. The open, save and
 * preview handlers all go through ResizeImage, which reads the resize, position and text-mode
 * controls directly, so every result reflects the form's current settings. The shared fields
 * save_folder, water_file and watertext hold the chosen folder, the overlay path and the label
 * text, with an empty string meaning none. A save first writes the picture with GDI+, then
 * CopyMetadata re-encodes the same file through WPF to carry over the source's metadata.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Windows.Media.Imaging;
using System.IO;

namespace WindowsFormsApplication1 {
    public partial class mForm : Form {
        // folder to save
        private String save_folder = "";
        /// <summary>
        /// Label text passed to ResizeImage for previews; the TextChanged handler keeps it equal to
        /// the text box even while text mode is off, and the save handler rebuilds it from the
        /// checkbox state.
        /// </summary>
        private String watertext = "";
        /// <summary>
        /// Full path of the PNG overlay; empty means no overlay, and ResizeImage checks that before
        /// loading anything.
        /// </summary>
        private String water_file = "";
        
        public mForm() {
            this.InitializeComponent();
            this.watertext = "";
            // The text box starts disabled to match text mode being unchecked in the designer.
            this.textBoxWaterText.Enabled = false;

            // 'hack'
            Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            this.Text = "WaterMarker Resizer v. " + ver.Major + "." + ver.Minor + "." + ver.Revision;
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {}

        // make preview
        private void make_prev() {
            // Nothing is previewed until a picture has been chosen, since the dialog's FileName
            // stays empty until then.
            if (openPictureDialog.FileName.Length > 0) {
                // The preview is rebuilt from the file on disk with the current settings, so the
                // zoomed picture box shows what a save with the same settings would write.
                Image img = this.ResizeImage(openPictureDialog.FileName, this.watertext);
                Image old = pictureBoxMain.Image;
                pictureBoxMain.Image = img;
                // The preview that the new one replaces is released, so full-size bitmaps do not
                // pile up.
                if (old != null) {
                    old.Dispose();
                }
            }
        }


        // check fodler to save
        public void check_save() {
            if (this.save_folder.Length > 0) {
                buttonSave.Enabled = false;
            } else {
                buttonSave.Enabled = true;
            }
        }

        // GET ENCODER 
        private ImageCodecInfo GetEncoder(ImageFormat format) {
            // The first codec whose FormatID equals the format's Guid is returned, and null when
            // none matches.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageDecoders();

            foreach (ImageCodecInfo codec in codecs) {
                if (codec.FormatID == format.Guid) {
                    return codec;
                }
            }
            return null;
        } // GetEncoder


        // Resize Image
        public Image ResizeImage(String filename, string text) {

            // The file stays locked until the overload below releases it, whether it succeeds or
            // fails.
            System.Drawing.Image img = System.Drawing.Image.FromFile(filename);
            return ResizeImage(img, text);
        }

        /// <summary>
        /// Returns a new image the caller must dispose; the image passed in is disposed before this
        /// returns or throws, so it must not be used afterwards.
        /// </summary>
        public Image ResizeImage(Image oImg, string text) {
            try {
                int oImgHeight = oImg.Height;
                int oImgWidth = oImg.Width;
                int nImgWidth = 0;
                int nImgHeight = 0;


                // Scaling keeps the aspect ratio by fixing the width: a 3000x2000 photo with 900
                // in the box becomes 900x600, from 2000*900/3000. Integer division drops any
                // fraction, and a width above the source's enlarges it.
                if (checkBoxResize.Checked) {
                    // The width box has no minimum above zero, so a value of 0 makes the Bitmap
                    // constructor throw, and the catch below passes that on.
                    nImgWidth = decimal.ToInt32(this.numericUpDownResize.Value);
                    nImgHeight = (oImgHeight * nImgWidth) / oImgWidth;
                }else {
                    nImgHeight = oImgHeight;
                    nImgWidth = oImgWidth;
                }

                // The new bitmap takes the source pixel format, so the scaled copy has the same
                // colour layout as the photo it was drawn from. Graphics cannot draw on an indexed
                // format, such as a grayscale JPEG's, so that takes 24-bit RGB instead.
                Image nImg = new Bitmap(nImgWidth, nImgHeight, (oImg.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format24bppRgb : oImg.PixelFormat);
                Graphics gfx = Graphics.FromImage(nImg);

                // Bicubic interpolation with high-quality compositing and smoothing trades speed
                // for a smoother downscale.
                gfx.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                gfx.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                gfx.DrawImage(oImg, 0, 0, nImgWidth, nImgHeight);

                // draw watermark
                Font fnt = new Font("Tahoma", 10);
                Point start_water_xy = new Point();
                SolidBrush sldwhite = new SolidBrush(Color.White);

                // The label is measured even when empty or not drawn; the black box behind it is
                // this width plus 5 pixels, and always 20 pixels high.
                SizeF textSizeOnGraph = gfx.MeasureString(text, fnt);
                int watersizex = (int)textSizeOnGraph.Width + 5;
                int waterPosX = 0;
                int waterPosY = 0;

                // The positions are chosen by independent ifs, but the five radio buttons share
                // one group box, so only one of them is checked at a time.
                if (text.Length > 0) {
                    if (this.radioButtonWaterPosTL.Checked) {
                        waterPosX = 0;
                        waterPosY = 0;
                        start_water_xy.X = 0;
                        start_water_xy.Y = 2;
                    }
                    if (this.radioButtonWaterPosBL.Checked) {
                        waterPosX = 0;
                        // Bottom positions put the 20-pixel box flush with the lower edge and the
                        // text 3 pixels below the box top: for a 600-pixel-high image the box
                        // starts at 580 and the text at 583.
                        waterPosY = nImgHeight - 20;
                        start_water_xy.X = 0;
                        start_water_xy.Y = (nImgHeight - 20) + 3;
                    }
                    if (this.radioButtonWaterPosTR.Checked) {
                        // Right positions line the box's right edge up with the image's: with a
                        // 900-pixel width and a label measuring 80, watersizex is 85 and the box
                        // starts at x 815.
                        waterPosX = nImgWidth - watersizex;
                        waterPosY = 0;
                        start_water_xy.X = nImgWidth - watersizex;
                        start_water_xy.Y = 2;
                    }
                    if (this.radioButtonWaterPosBR.Checked) {
                        waterPosX = nImgWidth - watersizex;
                        waterPosY = nImgHeight - 20;
                        start_water_xy.X = nImgWidth - watersizex;
                        start_water_xy.Y = (nImgHeight - 20) + 3;
                    }
                    if (this.radioButtonWaterPosCenter.Checked) {
                        waterPosX = (nImgWidth / 2) - (watersizex / 2);
                        // The centred box has its top 20 pixels above the vertical middle, so it
                        // sits just above the centre line rather than across it.
                        waterPosY = (nImgHeight / 2) - 20;
                        start_water_xy.X = (nImgWidth / 2) - (watersizex / 2);
                        start_water_xy.Y = (nImgHeight / 2 - 20) + 3;
                    }
                    // text water
                    if (this.checkBoxUseTextWater.Checked) {
                        // Alpha 225 of 255 leaves the black backing nearly opaque, so the white
                        // label stays readable on light and dark photos alike.
                        using (SolidBrush sldblack = new SolidBrush(Color.FromArgb(225, Color.Black))) {
                            gfx.FillRectangle(sldblack, waterPosX, waterPosY, watersizex, 20);
                        }
                        // The label is padded with a space on each side, and its origin is the
                        // point chosen above, 2 or 3 pixels below the box top.
                        gfx.DrawString(" " + text + " ", fnt, sldwhite, start_water_xy);
                    }
                }

                // Text mode and the PNG overlay exclude each other: with the checkbox on, a chosen
                // PNG is skipped even when the label is empty.
                if (this.water_file.Length > 0 && this.checkBoxUseTextWater.Checked == false) {
                    // The overlay is reloaded from its path on every preview and save, then
                    // disposed after drawing.
                    Image oImgOver = System.Drawing.Image.FromFile(this.water_file);
                    if (this.radioButtonWaterPosTL.Checked) {
                        start_water_xy.X = 0;
                        start_water_xy.Y = 0;
                    }
                    if (this.radioButtonWaterPosBL.Checked) {
                        start_water_xy.X = 0;
                        // Corner positions line the overlay's edges up with the image's; an
                        // overlay larger than the image gets negative coordinates and is clipped.
                        start_water_xy.Y = nImgHeight - oImgOver.Height;
                    }
                    if (this.radioButtonWaterPosTR.Checked) {
                        start_water_xy.X = nImgWidth - oImgOver.Width;
                        start_water_xy.Y = 0;
                    }
                    if (this.radioButtonWaterPosBR.Checked) {
                        start_water_xy.X = nImgWidth - oImgOver.Width;
                        start_water_xy.Y = nImgHeight - oImgOver.Height;
                    }
                    if (this.radioButtonWaterPosCenter.Checked) {
                        // Each size is halved separately: a 900x600 image and a 200x100 overlay
                        // give the point (350, 250).
                        start_water_xy.X = (nImgWidth/2) - (oImgOver.Width/2);
                        start_water_xy.Y = (nImgHeight / 2) - (oImgOver.Height / 2);
                    }
                    gfx.DrawImage(oImgOver, start_water_xy);
                    oImgOver.Dispose();
                }
              //  /draw watermark

                oImg.Dispose();
                gfx.Dispose();
                fnt.Dispose();
                sldwhite.Dispose();
                return nImg;

            }catch (Exception){
                // On any failure during scaling or stamping, the source image is released and the
                // caller gets the exception, so nothing unscaled or unstamped is saved.
                oImg.Dispose();
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        // copy all metadata
        public void CopyMetadata(string sourceFile, string destinationFile) {

             // PreservePixelFormat keeps each frame in its stored pixel format, and
             // IgnoreColorProfile stops embedded colour profiles from being applied while
             // decoding.
             var DecodeOptions = BitmapCreateOptions.PreservePixelFormat | BitmapCreateOptions.IgnoreColorProfile;

             // we need to copy destination to a temp file because we can't read/write from the same file
             var tempFile = destinationFile + ".tmp";
             // A leftover .tmp beside the destination is overwritten, since the copy is made with
             // overwrite on.
             File.Copy(destinationFile, tempFile, true);
  
             using (Stream sourceStream = File.Open(sourceFile, FileMode.Open, FileAccess.Read)) {
                 // With BitmapCacheOption.None frames are read from the stream on demand, which is
                 // why each stream stays open until the encoder has saved.
                 var sourceDecoder = BitmapDecoder.Create(sourceStream, DecodeOptions, BitmapCacheOption.None);
                 // Only the first frame's metadata is taken; when the source has none, the file
                 // stays as GDI+ wrote it and only the temp copy is removed.
                 if (sourceDecoder.Frames[0] != null && sourceDecoder.Frames[0].Metadata != null) {
                     var cloneMetadata = sourceDecoder.Frames[0].Metadata.Clone() as BitmapMetadata;
  
                   using (Stream destinationStream = File.Open(tempFile, FileMode.Open, FileAccess.Read)) {
                     var destinationDecoder = BitmapDecoder.Create(destinationStream, DecodeOptions, BitmapCacheOption.None);
                     if (destinationDecoder.Frames[0] != null && destinationDecoder.Frames[0].Metadata != null) {
                         // FileMode.Create truncates the saved JPEG, so its pixels come only from
                         // the temp copy, joined with the source's metadata and the temp copy's
                         // thumbnail and colour contexts.
                         using (Stream destinationSaveStream = File.Open(destinationFile, FileMode.Create, FileAccess.ReadWrite)) {
                           var destinationFrame = BitmapFrame.Create(destinationDecoder.Frames[0], destinationDecoder.Frames[0].Thumbnail, cloneMetadata, destinationDecoder.Frames[0].ColorContexts);
                           // The picture is therefore JPEG-encoded twice, once by GDI+ in the save
                           // handler and again here.
                           var encoder = new JpegBitmapEncoder();
                           // re-encoded at the quality chosen for the save, not the encoder's default
                           encoder.QualityLevel = decimal.ToInt32(this.numericUpDownCompLevel.Value);
                           encoder.Frames.Add(destinationFrame);
                           encoder.Save(destinationSaveStream);
                         }
                       }
                     }
                  }
              }
             // The temp copy is removed after every stream above has been closed.
             File.Delete(tempFile);
         }


        // open image
        private void buttonOpenImage_Click(object sender, EventArgs e) {

            // After a picture is chosen, saving is enabled only if a folder is already set; the
            // folder handler makes the mirror check, so both can be picked in either order.
            if (openPictureDialog.ShowDialog() == DialogResult.OK) {
                this.make_prev();
                this.labelInfoFileName.Text = "Имя файла: " + openPictureDialog.SafeFileName;
                if (this.save_folder.Length > 0) {
                    this.buttonSave.Enabled = true;
                }
                else {
                    this.buttonSave.Enabled = false;
                }
            }
        }
        // save file \ save Button
        private void buttonSave_Click(object sender, EventArgs e) {

            // In text mode the label comes from the text box; otherwise an empty string is passed
            // so no label is drawn.
            if(this.checkBoxUseTextWater.Checked){
                this.watertext = this.textBoxWaterText.Text;
            }
            else {
                this.watertext = "";
            }
            
            // The picture is reloaded from disk rather than taken from the preview, so the full
            // source is scaled with the settings at the moment of saving.
            Image img = this.ResizeImage(openPictureDialog.FileName, this.watertext);
            //settings
            System.Drawing.Imaging.ImageCodecInfo myImageCodecInfo;
            System.Drawing.Imaging.Encoder myEncoder;
            System.Drawing.Imaging.EncoderParameter myEncoderParameter;
            System.Drawing.Imaging.EncoderParameters myEncoderParameters;

            myImageCodecInfo = this.GetEncoder(System.Drawing.Imaging.ImageFormat.Jpeg);

            // Encoder quilaty
            myEncoder = System.Drawing.Imaging.Encoder.Quality;
            myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
            // Quality is the compression box's value, from its designer minimum of 20 up to the
            // control's default maximum of 100.
            myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, (long)this.numericUpDownCompLevel.Value); 
            myEncoderParameters.Param[0] = myEncoderParameter;
            // /settings to save

            // save file
            img.Save(save_folder + "/" + openPictureDialog.SafeFileName, myImageCodecInfo, myEncoderParameters);
            // The picture is saved and released before CopyMetadata, which reads that file back
            // and rewrites it in place under the source's file name.
            img.Dispose();
            // copy ALL metadata
            this.CopyMetadata(this.openPictureDialog.FileName, save_folder + "/" + openPictureDialog.SafeFileName);

        }

        // choose folder to save
        private void buttonSaveDirChooser_Click(object sender, EventArgs e) {
            // The dialog opens on the last chosen folder, or on the C drive root the first time.
            FolderBrowserDialog folderDlg = new FolderBrowserDialog();

            folderDlg.Description = "Выберите папку";

            if (this.save_folder.Length > 0) {
                folderDlg.SelectedPath = this.save_folder;
            }
            else {
                folderDlg.SelectedPath = "C:\\";
            }

            if (folderDlg.ShowDialog() == DialogResult.OK) {
                this.save_folder = folderDlg.SelectedPath;
                textBoxSaveTOShow.Text = save_folder;
                // Saving is enabled only once a picture has also been chosen, matching the check
                // in the open handler.
                if (openPictureDialog.FileName.Length > 0) {
                    buttonSave.Enabled = true;
                }
                else {
                    buttonSave.Enabled = false;
                }
            }
        } // /folder to save

        // check for "use text"
        private void checkBoxUseTextWater_CheckedChanged(object sender, EventArgs e) {
            // Only the text box changes; the preview is not redrawn until the picture is clicked.
            if (this.checkBoxUseTextWater.Checked) {
                this.textBoxWaterText.Enabled = true;
            }
            else {
                this.textBoxWaterText.Enabled = false;
            }
        }

        // choose water file png
        private void buttonOpenWatermark_Click(object sender, EventArgs e) {
            if (openWatermarkDialog.ShowDialog() == DialogResult.OK) {
                // Only the path is stored; the overlay appears on the next preview or save.
                this.water_file = openWatermarkDialog.FileName;
                this.labelWaterMarkFName.Text = "Водяной знак: " + openWatermarkDialog.SafeFileName;
            }
        }

        // click on link to website
        private void linkLabelSiteURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Mono on Unix cannot hand a URL to the desktop's opener itself, so xdg-open is named
            if (Environment.OSVersion.Platform == PlatformID.Unix) {
                System.Diagnostics.Process.Start("xdg-open", "http://author-site.example");
            }
            else {
                System.Diagnostics.Process.Start("http://author-site.example");
            }
        }

        // change textbox to watertext var
        private void textBoxWaterText_TextChanged(object sender, EventArgs e) {
            // Keeps the preview label current as the user types, though the picture only refreshes
            // when clicked.
            this.watertext = this.textBoxWaterText.Text;
        }

        // clicked image - update PREVIEW
        private void pictureBoxMain_Click(object sender, EventArgs e) {
            // Clicking the picture is how the preview picks up a new width, position, label or
            // overlay.
            this.make_prev();
        }

        // resize checkbox
        private void checkBoxResize_CheckedChanged(object sender, EventArgs e) {
            // Toggling resize redraws the preview at once; changing the width value alone does
            // not.
            this.make_prev();
        }

    } // class
} // namespace
