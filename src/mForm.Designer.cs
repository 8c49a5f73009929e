namespace WindowsFormsApplication1
{
    partial class mForm
    {

        #region Code généré par le Concepteur Windows Form

        protected override void Dispose(bool disposing) {
          if (disposing && (components != null)) {
                    components.Dispose();
                }
                base.Dispose(disposing);
        }
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mForm));
            this.openPictureDialog = new System.Windows.Forms.OpenFileDialog();
            this.openWatermarkDialog = new System.Windows.Forms.OpenFileDialog();
            this.tableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxMain = new System.Windows.Forms.PictureBox();
            this.groupBoxImage = new System.Windows.Forms.GroupBox();
            this.labelClickToUpdate = new System.Windows.Forms.Label();
            this.numericUpDownCompLevel = new System.Windows.Forms.NumericUpDown();
            this.labelCompLevel = new System.Windows.Forms.Label();
            this.textBoxSaveTOShow = new System.Windows.Forms.TextBox();
            this.buttonSaveDirChooser = new System.Windows.Forms.Button();
            this.labelSaveTO = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelResizeDeskr = new System.Windows.Forms.Label();
            this.labelResizePixels = new System.Windows.Forms.Label();
            this.checkBoxResize = new System.Windows.Forms.CheckBox();
            this.numericUpDownResize = new System.Windows.Forms.NumericUpDown();
            this.buttonOpenImage = new System.Windows.Forms.Button();
            this.groupBoxWatermark = new System.Windows.Forms.GroupBox();
            this.checkBoxUseTextWater = new System.Windows.Forms.CheckBox();
            this.textBoxWaterText = new System.Windows.Forms.TextBox();
            this.labelOrUseLabel = new System.Windows.Forms.Label();
            this.labelWaterPositionON = new System.Windows.Forms.Label();
            this.radioButtonWaterPosCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonWaterPosBR = new System.Windows.Forms.RadioButton();
            this.radioButtonWaterPosBL = new System.Windows.Forms.RadioButton();
            this.radioButtonWaterPosTR = new System.Windows.Forms.RadioButton();
            this.radioButtonWaterPosTL = new System.Windows.Forms.RadioButton();
            this.labelWaterPosition = new System.Windows.Forms.Label();
            this.buttonOpenWatermark = new System.Windows.Forms.Button();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.labelWaterMarkFName = new System.Windows.Forms.Label();
            this.labelGoSite = new System.Windows.Forms.Label();
            this.linkLabelSiteURL = new System.Windows.Forms.LinkLabel();
            this.labelWho = new System.Windows.Forms.Label();
            this.labelInfoFileName = new System.Windows.Forms.Label();
            this.tableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).BeginInit();
            this.groupBoxImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownResize)).BeginInit();
            this.groupBoxWatermark.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // openPictureDialog
            // 
            this.openPictureDialog.Filter = "JPG|*.jpg|JPEG|*.jpeg";
            // 
            // openWatermarkDialog
            // 
            this.openWatermarkDialog.Filter = "PNG|*.png";
            // 
            // tableLayout
            // 
            this.tableLayout.AutoScroll = true;
            this.tableLayout.ColumnCount = 3;
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.96715F));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.03286F));
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tableLayout.Controls.Add(this.pictureBoxMain, 0, 0);
            this.tableLayout.Controls.Add(this.groupBoxImage, 2, 0);
            this.tableLayout.Controls.Add(this.groupBoxWatermark, 1, 1);
            this.tableLayout.Controls.Add(this.groupBoxInfo, 0, 1);
            this.tableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayout.Location = new System.Drawing.Point(0, 0);
            this.tableLayout.Name = "tableLayout";
            this.tableLayout.RowCount = 2;
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70.81448F));
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 29.18552F));
            this.tableLayout.Size = new System.Drawing.Size(625, 444);
            this.tableLayout.TabIndex = 2;
            // 
            // pictureBoxMain
            // 
            this.pictureBoxMain.BackColor = System.Drawing.Color.LightGray;
            this.pictureBoxMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayout.SetColumnSpan(this.pictureBoxMain, 2);
            this.pictureBoxMain.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxMain.Name = "pictureBoxMain";
            this.pictureBoxMain.Size = new System.Drawing.Size(481, 307);
            this.pictureBoxMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxMain.TabIndex = 0;
            this.pictureBoxMain.TabStop = false;
            this.pictureBoxMain.Click += new System.EventHandler(this.pictureBoxMain_Click);
            // 
            // groupBoxImage
            // 
            this.groupBoxImage.Controls.Add(this.labelClickToUpdate);
            this.groupBoxImage.Controls.Add(this.numericUpDownCompLevel);
            this.groupBoxImage.Controls.Add(this.labelCompLevel);
            this.groupBoxImage.Controls.Add(this.textBoxSaveTOShow);
            this.groupBoxImage.Controls.Add(this.buttonSaveDirChooser);
            this.groupBoxImage.Controls.Add(this.labelSaveTO);
            this.groupBoxImage.Controls.Add(this.buttonSave);
            this.groupBoxImage.Controls.Add(this.labelResizeDeskr);
            this.groupBoxImage.Controls.Add(this.labelResizePixels);
            this.groupBoxImage.Controls.Add(this.checkBoxResize);
            this.groupBoxImage.Controls.Add(this.numericUpDownResize);
            this.groupBoxImage.Controls.Add(this.buttonOpenImage);
            this.groupBoxImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxImage.Location = new System.Drawing.Point(491, 3);
            this.groupBoxImage.Name = "groupBoxImage";
            this.groupBoxImage.Size = new System.Drawing.Size(131, 308);
            this.groupBoxImage.TabIndex = 1;
            this.groupBoxImage.TabStop = false;
            this.groupBoxImage.Text = "Изображение";
            // 
            // labelClickToUpdate
            // 
            this.labelClickToUpdate.AutoSize = true;
            this.labelClickToUpdate.Location = new System.Drawing.Point(6, 147);
            this.labelClickToUpdate.Name = "labelClickToUpdate";
            this.labelClickToUpdate.Size = new System.Drawing.Size(117, 26);
            this.labelClickToUpdate.TabIndex = 13;
            this.labelClickToUpdate.Text = "Щелкни картинку для\r\nобновления превью.";
            // 
            // numericUpDownCompLevel
            // 
            this.numericUpDownCompLevel.Location = new System.Drawing.Point(9, 250);
            this.numericUpDownCompLevel.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownCompLevel.Name = "numericUpDownCompLevel";
            this.numericUpDownCompLevel.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownCompLevel.TabIndex = 12;
            this.numericUpDownCompLevel.Value = new decimal(new int[] {
            85,
            0,
            0,
            0});
            // 
            // labelCompLevel
            // 
            this.labelCompLevel.AutoSize = true;
            this.labelCompLevel.Location = new System.Drawing.Point(6, 231);
            this.labelCompLevel.Name = "labelCompLevel";
            this.labelCompLevel.Size = new System.Drawing.Size(117, 13);
            this.labelCompLevel.TabIndex = 11;
            this.labelCompLevel.Text = "Уровень сжатия JPG:";
            // 
            // textBoxSaveTOShow
            // 
            this.textBoxSaveTOShow.Enabled = false;
            this.textBoxSaveTOShow.Location = new System.Drawing.Point(9, 203);
            this.textBoxSaveTOShow.Name = "textBoxSaveTOShow";
            this.textBoxSaveTOShow.Size = new System.Drawing.Size(76, 20);
            this.textBoxSaveTOShow.TabIndex = 10;
            // 
            // buttonSaveDirChooser
            // 
            this.buttonSaveDirChooser.Location = new System.Drawing.Point(91, 201);
            this.buttonSaveDirChooser.Name = "buttonSaveDirChooser";
            this.buttonSaveDirChooser.Size = new System.Drawing.Size(33, 23);
            this.buttonSaveDirChooser.TabIndex = 9;
            this.buttonSaveDirChooser.Text = "...";
            this.buttonSaveDirChooser.UseVisualStyleBackColor = true;
            this.buttonSaveDirChooser.Click += new System.EventHandler(this.buttonSaveDirChooser_Click);
            // 
            // labelSaveTO
            // 
            this.labelSaveTO.AutoSize = true;
            this.labelSaveTO.Location = new System.Drawing.Point(6, 184);
            this.labelSaveTO.Name = "labelSaveTO";
            this.labelSaveTO.Size = new System.Drawing.Size(72, 13);
            this.labelSaveTO.TabIndex = 8;
            this.labelSaveTO.Text = "Сохранять в:";
            // 
            // buttonSave
            // 
            this.buttonSave.Enabled = false;
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSave.Location = new System.Drawing.Point(6, 277);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(118, 23);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "Сохранить";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelResizeDeskr
            // 
            this.labelResizeDeskr.AutoSize = true;
            this.labelResizeDeskr.Location = new System.Drawing.Point(6, 102);
            this.labelResizeDeskr.Name = "labelResizeDeskr";
            this.labelResizeDeskr.Size = new System.Drawing.Size(119, 39);
            this.labelResizeDeskr.TabIndex = 6;
            this.labelResizeDeskr.Text = "Изменение размера\r\nпроисходит по\r\nширине изображения.";
            // 
            // labelResizePixels
            // 
            this.labelResizePixels.AutoSize = true;
            this.labelResizePixels.Location = new System.Drawing.Point(66, 77);
            this.labelResizePixels.Name = "labelResizePixels";
            this.labelResizePixels.Size = new System.Drawing.Size(57, 13);
            this.labelResizePixels.TabIndex = 5;
            this.labelResizePixels.Text = "Пикселей";
            // 
            // checkBoxResize
            // 
            this.checkBoxResize.AutoSize = true;
            this.checkBoxResize.Checked = true;
            this.checkBoxResize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxResize.Location = new System.Drawing.Point(9, 52);
            this.checkBoxResize.Name = "checkBoxResize";
            this.checkBoxResize.Size = new System.Drawing.Size(112, 17);
            this.checkBoxResize.TabIndex = 4;
            this.checkBoxResize.Text = "Изменть размер";
            this.checkBoxResize.UseVisualStyleBackColor = true;
            this.checkBoxResize.CheckedChanged += new System.EventHandler(this.checkBoxResize_CheckedChanged);
            // 
            // numericUpDownResize
            // 
            this.numericUpDownResize.Location = new System.Drawing.Point(9, 75);
            this.numericUpDownResize.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDownResize.Name = "numericUpDownResize";
            this.numericUpDownResize.Size = new System.Drawing.Size(51, 20);
            this.numericUpDownResize.TabIndex = 3;
            this.numericUpDownResize.Value = new decimal(new int[] {
            900,
            0,
            0,
            0});
            // 
            // buttonOpenImage
            // 
            this.buttonOpenImage.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpenImage.Image")));
            this.buttonOpenImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOpenImage.Location = new System.Drawing.Point(6, 19);
            this.buttonOpenImage.Name = "buttonOpenImage";
            this.buttonOpenImage.Size = new System.Drawing.Size(118, 23);
            this.buttonOpenImage.TabIndex = 2;
            this.buttonOpenImage.Text = "Открыть";
            this.buttonOpenImage.UseVisualStyleBackColor = true;
            this.buttonOpenImage.Click += new System.EventHandler(this.buttonOpenImage_Click);
            // 
            // groupBoxWatermark
            // 
            this.tableLayout.SetColumnSpan(this.groupBoxWatermark, 2);
            this.groupBoxWatermark.Controls.Add(this.checkBoxUseTextWater);
            this.groupBoxWatermark.Controls.Add(this.textBoxWaterText);
            this.groupBoxWatermark.Controls.Add(this.labelOrUseLabel);
            this.groupBoxWatermark.Controls.Add(this.labelWaterPositionON);
            this.groupBoxWatermark.Controls.Add(this.radioButtonWaterPosCenter);
            this.groupBoxWatermark.Controls.Add(this.radioButtonWaterPosBR);
            this.groupBoxWatermark.Controls.Add(this.radioButtonWaterPosBL);
            this.groupBoxWatermark.Controls.Add(this.radioButtonWaterPosTR);
            this.groupBoxWatermark.Controls.Add(this.radioButtonWaterPosTL);
            this.groupBoxWatermark.Controls.Add(this.labelWaterPosition);
            this.groupBoxWatermark.Controls.Add(this.buttonOpenWatermark);
            this.groupBoxWatermark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxWatermark.Location = new System.Drawing.Point(335, 317);
            this.groupBoxWatermark.Name = "groupBoxWatermark";
            this.groupBoxWatermark.Size = new System.Drawing.Size(287, 124);
            this.groupBoxWatermark.TabIndex = 2;
            this.groupBoxWatermark.TabStop = false;
            this.groupBoxWatermark.Text = "Водяной знак";
            // 
            // checkBoxUseTextWater
            // 
            this.checkBoxUseTextWater.AutoSize = true;
            this.checkBoxUseTextWater.Location = new System.Drawing.Point(156, 23);
            this.checkBoxUseTextWater.Name = "checkBoxUseTextWater";
            this.checkBoxUseTextWater.Size = new System.Drawing.Size(128, 17);
            this.checkBoxUseTextWater.TabIndex = 13;
            this.checkBoxUseTextWater.Text = "использовать текст";
            this.checkBoxUseTextWater.UseVisualStyleBackColor = true;
            this.checkBoxUseTextWater.CheckedChanged += new System.EventHandler(this.checkBoxUseTextWater_CheckedChanged);
            // 
            // textBoxWaterText
            // 
            this.textBoxWaterText.Location = new System.Drawing.Point(133, 45);
            this.textBoxWaterText.Name = "textBoxWaterText";
            this.textBoxWaterText.Size = new System.Drawing.Size(146, 20);
            this.textBoxWaterText.TabIndex = 12;
            this.textBoxWaterText.TextChanged += new System.EventHandler(this.textBoxWaterText_TextChanged);
            // 
            // labelOrUseLabel
            // 
            this.labelOrUseLabel.AutoSize = true;
            this.labelOrUseLabel.Location = new System.Drawing.Point(130, 24);
            this.labelOrUseLabel.Name = "labelOrUseLabel";
            this.labelOrUseLabel.Size = new System.Drawing.Size(25, 13);
            this.labelOrUseLabel.TabIndex = 11;
            this.labelOrUseLabel.Text = "или";
            // 
            // labelWaterPositionON
            // 
            this.labelWaterPositionON.AutoSize = true;
            this.labelWaterPositionON.Location = new System.Drawing.Point(37, 82);
            this.labelWaterPositionON.Name = "labelWaterPositionON";
            this.labelWaterPositionON.Size = new System.Drawing.Size(19, 13);
            this.labelWaterPositionON.TabIndex = 10;
            this.labelWaterPositionON.Text = "по";
            // 
            // radioButtonWaterPosCenter
            // 
            this.radioButtonWaterPosCenter.AutoSize = true;
            this.radioButtonWaterPosCenter.Location = new System.Drawing.Point(56, 80);
            this.radioButtonWaterPosCenter.Name = "radioButtonWaterPosCenter";
            this.radioButtonWaterPosCenter.Size = new System.Drawing.Size(59, 17);
            this.radioButtonWaterPosCenter.TabIndex = 9;
            this.radioButtonWaterPosCenter.Text = "центру";
            this.radioButtonWaterPosCenter.UseVisualStyleBackColor = true;
            // 
            // radioButtonWaterPosBR
            // 
            this.radioButtonWaterPosBR.AutoSize = true;
            this.radioButtonWaterPosBR.Location = new System.Drawing.Point(90, 98);
            this.radioButtonWaterPosBR.Name = "radioButtonWaterPosBR";
            this.radioButtonWaterPosBR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonWaterPosBR.Size = new System.Drawing.Size(34, 17);
            this.radioButtonWaterPosBR.TabIndex = 8;
            this.radioButtonWaterPosBR.Text = "<-";
            this.radioButtonWaterPosBR.UseVisualStyleBackColor = true;
            // 
            // radioButtonWaterPosBL
            // 
            this.radioButtonWaterPosBL.AutoSize = true;
            this.radioButtonWaterPosBL.Checked = true;
            this.radioButtonWaterPosBL.Location = new System.Drawing.Point(9, 98);
            this.radioButtonWaterPosBL.Name = "radioButtonWaterPosBL";
            this.radioButtonWaterPosBL.Size = new System.Drawing.Size(34, 17);
            this.radioButtonWaterPosBL.TabIndex = 7;
            this.radioButtonWaterPosBL.TabStop = true;
            this.radioButtonWaterPosBL.Text = "<-";
            this.radioButtonWaterPosBL.UseVisualStyleBackColor = true;
            // 
            // radioButtonWaterPosTR
            // 
            this.radioButtonWaterPosTR.AutoSize = true;
            this.radioButtonWaterPosTR.Location = new System.Drawing.Point(90, 62);
            this.radioButtonWaterPosTR.Name = "radioButtonWaterPosTR";
            this.radioButtonWaterPosTR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radioButtonWaterPosTR.Size = new System.Drawing.Size(34, 17);
            this.radioButtonWaterPosTR.TabIndex = 6;
            this.radioButtonWaterPosTR.Text = "<-";
            this.radioButtonWaterPosTR.UseVisualStyleBackColor = true;
            // 
            // radioButtonWaterPosTL
            // 
            this.radioButtonWaterPosTL.AutoSize = true;
            this.radioButtonWaterPosTL.Location = new System.Drawing.Point(9, 62);
            this.radioButtonWaterPosTL.Name = "radioButtonWaterPosTL";
            this.radioButtonWaterPosTL.Size = new System.Drawing.Size(34, 17);
            this.radioButtonWaterPosTL.TabIndex = 5;
            this.radioButtonWaterPosTL.Text = "<-";
            this.radioButtonWaterPosTL.UseVisualStyleBackColor = true;
            // 
            // labelWaterPosition
            // 
            this.labelWaterPosition.AutoSize = true;
            this.labelWaterPosition.Location = new System.Drawing.Point(6, 45);
            this.labelWaterPosition.Name = "labelWaterPosition";
            this.labelWaterPosition.Size = new System.Drawing.Size(68, 13);
            this.labelWaterPosition.TabIndex = 4;
            this.labelWaterPosition.Text = "Положение:";
            // 
            // buttonOpenWatermark
            // 
            this.buttonOpenWatermark.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpenWatermark.Image")));
            this.buttonOpenWatermark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOpenWatermark.Location = new System.Drawing.Point(6, 19);
            this.buttonOpenWatermark.Name = "buttonOpenWatermark";
            this.buttonOpenWatermark.Size = new System.Drawing.Size(118, 23);
            this.buttonOpenWatermark.TabIndex = 3;
            this.buttonOpenWatermark.Text = "Открыть";
            this.buttonOpenWatermark.UseVisualStyleBackColor = true;
            this.buttonOpenWatermark.Click += new System.EventHandler(this.buttonOpenWatermark_Click);
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.labelWaterMarkFName);
            this.groupBoxInfo.Controls.Add(this.labelGoSite);
            this.groupBoxInfo.Controls.Add(this.linkLabelSiteURL);
            this.groupBoxInfo.Controls.Add(this.labelWho);
            this.groupBoxInfo.Controls.Add(this.labelInfoFileName);
            this.groupBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxInfo.Location = new System.Drawing.Point(3, 317);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new System.Drawing.Size(326, 124);
            this.groupBoxInfo.TabIndex = 3;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "Информация";
            // 
            // labelWaterMarkFName
            // 
            this.labelWaterMarkFName.AutoSize = true;
            this.labelWaterMarkFName.Location = new System.Drawing.Point(9, 32);
            this.labelWaterMarkFName.Name = "labelWaterMarkFName";
            this.labelWaterMarkFName.Size = new System.Drawing.Size(106, 13);
            this.labelWaterMarkFName.TabIndex = 4;
            this.labelWaterMarkFName.Text = "Водяной знак: нет..";
            // 
            // labelGoSite
            // 
            this.labelGoSite.AutoSize = true;
            this.labelGoSite.Location = new System.Drawing.Point(9, 87);
            this.labelGoSite.Name = "labelGoSite";
            this.labelGoSite.Size = new System.Drawing.Size(258, 13);
            this.labelGoSite.TabIndex = 3;
            this.labelGoSite.Text = "На сайте всегда может оказаться новая версия.";
            // 
            // linkLabelSiteURL
            // 
            this.linkLabelSiteURL.AutoSize = true;
            this.linkLabelSiteURL.Location = new System.Drawing.Point(161, 102);
            this.linkLabelSiteURL.Name = "linkLabelSiteURL";
            this.linkLabelSiteURL.Size = new System.Drawing.Size(82, 13);
            this.linkLabelSiteURL.TabIndex = 2;
            this.linkLabelSiteURL.TabStop = true;
            this.linkLabelSiteURL.Text = "http://author-site.example";
            this.linkLabelSiteURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSiteURL_LinkClicked);
            // 
            // labelWho
            // 
            this.labelWho.AutoSize = true;
            this.labelWho.Location = new System.Drawing.Point(9, 102);
            this.labelWho.Name = "labelWho";
            this.labelWho.Size = new System.Drawing.Size(156, 13);
            this.labelWho.TabIndex = 1;
            this.labelWho.Text = "Автор: Иван Иванов, ";
            // 
            // labelInfoFileName
            // 
            this.labelInfoFileName.AutoSize = true;
            this.labelInfoFileName.Location = new System.Drawing.Point(9, 16);
            this.labelInfoFileName.Name = "labelInfoFileName";
            this.labelInfoFileName.Size = new System.Drawing.Size(151, 13);
            this.labelInfoFileName.TabIndex = 0;
            this.labelInfoFileName.Text = "Имя файла: откройте файл..";
            // 
            // mForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 444);
            this.Controls.Add(this.tableLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "mForm";
            this.Text = "WaterMarker Resizer v. 0.2 beta";
            this.tableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).EndInit();
            this.groupBoxImage.ResumeLayout(false);
            this.groupBoxImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownResize)).EndInit();
            this.groupBoxWatermark.ResumeLayout(false);
            this.groupBoxWatermark.PerformLayout();
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openPictureDialog;
        private System.Windows.Forms.OpenFileDialog openWatermarkDialog;
        private System.Windows.Forms.TableLayoutPanel tableLayout;
        private System.Windows.Forms.PictureBox pictureBoxMain;
        private System.Windows.Forms.GroupBox groupBoxImage;
        private System.Windows.Forms.Label labelClickToUpdate;
        private System.Windows.Forms.NumericUpDown numericUpDownCompLevel;
        private System.Windows.Forms.Label labelCompLevel;
        private System.Windows.Forms.TextBox textBoxSaveTOShow;
        private System.Windows.Forms.Button buttonSaveDirChooser;
        private System.Windows.Forms.Label labelSaveTO;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label labelResizeDeskr;
        private System.Windows.Forms.Label labelResizePixels;
        private System.Windows.Forms.CheckBox checkBoxResize;
        private System.Windows.Forms.NumericUpDown numericUpDownResize;
        private System.Windows.Forms.Button buttonOpenImage;
        private System.Windows.Forms.GroupBox groupBoxWatermark;
        private System.Windows.Forms.CheckBox checkBoxUseTextWater;
        private System.Windows.Forms.TextBox textBoxWaterText;
        private System.Windows.Forms.Label labelOrUseLabel;
        private System.Windows.Forms.Label labelWaterPositionON;
        private System.Windows.Forms.RadioButton radioButtonWaterPosCenter;
        private System.Windows.Forms.RadioButton radioButtonWaterPosBR;
        private System.Windows.Forms.RadioButton radioButtonWaterPosBL;
        private System.Windows.Forms.RadioButton radioButtonWaterPosTR;
        private System.Windows.Forms.RadioButton radioButtonWaterPosTL;
        private System.Windows.Forms.Label labelWaterPosition;
        private System.Windows.Forms.Button buttonOpenWatermark;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelWaterMarkFName;
        private System.Windows.Forms.Label labelGoSite;
        private System.Windows.Forms.LinkLabel linkLabelSiteURL;
        private System.Windows.Forms.Label labelWho;
        private System.Windows.Forms.Label labelInfoFileName;

    }
}
