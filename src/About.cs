/*
 * Shows a fixed-size About box whose version label is filled from the assembly's product version
 * when it is built; OK is also the accept button, so Enter closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace Valvilio.ImageConverter
{
    /// <summary>
    /// About dialog: the program's name and version.
    /// </summary>
    public class About : Form
    {
        private System.Windows.Forms.Label LProductName;
        private System.Windows.Forms.Label LVersion;
        private System.Windows.Forms.Button buttonOK;
        private System.ComponentModel.IContainer components = null;

        ///<summary>
        /// Constructor
        /// </summary>
        public About()
        {
            InitializeComponent();
            // Set after InitializeComponent, which leaves this label without text.
            LVersion.Text = "Version " + Application.ProductVersion;
        }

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
            this.LProductName = new System.Windows.Forms.Label();
            this.LVersion = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LProductName
            // 
            this.LProductName.AutoSize = true;
            this.LProductName.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LProductName.Location = new System.Drawing.Point(12, 15);
            this.LProductName.Name = "LProductName";
            this.LProductName.TabIndex = 0;
            this.LProductName.Text = "Valvilio Image Converter";
            // 
            // LVersion
            // 
            this.LVersion.AutoSize = true;
            this.LVersion.Location = new System.Drawing.Point(14, 48);
            this.LVersion.Name = "LVersion";
            this.LVersion.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(213, 80);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 117);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.LVersion);
            this.Controls.Add(this.LProductName);
            this.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
