/*
 * Converts a fixed list of picture files on a background worker and shows the progress. The
 * constructor copies the rows' paths and sizes the bar. Shown starts the worker, and DoConvert
 * builds the resize, rotation, rename and convert objects once from the settings, then runs each
 * file through ConvertFile. ProgressChanged updates the bar and label on the UI thread. Closing is
 * refused while the worker runs, and completion shows the counts and enables Close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Valvilio.ImageConverter
{
    /// <summary>
    /// Progress dialog: converts every listed picture with the saved settings when shown.
    /// </summary>
    public class ConvertForm : Form
    {
        private System.Windows.Forms.ProgressBar ConvertProgress;
        private System.Windows.Forms.Label LStatus;
        private System.Windows.Forms.Button buttonClose;
        private System.ComponentModel.BackgroundWorker ConvertWorker;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Copied at construction; DoConvert reads only this array, not the ListView.
        /// </summary>
        private readonly string[] files;
        /// <summary>
        /// Written by the worker and read in OnConvertCompleted, which runs after DoConvert
        /// returns.
        /// </summary>
        private int converted;
        private int failed;

        ///<summary>
        /// Constructor
        /// </summary>
        public ConvertForm(ListView.ListViewItemCollection items)
        {
            InitializeComponent();
            // The first column holds the full path.
            files = new string[items.Count];
            for (int i = 0; i < items.Count; i++)
                files[i] = items[i].Text;
            // One step per file, so the bar's value is a file index.
            ConvertProgress.Maximum = files.Length;
        }

        #region EventHandle
        void FormShown(object sender, EventArgs e)
        {
            ConvertWorker.RunWorkerAsync();
        }

        void DoConvert(object sender, DoWorkEventArgs e)
        {
            // The objects are made once, so a customized name's serial counts up across the files.
            IResize resize = Provider.GetDefaultResize();
            IRotation rotation = Provider.GetDefaultRotation();
            IRename rename = Provider.GetDefaultRename();
            IConvert convert = Provider.GetDefaultConvert();
            string directory = Provider.GetDefaultOutputDirectory();
            bool deleteSource = Provider.IsDeleteSource();
            for (int i = 0; i < files.Length; i++)
            {
                // Reported before the file is worked, with the index as the progress value: the
                // second of three files reports 1, which shows as "Converting 2 of 3". The bar
                // only reaches Maximum in OnConvertCompleted.
                ConvertWorker.ReportProgress(i, files[i]);
                try
                {
                    string newName = ConvertFile(files[i], resize, rotation, rename, convert, directory);
                    converted++;
                    // The source is deleted only when the output path differs from it, compared as
                    // full paths ignoring case; a picture written over its own file is kept.
                    if (deleteSource && !string.Equals(Path.GetFullPath(newName), Path.GetFullPath(files[i]), StringComparison.OrdinalIgnoreCase))
                        AppHelper.DeleteFile(files[i]);
                }
                catch (Exception)
                {
                    // Any failure for one file, such as a file that cannot be loaded as a picture,
                    // is counted, and the loop goes on to the next file.
                    failed++;
                }
            }
        }

        void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ConvertProgress.Value = e.ProgressPercentage;
            LStatus.Text = string.Format("Converting {0} of {1}: {2}", e.ProgressPercentage + 1, files.Length, e.UserState);
        }

        void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // The dialog stays open until the last file is done.
            e.Cancel = ConvertWorker.IsBusy;
        }

        void OnConvertCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Fills the bar, since progress is reported before each file and so stops one step
            // short.
            ConvertProgress.Value = ConvertProgress.Maximum;
            LStatus.Text = string.Format("{0} converted, {1} failed", converted, failed);
            buttonClose.Enabled = true;
        }
        #endregion

        #region Helper Function
        /// <summary>
        /// Resizes, then rotates, and writes the picture; returns the new file's path. A null
        /// directory writes beside the source.
        /// </summary>
        static string ConvertFile(string file, IResize resize, IRotation rotation, IRename rename, IConvert convert, string directory)
        {
            Bitmap resized;
            object format;
            // The source is released before writing, so a new file may take its place.
            using (Bitmap source = new Bitmap(file))
            {
                // Read before the source is disposed; the converters get it through Tag.
                format = source.RawFormat;
                resized = resize.Resize(source);
            }
            // Rotate may turn the resized bitmap in place and return it, and a second Dispose of it
            // is harmless.
            using (resized)
            using (Bitmap rotated = rotation.Rotate(resized))
            {
                // The converters read the source format from Tag.
                rotated.Tag = format;
                string newName = rename.GetNewName(file, directory ?? Path.GetDirectoryName(file));
                convert.Save(rotated, newName);
                return newName;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ConvertProgress = new System.Windows.Forms.ProgressBar();
            this.LStatus = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.ConvertWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // ConvertProgress
            // 
            this.ConvertProgress.Location = new System.Drawing.Point(12, 12);
            this.ConvertProgress.Name = "ConvertProgress";
            this.ConvertProgress.Size = new System.Drawing.Size(376, 23);
            this.ConvertProgress.TabIndex = 0;
            // 
            // LStatus
            // 
            this.LStatus.AutoEllipsis = true;
            this.LStatus.Location = new System.Drawing.Point(12, 45);
            this.LStatus.Name = "LStatus";
            this.LStatus.Size = new System.Drawing.Size(376, 30);
            this.LStatus.TabIndex = 1;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Enabled = false;
            this.buttonClose.Location = new System.Drawing.Point(313, 82);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // ConvertWorker
            // 
            this.ConvertWorker.WorkerReportsProgress = true;
            this.ConvertWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.DoConvert);
            this.ConvertWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OnProgressChanged);
            this.ConvertWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnConvertCompleted);
            // 
            // ConvertForm
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 119);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.LStatus);
            this.Controls.Add(this.ConvertProgress);
            this.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConvertForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Converting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Shown += new System.EventHandler(this.FormShown);
            this.ResumeLayout(false);
        }
    }
}
