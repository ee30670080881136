/*
 * A modal dialog for advanced image conversion settings, laid out as six tab pages: output,
 * resize, rename, rotation, resample and JPEG compression. Its option controls are internal, and
 * the form passes itself to AppHelper.LoadSettings on Load and to AppHelper.SaveSettings when OK
 * is clicked. The Cancel button has no click handler, so it closes the dialog without calling
 * SaveSettings. Small handlers keep the percentage labels and the file-name preview in step with
 * their controls, and a folder browser can fill the output directory box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;

namespace Valvilio.ImageConverter
{
    /// <summary>
    /// Advance setting dialog
    /// </summary>
    public class AdvanceForm : Form
    {
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TabPage PageCompress;
        private System.Windows.Forms.Label LCompressPerc;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage PageResample;
        private System.Windows.Forms.TabPage PageRotation;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage PageRename;
        private System.Windows.Forms.Label PreviewLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage PageOutput;
        private System.Windows.Forms.Button buttonView;
        private System.Windows.Forms.TabPage PageResize;
        private System.Windows.Forms.Label LPercentage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl AdvanceControl;
        /// <summary>
        /// These controls are internal rather than private so that AppHelper, which receives this
        /// form, can read and set their values.
        /// </summary>
        internal System.Windows.Forms.CheckBox CBDeleteSource;
        internal System.Windows.Forms.TextBox TBDirectory;
        internal System.Windows.Forms.RadioButton RBOutputInDirectory;
        internal System.Windows.Forms.RadioButton RBOutputInOriginal;
        internal System.Windows.Forms.TrackBar TBPercentageAdjust;
        internal System.Windows.Forms.RadioButton RBPercentageAdjust;
        internal System.Windows.Forms.NumericUpDown NCustomizeHeight;
        internal System.Windows.Forms.NumericUpDown NCustomizeWidth;
        internal System.Windows.Forms.RadioButton RBCustomizedAdjust;
        internal System.Windows.Forms.NumericUpDown NSideAdjust;
        internal System.Windows.Forms.RadioButton RBSideAdjust;
        internal System.Windows.Forms.ComboBox CBSideAdjust;
        internal System.Windows.Forms.NumericUpDown NWiseAdjust;
        internal System.Windows.Forms.RadioButton RBWiseAdjust;
        internal System.Windows.Forms.RadioButton RBOriginalSize;
        internal System.Windows.Forms.RadioButton RBCustomizeName;
        internal System.Windows.Forms.RadioButton RBOriginalName;
        internal System.Windows.Forms.TextBox TxSuffix;
        internal System.Windows.Forms.TextBox TxPrefix;
        internal System.Windows.Forms.NumericUpDown SpinDigit;
        internal System.Windows.Forms.NumericUpDown SpinSeed;
        internal System.Windows.Forms.RadioButton RFHorizontal;
        internal System.Windows.Forms.RadioButton RFVertical;
        internal System.Windows.Forms.RadioButton RFNone;
        internal System.Windows.Forms.RadioButton RFAll;
        internal System.Windows.Forms.RadioButton RARight270;
        internal System.Windows.Forms.RadioButton RALeft270;
        internal System.Windows.Forms.RadioButton RARight180;
        internal System.Windows.Forms.RadioButton RALeft180;
        internal System.Windows.Forms.RadioButton RARight90;
        internal System.Windows.Forms.RadioButton RALeft90;
        internal System.Windows.Forms.RadioButton RSDefault;
        internal System.Windows.Forms.RadioButton RSLow;
        internal System.Windows.Forms.RadioButton RSBilinear;
        internal System.Windows.Forms.RadioButton RSBicubic;
        internal System.Windows.Forms.RadioButton RSNearestNeighbor;
        internal System.Windows.Forms.TrackBar TBCompressPercentage;
        internal System.Windows.Forms.RadioButton RBCompressQ;
        internal System.Windows.Forms.RadioButton RBDefaultQ;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the null check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        ///<summary>
        /// Constructor
        /// </summary>
        public AdvanceForm()
        {
            // The controls must exist before the Load event fires, because AppHelper.LoadSettings
            // writes into them.
            InitializeComponent();
        }

        #region EventHandle
        void FormLoad(object sender, EventArgs e)
        {
            AppHelper.LoadSettings(this);
        }

        void OKButtonClick(object sender, EventArgs e)
        {
            // The button's DialogResult closes the dialog only after this handler returns, so the
            // controls can still be read while the settings are saved.
            AppHelper.SaveSettings(this);
        }

        void ViewButtonClick(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
            {
                folderDlg.Description = Properties.Resources.SelectOutDescription;
                folderDlg.ShowNewFolderButton = true;

                // set the default path
                // A missing directory leaves the dialog's own default start folder.
                if (Directory.Exists(Properties.Settings.Default.OutputDirectory))
                    folderDlg.SelectedPath = Properties.Settings.Default.OutputDirectory;

                DialogResult result = folderDlg.ShowDialog();

                // Cancelling the browser leaves TBDirectory unchanged.
                if (result == DialogResult.OK)
                    TBDirectory.Text = folderDlg.SelectedPath;
            }
        }

        void ChangePreviewName(object sender, EventArgs e)
        {
            // This handler is wired to the TextChanged events of TxPrefix and TxSuffix and the
            // ValueChanged events of SpinSeed and SpinDigit.
            PreviewLabel.Text = GetPreviewName();
        }

        void OnResizePercChanged(object sender, EventArgs e)
        {
            // The track bar runs from 1 to 100, so the label reads between 1% and 100%.
            LPercentage.Text = TBPercentageAdjust.Value.ToString() + "%";
        }

        void OnCompressPercChanged(object sender, EventArgs e)
        {
            // The minimum is left at its default of 0, so the label reads between 0% and 100%.
            LCompressPerc.Text = TBCompressPercentage.Value.ToString() + "%";
        }
        #endregion

        #region Helper Function
        /// <summary>
        /// Builds the name as prefix, then the seed zero-padded to SpinDigit digits, then suffix.
        /// For example, "img_", 7, 3 and "_s" give "img_007_s.ext". Padding never truncates: a seed
        /// of 1234 with 2 digits still gives "1234".
        /// </summary>
        string GetPreviewName()
        {
            return string.Format("{0}{1}{2}.ext", 
                TxPrefix.Text,
                Convert.ToInt32(SpinSeed.Value).ToString("D" + SpinDigit.Value),
                TxSuffix.Text
                );
        }
        #endregion

        /// <summary>
        /// The container is disposed first, then the base Form disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket each NumericUpDown and TrackBar so that Value is set
        /// together with Minimum and Maximum. Each tab page and group box is its own radio
        /// container. This keeps the rotation filter and rotation angle as independent choices.
        /// Apart from RBOutputInOriginal, no radio button starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.PageCompress = new System.Windows.Forms.TabPage();
            this.LCompressPerc = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.TBCompressPercentage = new System.Windows.Forms.TrackBar();
            this.RBCompressQ = new System.Windows.Forms.RadioButton();
            this.RBDefaultQ = new System.Windows.Forms.RadioButton();
            this.PageResample = new System.Windows.Forms.TabPage();
            this.RSLow = new System.Windows.Forms.RadioButton();
            this.RSBicubic = new System.Windows.Forms.RadioButton();
            this.RSBilinear = new System.Windows.Forms.RadioButton();
            this.RSNearestNeighbor = new System.Windows.Forms.RadioButton();
            this.RSDefault = new System.Windows.Forms.RadioButton();
            this.PageRotation = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RARight270 = new System.Windows.Forms.RadioButton();
            this.RALeft270 = new System.Windows.Forms.RadioButton();
            this.RARight180 = new System.Windows.Forms.RadioButton();
            this.RALeft180 = new System.Windows.Forms.RadioButton();
            this.RARight90 = new System.Windows.Forms.RadioButton();
            this.RALeft90 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RFHorizontal = new System.Windows.Forms.RadioButton();
            this.RFVertical = new System.Windows.Forms.RadioButton();
            this.RFNone = new System.Windows.Forms.RadioButton();
            this.RFAll = new System.Windows.Forms.RadioButton();
            this.PageRename = new System.Windows.Forms.TabPage();
            this.PreviewLabel = new System.Windows.Forms.Label();
            this.TxSuffix = new System.Windows.Forms.TextBox();
            this.TxPrefix = new System.Windows.Forms.TextBox();
            this.SpinDigit = new System.Windows.Forms.NumericUpDown();
            this.SpinSeed = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.RBCustomizeName = new System.Windows.Forms.RadioButton();
            this.RBOriginalName = new System.Windows.Forms.RadioButton();
            this.PageOutput = new System.Windows.Forms.TabPage();
            this.CBDeleteSource = new System.Windows.Forms.CheckBox();
            this.buttonView = new System.Windows.Forms.Button();
            this.TBDirectory = new System.Windows.Forms.TextBox();
            this.RBOutputInDirectory = new System.Windows.Forms.RadioButton();
            this.RBOutputInOriginal = new System.Windows.Forms.RadioButton();
            this.PageResize = new System.Windows.Forms.TabPage();
            this.LPercentage = new System.Windows.Forms.Label();
            this.TBPercentageAdjust = new System.Windows.Forms.TrackBar();
            this.RBPercentageAdjust = new System.Windows.Forms.RadioButton();
            this.NCustomizeHeight = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.NCustomizeWidth = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.RBCustomizedAdjust = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.NSideAdjust = new System.Windows.Forms.NumericUpDown();
            this.RBSideAdjust = new System.Windows.Forms.RadioButton();
            this.CBSideAdjust = new System.Windows.Forms.ComboBox();
            this.NWiseAdjust = new System.Windows.Forms.NumericUpDown();
            this.RBWiseAdjust = new System.Windows.Forms.RadioButton();
            this.RBOriginalSize = new System.Windows.Forms.RadioButton();
            this.AdvanceControl = new System.Windows.Forms.TabControl();
            this.PageCompress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBCompressPercentage)).BeginInit();
            this.PageResample.SuspendLayout();
            this.PageRotation.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PageRename.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinSeed)).BeginInit();
            this.PageOutput.SuspendLayout();
            this.PageResize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBPercentageAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NCustomizeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NCustomizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NSideAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NWiseAdjust)).BeginInit();
            this.AdvanceControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(282, 324);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OKButtonClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(363, 324);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // PageCompress
            // 
            this.PageCompress.Controls.Add(this.LCompressPerc);
            this.PageCompress.Controls.Add(this.label12);
            this.PageCompress.Controls.Add(this.label11);
            this.PageCompress.Controls.Add(this.TBCompressPercentage);
            this.PageCompress.Controls.Add(this.RBCompressQ);
            this.PageCompress.Controls.Add(this.RBDefaultQ);
            this.PageCompress.Location = new System.Drawing.Point(4, 24);
            this.PageCompress.Name = "PageCompress";
            this.PageCompress.Padding = new System.Windows.Forms.Padding(3);
            this.PageCompress.Size = new System.Drawing.Size(418, 272);
            this.PageCompress.TabIndex = 3;
            this.PageCompress.Text = "JPEG Compression";
            this.PageCompress.UseVisualStyleBackColor = true;
            // 
            // LCompressPerc
            // 
            this.LCompressPerc.AutoSize = true;
            this.LCompressPerc.Location = new System.Drawing.Point(153, 56);
            this.LCompressPerc.Name = "LCompressPerc";
            this.LCompressPerc.Size = new System.Drawing.Size(26, 15);
            this.LCompressPerc.TabIndex = 8;
            this.LCompressPerc.Text = "0%";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(299, 138);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 15);
            this.label12.TabIndex = 7;
            this.label12.Text = "Best quality";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(35, 138);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 15);
            this.label11.TabIndex = 6;
            this.label11.Text = "Maximun compress";
            // 
            // TBCompressPercentage
            // 
            this.TBCompressPercentage.BackColor = System.Drawing.Color.White;
            this.TBCompressPercentage.Location = new System.Drawing.Point(38, 90);
            this.TBCompressPercentage.Maximum = 100;
            this.TBCompressPercentage.Name = "TBCompressPercentage";
            this.TBCompressPercentage.Size = new System.Drawing.Size(335, 45);
            this.TBCompressPercentage.TabIndex = 5;
            this.TBCompressPercentage.TickFrequency = 10;
            this.TBCompressPercentage.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.TBCompressPercentage.ValueChanged += new System.EventHandler(this.OnCompressPercChanged);
            // 
            // RBCompressQ
            // 
            this.RBCompressQ.AutoSize = true;
            this.RBCompressQ.Location = new System.Drawing.Point(20, 54);
            this.RBCompressQ.Name = "RBCompressQ";
            this.RBCompressQ.Size = new System.Drawing.Size(119, 16);
            this.RBCompressQ.TabIndex = 4;
            this.RBCompressQ.TabStop = true;
            this.RBCompressQ.Text = "Compress quarity";
            this.RBCompressQ.UseVisualStyleBackColor = true;
            // 
            // RBDefaultQ
            // 
            this.RBDefaultQ.AutoSize = true;
            this.RBDefaultQ.Location = new System.Drawing.Point(20, 20);
            this.RBDefaultQ.Name = "RBDefaultQ";
            this.RBDefaultQ.Size = new System.Drawing.Size(113, 16);
            this.RBDefaultQ.TabIndex = 3;
            this.RBDefaultQ.TabStop = true;
            this.RBDefaultQ.Text = "Default quality";
            this.RBDefaultQ.UseVisualStyleBackColor = true;
            // 
            // PageResample
            // 
            this.PageResample.Controls.Add(this.RSLow);
            this.PageResample.Controls.Add(this.RSBicubic);
            this.PageResample.Controls.Add(this.RSBilinear);
            this.PageResample.Controls.Add(this.RSNearestNeighbor);
            this.PageResample.Controls.Add(this.RSDefault);
            this.PageResample.Location = new System.Drawing.Point(4, 24);
            this.PageResample.Name = "PageResample";
            this.PageResample.Padding = new System.Windows.Forms.Padding(3);
            this.PageResample.Size = new System.Drawing.Size(418, 272);
            this.PageResample.TabIndex = 4;
            this.PageResample.Text = "Resample";
            this.PageResample.UseVisualStyleBackColor = true;
            // 
            // RSLow
            // 
            this.RSLow.AutoSize = true;
            this.RSLow.Location = new System.Drawing.Point(20, 51);
            this.RSLow.Name = "RSLow";
            this.RSLow.Size = new System.Drawing.Size(135, 19);
            this.RSLow.TabIndex = 6;
            this.RSLow.Text = "Linear interpolation";
            this.RSLow.UseVisualStyleBackColor = true;
            // 
            // RSBicubic
            // 
            this.RSBicubic.AutoSize = true;
            this.RSBicubic.Location = new System.Drawing.Point(20, 113);
            this.RSBicubic.Name = "RSBicubic";
            this.RSBicubic.Size = new System.Drawing.Size(140, 19);
            this.RSBicubic.TabIndex = 5;
            this.RSBicubic.Text = "Bicubic interpolation";
            this.RSBicubic.UseVisualStyleBackColor = true;
            // 
            // RSBilinear
            // 
            this.RSBilinear.AutoSize = true;
            this.RSBilinear.Location = new System.Drawing.Point(20, 82);
            this.RSBilinear.Name = "RSBilinear";
            this.RSBilinear.Size = new System.Drawing.Size(143, 19);
            this.RSBilinear.TabIndex = 4;
            this.RSBilinear.Text = "Bilinear interpolation";
            this.RSBilinear.UseVisualStyleBackColor = true;
            // 
            // RSNearestNeighbor
            // 
            this.RSNearestNeighbor.AutoSize = true;
            this.RSNearestNeighbor.Location = new System.Drawing.Point(20, 144);
            this.RSNearestNeighbor.Name = "RSNearestNeighbor";
            this.RSNearestNeighbor.Size = new System.Drawing.Size(199, 19);
            this.RSNearestNeighbor.TabIndex = 3;
            this.RSNearestNeighbor.Text = "Nearest Neighbor interpolation";
            this.RSNearestNeighbor.UseVisualStyleBackColor = true;
            // 
            // RSDefault
            // 
            this.RSDefault.AutoSize = true;
            this.RSDefault.Location = new System.Drawing.Point(20, 20);
            this.RSDefault.Name = "RSDefault";
            this.RSDefault.Size = new System.Drawing.Size(66, 19);
            this.RSDefault.TabIndex = 1;
            this.RSDefault.Text = "Default";
            this.RSDefault.UseVisualStyleBackColor = true;
            // 
            // PageRotation
            // 
            this.PageRotation.Controls.Add(this.label8);
            this.PageRotation.Controls.Add(this.groupBox2);
            this.PageRotation.Controls.Add(this.groupBox1);
            this.PageRotation.Location = new System.Drawing.Point(4, 24);
            this.PageRotation.Name = "PageRotation";
            this.PageRotation.Padding = new System.Windows.Forms.Padding(3);
            this.PageRotation.Size = new System.Drawing.Size(418, 272);
            this.PageRotation.TabIndex = 5;
            this.PageRotation.Text = "Rotation";
            this.PageRotation.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(234, 15);
            this.label8.TabIndex = 6;
            this.label8.Text = "Rotation will be performed after resized";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RARight270);
            this.groupBox2.Controls.Add(this.RALeft270);
            this.groupBox2.Controls.Add(this.RARight180);
            this.groupBox2.Controls.Add(this.RALeft180);
            this.groupBox2.Controls.Add(this.RARight90);
            this.groupBox2.Controls.Add(this.RALeft90);
            this.groupBox2.Location = new System.Drawing.Point(6, 133);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(406, 99);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rotation Angel";
            // 
            // RARight270
            // 
            this.RARight270.AutoSize = true;
            this.RARight270.Location = new System.Drawing.Point(109, 70);
            this.RARight270.Name = "RARight270";
            this.RARight270.Size = new System.Drawing.Size(89, 16);
            this.RARight270.TabIndex = 5;
            this.RARight270.TabStop = true;
            this.RARight270.Text = "270° Right";
            this.RARight270.UseVisualStyleBackColor = true;
            // 
            // RALeft270
            // 
            this.RALeft270.AutoSize = true;
            this.RALeft270.Location = new System.Drawing.Point(9, 70);
            this.RALeft270.Name = "RALeft270";
            this.RALeft270.Size = new System.Drawing.Size(83, 16);
            this.RALeft270.TabIndex = 4;
            this.RALeft270.TabStop = true;
            this.RALeft270.Text = "270° Left";
            this.RALeft270.UseVisualStyleBackColor = true;
            // 
            // RARight180
            // 
            this.RARight180.AutoSize = true;
            this.RARight180.Location = new System.Drawing.Point(109, 45);
            this.RARight180.Name = "RARight180";
            this.RARight180.Size = new System.Drawing.Size(89, 16);
            this.RARight180.TabIndex = 3;
            this.RARight180.TabStop = true;
            this.RARight180.Text = "180° Right";
            this.RARight180.UseVisualStyleBackColor = true;
            // 
            // RALeft180
            // 
            this.RALeft180.AutoSize = true;
            this.RALeft180.Location = new System.Drawing.Point(9, 45);
            this.RALeft180.Name = "RALeft180";
            this.RALeft180.Size = new System.Drawing.Size(83, 16);
            this.RALeft180.TabIndex = 2;
            this.RALeft180.TabStop = true;
            this.RALeft180.Text = "180° Left";
            this.RALeft180.UseVisualStyleBackColor = true;
            // 
            // RARight90
            // 
            this.RARight90.AutoSize = true;
            this.RARight90.Location = new System.Drawing.Point(109, 20);
            this.RARight90.Name = "RARight90";
            this.RARight90.Size = new System.Drawing.Size(83, 16);
            this.RARight90.TabIndex = 1;
            this.RARight90.TabStop = true;
            this.RARight90.Text = "90° Right";
            this.RARight90.UseVisualStyleBackColor = true;
            // 
            // RALeft90
            // 
            this.RALeft90.AutoSize = true;
            this.RALeft90.Location = new System.Drawing.Point(9, 20);
            this.RALeft90.Name = "RALeft90";
            this.RALeft90.Size = new System.Drawing.Size(77, 16);
            this.RALeft90.TabIndex = 0;
            this.RALeft90.TabStop = true;
            this.RALeft90.Text = "90° Left";
            this.RALeft90.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RFHorizontal);
            this.groupBox1.Controls.Add(this.RFVertical);
            this.groupBox1.Controls.Add(this.RFNone);
            this.groupBox1.Controls.Add(this.RFAll);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(406, 121);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rotation Filter";
            // 
            // RFHorizontal
            // 
            this.RFHorizontal.AutoSize = true;
            this.RFHorizontal.Location = new System.Drawing.Point(9, 67);
            this.RFHorizontal.Name = "RFHorizontal";
            this.RFHorizontal.Size = new System.Drawing.Size(125, 16);
            this.RFHorizontal.TabIndex = 2;
            this.RFHorizontal.TabStop = true;
            this.RFHorizontal.Text = "Horizontal images";
            this.RFHorizontal.UseVisualStyleBackColor = true;
            // 
            // RFVertical
            // 
            this.RFVertical.AutoSize = true;
            this.RFVertical.Location = new System.Drawing.Point(9, 92);
            this.RFVertical.Name = "RFVertical";
            this.RFVertical.Size = new System.Drawing.Size(113, 16);
            this.RFVertical.TabIndex = 3;
            this.RFVertical.TabStop = true;
            this.RFVertical.Text = "Vertical images";
            this.RFVertical.UseVisualStyleBackColor = true;
            // 
            // RFNone
            // 
            this.RFNone.AutoSize = true;
            this.RFNone.Location = new System.Drawing.Point(9, 20);
            this.RFNone.Name = "RFNone";
            this.RFNone.Size = new System.Drawing.Size(47, 16);
            this.RFNone.TabIndex = 0;
            this.RFNone.TabStop = true;
            this.RFNone.Text = "None";
            this.RFNone.UseVisualStyleBackColor = true;
            // 
            // RFAll
            // 
            this.RFAll.AutoSize = true;
            this.RFAll.Location = new System.Drawing.Point(9, 42);
            this.RFAll.Name = "RFAll";
            this.RFAll.Size = new System.Drawing.Size(83, 16);
            this.RFAll.TabIndex = 1;
            this.RFAll.TabStop = true;
            this.RFAll.Text = "All images";
            this.RFAll.UseVisualStyleBackColor = true;
            // 
            // PageRename
            // 
            this.PageRename.Controls.Add(this.PreviewLabel);
            this.PageRename.Controls.Add(this.TxSuffix);
            this.PageRename.Controls.Add(this.TxPrefix);
            this.PageRename.Controls.Add(this.SpinDigit);
            this.PageRename.Controls.Add(this.SpinSeed);
            this.PageRename.Controls.Add(this.label9);
            this.PageRename.Controls.Add(this.label7);
            this.PageRename.Controls.Add(this.label4);
            this.PageRename.Controls.Add(this.label6);
            this.PageRename.Controls.Add(this.label5);
            this.PageRename.Controls.Add(this.RBCustomizeName);
            this.PageRename.Controls.Add(this.RBOriginalName);
            this.PageRename.Location = new System.Drawing.Point(4, 24);
            this.PageRename.Name = "PageRename";
            this.PageRename.Padding = new System.Windows.Forms.Padding(3);
            this.PageRename.Size = new System.Drawing.Size(418, 272);
            this.PageRename.TabIndex = 2;
            this.PageRename.Text = "Rename";
            this.PageRename.UseVisualStyleBackColor = true;
            // 
            // PreviewLabel
            // 
            this.PreviewLabel.AutoSize = true;
            this.PreviewLabel.Location = new System.Drawing.Point(94, 148);
            this.PreviewLabel.Name = "PreviewLabel";
            this.PreviewLabel.Size = new System.Drawing.Size(88, 15);
            this.PreviewLabel.TabIndex = 11;
            this.PreviewLabel.Text = "Preview name";
            // 
            // TxSuffix
            // 
            this.TxSuffix.Location = new System.Drawing.Point(82, 113);
            this.TxSuffix.MaxLength = 32;
            this.TxSuffix.Name = "TxSuffix";
            this.TxSuffix.Size = new System.Drawing.Size(155, 21);
            this.TxSuffix.TabIndex = 9;
            this.TxSuffix.TextChanged += new System.EventHandler(this.ChangePreviewName);
            // 
            // TxPrefix
            // 
            this.TxPrefix.Location = new System.Drawing.Point(82, 86);
            this.TxPrefix.MaxLength = 32;
            this.TxPrefix.Name = "TxPrefix";
            this.TxPrefix.Size = new System.Drawing.Size(155, 21);
            this.TxPrefix.TabIndex = 7;
            this.TxPrefix.TextChanged += new System.EventHandler(this.ChangePreviewName);
            // 
            // SpinDigit
            // 
            this.SpinDigit.Location = new System.Drawing.Point(291, 113);
            this.SpinDigit.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.SpinDigit.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SpinDigit.Name = "SpinDigit";
            this.SpinDigit.Size = new System.Drawing.Size(74, 21);
            this.SpinDigit.TabIndex = 8;
            this.SpinDigit.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.SpinDigit.ValueChanged += new System.EventHandler(this.ChangePreviewName);
            // 
            // SpinSeed
            // 
            this.SpinSeed.Location = new System.Drawing.Point(291, 86);
            this.SpinSeed.Maximum = new decimal(new int[] { 65536, 0, 0, 0 });
            this.SpinSeed.Name = "SpinSeed";
            this.SpinSeed.Size = new System.Drawing.Size(74, 21);
            this.SpinSeed.TabIndex = 8;
            this.SpinSeed.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.SpinSeed.ValueChanged += new System.EventHandler(this.ChangePreviewName);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(36, 148);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 15);
            this.label9.TabIndex = 6;
            this.label9.Text = "Preview";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 15);
            this.label7.TabIndex = 4;
            this.label7.Text = "Suffix";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(252, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 15);
            this.label4.TabIndex = 3;
            this.label4.Text = "Digit";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(249, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 15);
            this.label6.TabIndex = 3;
            this.label6.Text = "Seed";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "Prefix";
            // 
            // RBCustomizeName
            // 
            this.RBCustomizeName.AutoSize = true;
            this.RBCustomizeName.Location = new System.Drawing.Point(20, 54);
            this.RBCustomizeName.Name = "RBCustomizeName";
            this.RBCustomizeName.Size = new System.Drawing.Size(206, 19);
            this.RBCustomizeName.TabIndex = 1;
            this.RBCustomizeName.Text = "Use customized name in format";
            this.RBCustomizeName.UseVisualStyleBackColor = true;
            // 
            // RBOriginalName
            // 
            this.RBOriginalName.AutoSize = true;
            this.RBOriginalName.Location = new System.Drawing.Point(20, 20);
            this.RBOriginalName.Name = "RBOriginalName";
            this.RBOriginalName.Size = new System.Drawing.Size(149, 19);
            this.RBOriginalName.TabIndex = 0;
            this.RBOriginalName.Text = "Use original file name";
            this.RBOriginalName.UseVisualStyleBackColor = true;
            // 
            // PageOutput
            // 
            this.PageOutput.Controls.Add(this.CBDeleteSource);
            this.PageOutput.Controls.Add(this.buttonView);
            this.PageOutput.Controls.Add(this.TBDirectory);
            this.PageOutput.Controls.Add(this.RBOutputInDirectory);
            this.PageOutput.Controls.Add(this.RBOutputInOriginal);
            this.PageOutput.Location = new System.Drawing.Point(4, 24);
            this.PageOutput.Name = "PageOutput";
            this.PageOutput.Padding = new System.Windows.Forms.Padding(3);
            this.PageOutput.Size = new System.Drawing.Size(418, 272);
            this.PageOutput.TabIndex = 1;
            this.PageOutput.Text = "Output";
            this.PageOutput.UseVisualStyleBackColor = true;
            // 
            // CBDeleteSource
            // 
            this.CBDeleteSource.AutoSize = true;
            this.CBDeleteSource.Location = new System.Drawing.Point(20, 128);
            this.CBDeleteSource.Name = "CBDeleteSource";
            this.CBDeleteSource.Size = new System.Drawing.Size(280, 19);
            this.CBDeleteSource.TabIndex = 5;
            this.CBDeleteSource.Text = "Delete original file after convertion (caution)";
            this.CBDeleteSource.UseVisualStyleBackColor = true;
            // 
            // buttonView
            // 
            this.buttonView.Location = new System.Drawing.Point(347, 78);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size(50, 23);
            this.buttonView.TabIndex = 3;
            this.buttonView.Text = "View";
            this.buttonView.UseVisualStyleBackColor = true;
            this.buttonView.Click += new System.EventHandler(this.ViewButtonClick);
            // 
            // TBDirectory
            // 
            this.TBDirectory.Location = new System.Drawing.Point(40, 79);
            this.TBDirectory.MaxLength = 255;
            this.TBDirectory.Name = "TBDirectory";
            this.TBDirectory.Size = new System.Drawing.Size(301, 21);
            this.TBDirectory.TabIndex = 2;
            // 
            // RBOutputInDirectory
            // 
            this.RBOutputInDirectory.AutoSize = true;
            this.RBOutputInDirectory.Location = new System.Drawing.Point(20, 54);
            this.RBOutputInDirectory.Name = "RBOutputInDirectory";
            this.RBOutputInDirectory.Size = new System.Drawing.Size(132, 19);
            this.RBOutputInDirectory.TabIndex = 1;
            this.RBOutputInDirectory.Text = "Output in directory";
            this.RBOutputInDirectory.UseVisualStyleBackColor = true;
            // 
            // RBOutputInOriginal
            // 
            this.RBOutputInOriginal.AutoSize = true;
            this.RBOutputInOriginal.Checked = true;
            this.RBOutputInOriginal.Location = new System.Drawing.Point(20, 20);
            this.RBOutputInOriginal.Name = "RBOutputInOriginal";
            this.RBOutputInOriginal.Size = new System.Drawing.Size(178, 19);
            this.RBOutputInOriginal.TabIndex = 0;
            this.RBOutputInOriginal.TabStop = true;
            this.RBOutputInOriginal.Text = "Output in original directory";
            this.RBOutputInOriginal.UseVisualStyleBackColor = true;
            // 
            // PageResize
            // 
            this.PageResize.Controls.Add(this.LPercentage);
            this.PageResize.Controls.Add(this.TBPercentageAdjust);
            this.PageResize.Controls.Add(this.RBPercentageAdjust);
            this.PageResize.Controls.Add(this.NCustomizeHeight);
            this.PageResize.Controls.Add(this.label3);
            this.PageResize.Controls.Add(this.NCustomizeWidth);
            this.PageResize.Controls.Add(this.label1);
            this.PageResize.Controls.Add(this.RBCustomizedAdjust);
            this.PageResize.Controls.Add(this.label2);
            this.PageResize.Controls.Add(this.NSideAdjust);
            this.PageResize.Controls.Add(this.RBSideAdjust);
            this.PageResize.Controls.Add(this.CBSideAdjust);
            this.PageResize.Controls.Add(this.NWiseAdjust);
            this.PageResize.Controls.Add(this.RBWiseAdjust);
            this.PageResize.Controls.Add(this.RBOriginalSize);
            this.PageResize.Location = new System.Drawing.Point(4, 24);
            this.PageResize.Name = "PageResize";
            this.PageResize.Padding = new System.Windows.Forms.Padding(3);
            this.PageResize.Size = new System.Drawing.Size(418, 272);
            this.PageResize.TabIndex = 0;
            this.PageResize.Text = "Resize";
            this.PageResize.UseVisualStyleBackColor = true;
            // 
            // LPercentage
            // 
            this.LPercentage.AutoSize = true;
            this.LPercentage.Location = new System.Drawing.Point(226, 197);
            this.LPercentage.Name = "LPercentage";
            this.LPercentage.Size = new System.Drawing.Size(33, 15);
            this.LPercentage.TabIndex = 11;
            this.LPercentage.Text = "50%";
            // 
            // TBPercentageAdjust
            // 
            this.TBPercentageAdjust.BackColor = System.Drawing.Color.White;
            this.TBPercentageAdjust.Location = new System.Drawing.Point(45, 220);
            this.TBPercentageAdjust.Maximum = 100;
            this.TBPercentageAdjust.Minimum = 1;
            this.TBPercentageAdjust.Name = "TBPercentageAdjust";
            this.TBPercentageAdjust.Size = new System.Drawing.Size(254, 45);
            this.TBPercentageAdjust.TabIndex = 10;
            this.TBPercentageAdjust.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TBPercentageAdjust.Value = 50;
            this.TBPercentageAdjust.ValueChanged += new System.EventHandler(this.OnResizePercChanged);
            // 
            // RBPercentageAdjust
            // 
            this.RBPercentageAdjust.AutoSize = true;
            this.RBPercentageAdjust.Location = new System.Drawing.Point(20, 195);
            this.RBPercentageAdjust.Name = "RBPercentageAdjust";
            this.RBPercentageAdjust.Size = new System.Drawing.Size(176, 19);
            this.RBPercentageAdjust.TabIndex = 9;
            this.RBPercentageAdjust.TabStop = true;
            this.RBPercentageAdjust.Text = "Percentage of original size";
            this.RBPercentageAdjust.UseVisualStyleBackColor = true;
            // 
            // NCustomizeHeight
            // 
            this.NCustomizeHeight.Location = new System.Drawing.Point(229, 156);
            this.NCustomizeHeight.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.NCustomizeHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NCustomizeHeight.Name = "NCustomizeHeight";
            this.NCustomizeHeight.Size = new System.Drawing.Size(70, 21);
            this.NCustomizeHeight.TabIndex = 8;
            this.NCustomizeHeight.Value = new decimal(new int[] { 480, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(176, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "Height";
            // 
            // NCustomizeWidth
            // 
            this.NCustomizeWidth.Location = new System.Drawing.Point(94, 156);
            this.NCustomizeWidth.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.NCustomizeWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NCustomizeWidth.Name = "NCustomizeWidth";
            this.NCustomizeWidth.Size = new System.Drawing.Size(70, 21);
            this.NCustomizeWidth.TabIndex = 1;
            this.NCustomizeWidth.Value = new decimal(new int[] { 640, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "Width";
            // 
            // RBCustomizedAdjust
            // 
            this.RBCustomizedAdjust.AutoSize = true;
            this.RBCustomizedAdjust.Location = new System.Drawing.Point(20, 130);
            this.RBCustomizedAdjust.Name = "RBCustomizedAdjust";
            this.RBCustomizedAdjust.Size = new System.Drawing.Size(118, 19);
            this.RBCustomizedAdjust.TabIndex = 6;
            this.RBCustomizedAdjust.TabStop = true;
            this.RBCustomizedAdjust.Text = "Customized size";
            this.RBCustomizedAdjust.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "to pixel";
            // 
            // NSideAdjust
            // 
            this.NSideAdjust.Location = new System.Drawing.Point(229, 91);
            this.NSideAdjust.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.NSideAdjust.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NSideAdjust.Name = "NSideAdjust";
            this.NSideAdjust.Size = new System.Drawing.Size(70, 21);
            this.NSideAdjust.TabIndex = 1;
            this.NSideAdjust.Value = new decimal(new int[] { 640, 0, 0, 0 });
            // 
            // RBSideAdjust
            // 
            this.RBSideAdjust.AutoSize = true;
            this.RBSideAdjust.Location = new System.Drawing.Point(20, 91);
            this.RBSideAdjust.Name = "RBSideAdjust";
            this.RBSideAdjust.Size = new System.Drawing.Size(61, 19);
            this.RBSideAdjust.TabIndex = 4;
            this.RBSideAdjust.TabStop = true;
            this.RBSideAdjust.Text = "Adjust";
            this.RBSideAdjust.UseVisualStyleBackColor = true;
            // 
            // CBSideAdjust
            // 
            this.CBSideAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBSideAdjust.FormattingEnabled = true;
            this.CBSideAdjust.Items.AddRange(new object[] {
            "Width",
            "Height"});
            this.CBSideAdjust.Location = new System.Drawing.Point(87, 90);
            this.CBSideAdjust.MaxDropDownItems = 2;
            this.CBSideAdjust.Name = "CBSideAdjust";
            this.CBSideAdjust.Size = new System.Drawing.Size(77, 23);
            this.CBSideAdjust.TabIndex = 1;
            // 
            // NWiseAdjust
            // 
            this.NWiseAdjust.Location = new System.Drawing.Point(229, 54);
            this.NWiseAdjust.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.NWiseAdjust.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NWiseAdjust.Name = "NWiseAdjust";
            this.NWiseAdjust.Size = new System.Drawing.Size(70, 21);
            this.NWiseAdjust.TabIndex = 3;
            this.NWiseAdjust.Value = new decimal(new int[] { 640, 0, 0, 0 });
            // 
            // RBWiseAdjust
            // 
            this.RBWiseAdjust.AutoSize = true;
            this.RBWiseAdjust.Location = new System.Drawing.Point(20, 54);
            this.RBWiseAdjust.Name = "RBWiseAdjust";
            this.RBWiseAdjust.Size = new System.Drawing.Size(203, 19);
            this.RBWiseAdjust.TabIndex = 1;
            this.RBWiseAdjust.TabStop = true;
            this.RBWiseAdjust.Text = "Wise adjust side length to pixel";
            this.RBWiseAdjust.UseVisualStyleBackColor = true;
            // 
            // RBOriginalSize
            // 
            this.RBOriginalSize.AutoSize = true;
            this.RBOriginalSize.Location = new System.Drawing.Point(20, 20);
            this.RBOriginalSize.Name = "RBOriginalSize";
            this.RBOriginalSize.Size = new System.Drawing.Size(95, 19);
            this.RBOriginalSize.TabIndex = 1;
            this.RBOriginalSize.TabStop = true;
            this.RBOriginalSize.Text = "Original size";
            this.RBOriginalSize.UseVisualStyleBackColor = true;
            // 
            // AdvanceControl
            // 
            this.AdvanceControl.Controls.Add(this.PageOutput);
            this.AdvanceControl.Controls.Add(this.PageResize);
            this.AdvanceControl.Controls.Add(this.PageRename);
            this.AdvanceControl.Controls.Add(this.PageRotation);
            this.AdvanceControl.Controls.Add(this.PageResample);
            this.AdvanceControl.Controls.Add(this.PageCompress);
            this.AdvanceControl.Location = new System.Drawing.Point(12, 12);
            this.AdvanceControl.Name = "AdvanceControl";
            this.AdvanceControl.SelectedIndex = 0;
            this.AdvanceControl.Size = new System.Drawing.Size(426, 300);
            this.AdvanceControl.TabIndex = 0;
            // 
            // AdvanceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(450, 361);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.AdvanceControl);
            this.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvanceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advance Setting";
            this.Load += new System.EventHandler(this.FormLoad);
            this.PageCompress.ResumeLayout(false);
            this.PageCompress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBCompressPercentage)).EndInit();
            this.PageResample.ResumeLayout(false);
            this.PageResample.PerformLayout();
            this.PageRotation.ResumeLayout(false);
            this.PageRotation.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.PageRename.ResumeLayout(false);
            this.PageRename.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinSeed)).EndInit();
            this.PageOutput.ResumeLayout(false);
            this.PageOutput.PerformLayout();
            this.PageResize.ResumeLayout(false);
            this.PageResize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBPercentageAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NCustomizeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NCustomizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NSideAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NWiseAdjust)).EndInit();
            this.AdvanceControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
