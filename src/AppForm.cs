/*
 * Main window of an image converter. The user builds a list of image files, picks an output folder
 * and a target format, and then opens the conversion dialog. Options persist through
 * Settings.Default: LoadSettings copies stored values into the controls on load and after the
 * advanced dialog, and SaveSettings copies them back before the advanced dialog, before converting
 * and on close. Several checkbox handlers also write their value to Settings as soon as it
 * changes. Each list row holds the file path in its first column and, optionally, a "WxH" size in
 * its second.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using Valvilio.ImageConverter.Properties;


namespace Valvilio.ImageConverter
{
	/// <summary>
	/// Every visible button except the start and folder-picker images is a Label whose Image swaps
	/// between normal, hover and pressed bitmaps to look like a button.
	/// </summary>
	public class AppForm : Form
	{
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView TaskList;
        private PictureBox ImageAvailable;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private System.Windows.Forms.PictureBox btnSelectDir;
		private System.Windows.Forms.Label LAddFiles;
		private System.Windows.Forms.Label LFromDirectory;
		private System.Windows.Forms.Label LDeleteSelected;
		private System.Windows.Forms.Label LClearAll;
		private System.Windows.Forms.Label LAdvanceSetting;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label LAbout;
        private System.Windows.Forms.Label LBFileCount;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// These are internal, so any type in the same assembly can reach them.
        /// </summary>
        internal System.Windows.Forms.TextBox OutputDirectoryText;
        internal System.Windows.Forms.CheckBox CheckOutputInSource;
        internal System.Windows.Forms.CheckBox CheckDeleteSource;
        internal System.Windows.Forms.CheckBox CheckSearchSub;
        internal System.Windows.Forms.CheckBox CheckCheckSize;
        internal System.Windows.Forms.RadioButton RBTargetJpeg;
        internal System.Windows.Forms.RadioButton RBTargetPng;
        internal System.Windows.Forms.RadioButton RBTargetBmp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public AppForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Set after InitializeComponent, so it replaces any icon the designer code applied.
			Icon = Resources.Icon;
		}

		private void FormLoad(object sender, System.EventArgs e)
		{
            // Setting control values here fires their change handlers. The checkbox handlers write
            // the same values back to Settings, and the TextChanged handler refreshes the folder
            // indicator for the stored path.
            LoadSettings();
		}

		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
            // SaveSettings only updates the in-memory Settings, and the following Save call writes
            // them to disk, so the order matters.
            SaveSettings();
            Settings.Default.Save();
            TaskList.Items.Clear();
		}

		private void OutputDirectoryText_TextChanged(object sender, System.EventArgs e)
		{
            UpdateDirectoryValidation();			
		}

		private void SelectOutputDirectory(object sender, System.EventArgs e)
		{
            // In this mode the text box is read-only and the output folder is unused, so picking
            // one is ignored.
            if(CheckOutputInSource.Checked)
                return;
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = true;
            fbd.Description = Resources.SelectOutDescription;
			DialogResult dr = fbd.ShowDialog();
			if (dr == DialogResult.OK)
			{
				// The chained assignment updates both the setting and the text box, and the text
				// change refreshes the availability icon.
				Settings.Default.OutputDirectory = OutputDirectoryText.Text = fbd.SelectedPath;
			}
			fbd.Dispose();
		}

		private void CheckOutputInSource_CheckedChanged(object sender, System.EventArgs e)
		{
            // The text box locks while converted files go beside their sources.
            OutputDirectoryText.ReadOnly = CheckOutputInSource.Checked;
            // LoadSettings and SaveSettings use the same mapping.
            Settings.Default.OutputOption = CheckOutputInSource.Checked ? (int)OutputOption.InOriginal : (int)OutputOption.InDirectory;
		}

		private void CheckDeleteSource_CheckChanged(object sender, System.EventArgs e)
		{
            Settings.Default.DeleteSource = CheckDeleteSource.Checked;
		}

		private void CheckSizeChanged(object sender, System.EventArgs e)
		{
            Settings.Default.CheckSize = CheckCheckSize.Checked;
		}

		private void SearchSubChanged(object sender, System.EventArgs e)
		{
            Settings.Default.SearchSub = CheckSearchSub.Checked;
		}

        private void OnMouseHover(object sender, EventArgs e)
        {
            // The `as` cast relies on every sender wired to these handlers being a Label, as
            // InitializeComponent arranges.
            Label label = sender as Label;
            label.Image = Resources.ButtonHover;
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            Label label = sender as Label;
            label.Image = Resources.ButtonNormal;
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            Label label = sender as Label;
            label.Image = Resources.ButtonDown;
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            Label label = sender as Label;
            // Releasing the button goes back to the hover image rather than normal because the
            // pointer is still over the label.
            label.Image = Resources.ButtonHover;
        }

		private void OpenAdvanceSetting(object sender, System.EventArgs e)
		{
            // Stores the current control state first. On OK, LoadSettings refreshes the controls
            // from whatever Settings holds after the dialog, and on cancel the controls are left
            // alone.
            SaveSettings();
            using (AdvanceForm advf = new AdvanceForm())
            {
                DialogResult dr = advf.ShowDialog();
                if (dr == DialogResult.OK)
                    LoadSettings();
            }
		}

		private void ButtonAddFilesClick(object sender, System.EventArgs e)
		{
            using (OpenFileDialog openDialog = new OpenFileDialog())
            {
                openDialog.Title = "Add Files";
                openDialog.Multiselect = true;
                openDialog.RestoreDirectory = true;
                openDialog.Filter = Resources.FileFilterText;
                DialogResult dialogResult = openDialog.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    // Reads the stored option, which CheckSizeChanged keeps equal to the checkbox.
                    AddFiles(openDialog.FileNames, Settings.Default.CheckSize);
                    UpdateFileCount();
                }
            }
		}

		private void ButtonAddFromDirectoryClick(object sender, System.EventArgs e)
		{
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.ShowNewFolderButton = false;
                dlg.Description = Resources.SelectInDescription;
                DialogResult dr = dlg.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    AddFromDirectory(dlg.SelectedPath, Settings.Default.CheckSize);
                    UpdateFileCount();
                }
            }
		}

		private void ButtonDeleteSelectedClick(object sender, System.EventArgs e)
		{
            ListView.SelectedIndexCollection indices = TaskList.SelectedIndices;
            // Removal runs from the highest selected index down, because removing an item shifts
            // those after it. For example, with rows 1 and 3 selected, row 3 goes first and row 1
            // is still at index 1.
            for (int i = indices.Count - 1; i >= 0; i--)
            {
                TaskList.Items.RemoveAt(indices[i]);
            }
            UpdateFileCount();
		}

		private void ButtonClearAllClick(object sender, System.EventArgs e)
		{
            TaskList.Items.Clear();
            UpdateFileCount();
		}

        private void TaskListDoubleClick(object sender, EventArgs e)
        {
            // Only the first selected row is opened.
            ListViewItem item = TaskList.SelectedItems.Count > 0 ? TaskList.SelectedItems[0] : null;
            if (item != null)
            {
                string fileName = item.SubItems[0].Text;
                try
                {
                    // Starting a plain file path opens it with the program the shell associates
                    // with it. Any failure, such as a missing file or no associated program, is
                    // swallowed, so the double-click does nothing.
                    Process.Start(fileName);
                }
                catch (Exception)
                {
                }
            }
        }

        private void LoadSettings()
        {
            OutputDirectoryText.Text = Settings.Default.OutputDirectory;
            CheckSearchSub.Checked = Settings.Default.SearchSub;
            CheckCheckSize.Checked = Settings.Default.CheckSize;
            // Uses the same integer mapping that SaveSettings and
            // CheckOutputInSource_CheckedChanged write.
            CheckOutputInSource.Checked = Settings.Default.OutputOption == (int)OutputOption.InOriginal;
            CheckDeleteSource.Checked = Settings.Default.DeleteSource;

            // Any stored value other than PNG or BMP, including an unknown number, selects JPEG.
            switch((ConvertType)Settings.Default.ConvertType)
            {
                case ConvertType.PNG:
                    RBTargetPng.Checked = true;
                    break;
                case ConvertType.BMP:
                    RBTargetBmp.Checked = true;
                    break;
                default:
                    RBTargetJpeg.Checked = true;
                    break;
            }
        }

        private void SaveSettings()
        {
            Settings.Default.OutputDirectory = OutputDirectoryText.Text;
            Settings.Default.SearchSub = CheckSearchSub.Checked;
            Settings.Default.CheckSize = CheckCheckSize.Checked;
            Settings.Default.OutputOption = CheckOutputInSource.Checked ? (int)OutputOption.InOriginal : (int)OutputOption.InDirectory;
            Settings.Default.DeleteSource = CheckDeleteSource.Checked;
            // Checks PNG, then BMP, and falls back to JPEG, so JPEG is stored even if no radio
            // button is checked.
            if (RBTargetPng.Checked)
            {
                Settings.Default.ConvertType = (int)ConvertType.PNG;
            }
            else if (RBTargetBmp.Checked)
            {
                Settings.Default.ConvertType = (int)ConvertType.BMP;
            }
            else
            {
                Settings.Default.ConvertType = (int)ConvertType.JPEG;
            }
        }

		private void AddFiles(string[] files, bool checkSize)
        {
            // With size checking, each file is opened as an image. Missing files and files that
            // fail to load are left out of the list. Without it, every path is added as given,
            // with no existence check and no Size column.
            if (checkSize)
            {
                foreach (string file in files)
                {
                    if (File.Exists(file))
                    {
                        try
                        {
                            ListViewItem item = new ListViewItem(file);
                            // Decoding the whole image to read its dimensions is what makes this
                            // mode slow. If the constructor throws, the item is never added,
                            // because TaskList.Items.Add comes later.
                            Bitmap bm = new Bitmap(file);
                            string size = string.Format("{0}x{1}", bm.Width, bm.Height);
                            item.SubItems.Add(size);
                            TaskList.Items.Add(item);
                            // Disposing releases the image and its hold on the file.
                            bm.Dispose();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            else
            {
                foreach (string file in files)
                {
                    TaskList.Items.Add(file);
                }
            }     
        }

        private void AddFromDirectory(string path, bool checkSize)
        {
            // Resources.FileFilter is split on '|' and each piece is used as a separate search
            // pattern. A file that matches more than one pattern is added once per match, and
            // nothing removes duplicates.
            string[] patterns = Resources.FileFilter.Split('|');
            foreach (string pattern in patterns)
            {
                // Only the given folder is searched here. Subfolders are reached through the
                // recursive call below.
                string[] files = Directory.GetFiles(path, pattern, SearchOption.TopDirectoryOnly);
                AddFiles(files, checkSize);
            }
            // Reads the stored setting rather than the checkbox. The two stay equal because
            // SearchSubChanged writes through on every change. Subfolders are walked one by one,
            // so a folder that denies access is skipped and the readable ones are still added.
            if (Settings.Default.SearchSub)
            {
                foreach (string dir in Directory.GetDirectories(path))
                {
                    try
                    {
                        AddFromDirectory(dir, checkSize);
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
            }
        }

        private void StartConvert(object sender, System.EventArgs e)
        {
            // Settings are stored even when the list is empty and the method returns without doing
            // anything else.
            SaveSettings();
            if (TaskList.Items.Count == 0)
                return;
            // Validate settings
            if (!CheckOutputInSource.Checked)
            {
                try
                {
                    // A relative path resolves against the process's current directory, and the
                    // full path is written back to the box. An empty or malformed path throws
                    // here; its message is shown, and conversion stops.
                    OutputDirectoryText.Text = Path.GetFullPath(OutputDirectoryText.Text);
                    if (!Directory.Exists(OutputDirectoryText.Text))
                    {
                        Directory.CreateDirectory(OutputDirectoryText.Text);
                        Settings.Default.OutputDirectory = OutputDirectoryText.Text;
                        // The text was set before the folder existed, which left the indicator
                        // blank, so it has to be checked again now that the folder has been
                        // created.
                        UpdateDirectoryValidation();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // The dialog gets the list's live item collection and runs modally until it closes.
            using(ConvertForm convf = new ConvertForm(TaskList.Items))
            {
                convf.ShowDialog();
            }
        }

		private void OpenAboutDialog(object sender, System.EventArgs e)
		{
            using (About dlg = new About())
            {
                dlg.ShowDialog();
            }
		}

        private void UpdateFileCount()
        {
            // For example, three items show "Task List (3)", and an empty list shows just "Task
            // List".
            LBFileCount.Text = "Task List";
            if (TaskList.Items.Count > 0)
                LBFileCount.Text += string.Format(" ({0})", TaskList.Items.Count);
        }

        private void UpdateDirectoryValidation()
        {
            // The indicator shows the Available icon only when the typed path is an existing
            // folder. An empty box therefore shows nothing.
            if(Directory.Exists(OutputDirectoryText.Text))
                ImageAvailable.BackgroundImage = Resources.Available;
            else
                ImageAvailable.BackgroundImage = null;
        }

        #region Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only when Dispose is called directly, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppForm));
            this.label2 = new System.Windows.Forms.Label();
            this.TaskList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.OutputDirectoryText = new System.Windows.Forms.TextBox();
            this.CheckOutputInSource = new System.Windows.Forms.CheckBox();
            this.CheckDeleteSource = new System.Windows.Forms.CheckBox();
            this.CheckSearchSub = new System.Windows.Forms.CheckBox();
            this.ImageAvailable = new System.Windows.Forms.PictureBox();
            this.CheckCheckSize = new System.Windows.Forms.CheckBox();
            this.btnSelectDir = new System.Windows.Forms.PictureBox();
            this.LAddFiles = new System.Windows.Forms.Label();
            this.LFromDirectory = new System.Windows.Forms.Label();
            this.LDeleteSelected = new System.Windows.Forms.Label();
            this.LClearAll = new System.Windows.Forms.Label();
            this.LAdvanceSetting = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LAbout = new System.Windows.Forms.Label();
            this.LBFileCount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.RBTargetJpeg = new System.Windows.Forms.RadioButton();
            this.RBTargetPng = new System.Windows.Forms.RadioButton();
            this.RBTargetBmp = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ImageAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(53, 392);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Output Directory";
            // 
            // TaskList
            // 
            this.TaskList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TaskList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.TaskList.FullRowSelect = true;
            this.TaskList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.TaskList.Location = new System.Drawing.Point(15, 58);
            this.TaskList.Name = "TaskList";
            this.TaskList.Size = new System.Drawing.Size(473, 310);
            this.TaskList.TabIndex = 0;
            this.TaskList.UseCompatibleStateImageBehavior = false;
            this.TaskList.View = System.Windows.Forms.View.Details;
            this.TaskList.DoubleClick += new System.EventHandler(this.TaskListDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "File";
            this.columnHeader1.Width = 360;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Size";
            this.columnHeader2.Width = 87;
            // 
            // OutputDirectoryText
            // 
            this.OutputDirectoryText.BackColor = System.Drawing.Color.White;
            this.OutputDirectoryText.Location = new System.Drawing.Point(53, 410);
            this.OutputDirectoryText.MaxLength = 255;
            this.OutputDirectoryText.Name = "OutputDirectoryText";
            this.OutputDirectoryText.Size = new System.Drawing.Size(435, 21);
            this.OutputDirectoryText.TabIndex = 8;
            this.OutputDirectoryText.TextChanged += new System.EventHandler(this.OutputDirectoryText_TextChanged);
            // 
            // CheckOutputInSource
            // 
            this.CheckOutputInSource.AutoSize = true;
            this.CheckOutputInSource.BackColor = System.Drawing.Color.Transparent;
            this.CheckOutputInSource.ForeColor = System.Drawing.Color.White;
            this.CheckOutputInSource.Location = new System.Drawing.Point(15, 441);
            this.CheckOutputInSource.Name = "CheckOutputInSource";
            this.CheckOutputInSource.Size = new System.Drawing.Size(179, 19);
            this.CheckOutputInSource.TabIndex = 9;
            this.CheckOutputInSource.Text = "Output in original directory";
            this.CheckOutputInSource.UseVisualStyleBackColor = false;
            this.CheckOutputInSource.CheckedChanged += new System.EventHandler(this.CheckOutputInSource_CheckedChanged);
            // 
            // CheckDeleteSource
            // 
            this.CheckDeleteSource.AutoSize = true;
            this.CheckDeleteSource.BackColor = System.Drawing.Color.Transparent;
            this.CheckDeleteSource.ForeColor = System.Drawing.Color.White;
            this.CheckDeleteSource.Location = new System.Drawing.Point(15, 465);
            this.CheckDeleteSource.Name = "CheckDeleteSource";
            this.CheckDeleteSource.Size = new System.Drawing.Size(280, 19);
            this.CheckDeleteSource.TabIndex = 10;
            this.CheckDeleteSource.Text = "Delete origianl file after convertion (caution)";
            this.CheckDeleteSource.UseVisualStyleBackColor = false;
            this.CheckDeleteSource.CheckedChanged += new System.EventHandler(this.CheckDeleteSource_CheckChanged);
            // 
            // CheckSearchSub
            // 
            this.CheckSearchSub.AutoSize = true;
            this.CheckSearchSub.BackColor = System.Drawing.Color.Transparent;
            this.CheckSearchSub.ForeColor = System.Drawing.Color.White;
            this.CheckSearchSub.Location = new System.Drawing.Point(502, 58);
            this.CheckSearchSub.Name = "CheckSearchSub";
            this.CheckSearchSub.Size = new System.Drawing.Size(150, 19);
            this.CheckSearchSub.TabIndex = 1;
            this.CheckSearchSub.Text = "Search subdirectories";
            this.CheckSearchSub.UseVisualStyleBackColor = false;
            this.CheckSearchSub.CheckedChanged += new System.EventHandler(this.SearchSubChanged);
            // 
            // ImageAvailable
            // 
            this.ImageAvailable.BackColor = System.Drawing.Color.White;
            this.ImageAvailable.Location = new System.Drawing.Point(469, 413);
            this.ImageAvailable.Name = "ImageAvailable";
            this.ImageAvailable.Size = new System.Drawing.Size(16, 16);
            this.ImageAvailable.TabIndex = 15;
            this.ImageAvailable.TabStop = false;
            // 
            // CheckCheckSize
            // 
            this.CheckCheckSize.AutoSize = true;
            this.CheckCheckSize.BackColor = System.Drawing.Color.Transparent;
            this.CheckCheckSize.ForeColor = System.Drawing.Color.White;
            this.CheckCheckSize.Location = new System.Drawing.Point(502, 83);
            this.CheckCheckSize.Name = "CheckCheckSize";
            this.CheckCheckSize.Size = new System.Drawing.Size(166, 19);
            this.CheckCheckSize.TabIndex = 2;
            this.CheckCheckSize.Text = "Check image size (slow)";
            this.CheckCheckSize.UseVisualStyleBackColor = false;
            this.CheckCheckSize.CheckedChanged += new System.EventHandler(this.CheckSizeChanged);
            // 
            // btnSelectDir
            // 
            this.btnSelectDir.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectDir.Image = Resources.SelectDir;
            this.btnSelectDir.Location = new System.Drawing.Point(15, 390);
            this.btnSelectDir.Name = "btnSelectDir";
            this.btnSelectDir.Size = new System.Drawing.Size(33, 41);
            this.btnSelectDir.TabIndex = 20;
            this.btnSelectDir.TabStop = false;
            this.btnSelectDir.Click += new System.EventHandler(this.SelectOutputDirectory);
            // 
            // LAddFiles
            // 
            this.LAddFiles.BackColor = System.Drawing.Color.Transparent;
            this.LAddFiles.ForeColor = System.Drawing.Color.White;
            this.LAddFiles.Image = Resources.ButtonNormal;
            this.LAddFiles.Location = new System.Drawing.Point(500, 123);
            this.LAddFiles.Name = "LAddFiles";
            this.LAddFiles.Size = new System.Drawing.Size(170, 30);
            this.LAddFiles.TabIndex = 3;
            this.LAddFiles.Text = "  Add Files";
            this.LAddFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LAddFiles.Click += new System.EventHandler(this.ButtonAddFilesClick);
            this.LAddFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.LAddFiles.MouseEnter += new System.EventHandler(this.OnMouseHover);
            this.LAddFiles.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.LAddFiles.MouseHover += new System.EventHandler(this.OnMouseHover);
            this.LAddFiles.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // LFromDirectory
            // 
            this.LFromDirectory.BackColor = System.Drawing.Color.Transparent;
            this.LFromDirectory.ForeColor = System.Drawing.Color.White;
            this.LFromDirectory.Image = Resources.ButtonNormal;
            this.LFromDirectory.Location = new System.Drawing.Point(500, 162);
            this.LFromDirectory.Name = "LFromDirectory";
            this.LFromDirectory.Size = new System.Drawing.Size(170, 30);
            this.LFromDirectory.TabIndex = 4;
            this.LFromDirectory.Text = "  From Directory";
            this.LFromDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LFromDirectory.Click += new System.EventHandler(this.ButtonAddFromDirectoryClick);
            this.LFromDirectory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.LFromDirectory.MouseEnter += new System.EventHandler(this.OnMouseHover);
            this.LFromDirectory.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.LFromDirectory.MouseHover += new System.EventHandler(this.OnMouseHover);
            this.LFromDirectory.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // LDeleteSelected
            // 
            this.LDeleteSelected.BackColor = System.Drawing.Color.Transparent;
            this.LDeleteSelected.ForeColor = System.Drawing.Color.White;
            this.LDeleteSelected.Image = Resources.ButtonNormal;
            this.LDeleteSelected.Location = new System.Drawing.Point(500, 201);
            this.LDeleteSelected.Name = "LDeleteSelected";
            this.LDeleteSelected.Size = new System.Drawing.Size(170, 30);
            this.LDeleteSelected.TabIndex = 5;
            this.LDeleteSelected.Text = "  Delete Selected";
            this.LDeleteSelected.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LDeleteSelected.Click += new System.EventHandler(this.ButtonDeleteSelectedClick);
            this.LDeleteSelected.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.LDeleteSelected.MouseEnter += new System.EventHandler(this.OnMouseHover);
            this.LDeleteSelected.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.LDeleteSelected.MouseHover += new System.EventHandler(this.OnMouseHover);
            this.LDeleteSelected.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // LClearAll
            // 
            this.LClearAll.BackColor = System.Drawing.Color.Transparent;
            this.LClearAll.ForeColor = System.Drawing.Color.White;
            this.LClearAll.Image = Resources.ButtonNormal;
            this.LClearAll.Location = new System.Drawing.Point(500, 240);
            this.LClearAll.Name = "LClearAll";
            this.LClearAll.Size = new System.Drawing.Size(170, 30);
            this.LClearAll.TabIndex = 6;
            this.LClearAll.Text = "  Clear All";
            this.LClearAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LClearAll.Click += new System.EventHandler(this.ButtonClearAllClick);
            this.LClearAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.LClearAll.MouseEnter += new System.EventHandler(this.OnMouseHover);
            this.LClearAll.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.LClearAll.MouseHover += new System.EventHandler(this.OnMouseHover);
            this.LClearAll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // LAdvanceSetting
            // 
            this.LAdvanceSetting.BackColor = System.Drawing.Color.Transparent;
            this.LAdvanceSetting.ForeColor = System.Drawing.Color.White;
            this.LAdvanceSetting.Image = Resources.ButtonNormal;
            this.LAdvanceSetting.Location = new System.Drawing.Point(500, 279);
            this.LAdvanceSetting.Name = "LAdvanceSetting";
            this.LAdvanceSetting.Size = new System.Drawing.Size(170, 30);
            this.LAdvanceSetting.TabIndex = 7;
            this.LAdvanceSetting.Text = "  Advance Setting";
            this.LAdvanceSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LAdvanceSetting.Click += new System.EventHandler(this.OpenAdvanceSetting);
            this.LAdvanceSetting.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.LAdvanceSetting.MouseEnter += new System.EventHandler(this.OnMouseHover);
            this.LAdvanceSetting.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.LAdvanceSetting.MouseHover += new System.EventHandler(this.OnMouseHover);
            this.LAdvanceSetting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = Resources.ButtonStart;
            this.pictureBox1.Location = new System.Drawing.Point(538, 425);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 40);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.StartConvert);
            // 
            // LAbout
            // 
            this.LAbout.BackColor = System.Drawing.Color.Transparent;
            this.LAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LAbout.Location = new System.Drawing.Point(7, 9);
            this.LAbout.Name = "LAbout";
            this.LAbout.Size = new System.Drawing.Size(118, 17);
            this.LAbout.TabIndex = 27;
            this.LAbout.Click += new System.EventHandler(this.OpenAboutDialog);
            // 
            // LBFileCount
            // 
            this.LBFileCount.AutoSize = true;
            this.LBFileCount.BackColor = System.Drawing.Color.Transparent;
            this.LBFileCount.ForeColor = System.Drawing.Color.White;
            this.LBFileCount.Location = new System.Drawing.Point(12, 40);
            this.LBFileCount.Name = "LBFileCount";
            this.LBFileCount.Size = new System.Drawing.Size(57, 15);
            this.LBFileCount.TabIndex = 0;
            this.LBFileCount.Text = "Task List";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(499, 329);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "Convert to";
            // 
            // RBTargetJpeg
            // 
            this.RBTargetJpeg.AutoSize = true;
            this.RBTargetJpeg.BackColor = System.Drawing.Color.Transparent;
            this.RBTargetJpeg.ForeColor = System.Drawing.Color.White;
            this.RBTargetJpeg.ImageIndex = 0;
            this.RBTargetJpeg.Location = new System.Drawing.Point(502, 349);
            this.RBTargetJpeg.Name = "RBTargetJpeg";
            this.RBTargetJpeg.Size = new System.Drawing.Size(53, 19);
            this.RBTargetJpeg.TabIndex = 29;
            this.RBTargetJpeg.TabStop = true;
            this.RBTargetJpeg.Text = "JPEG";
            this.RBTargetJpeg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.RBTargetJpeg.UseVisualStyleBackColor = false;
            // 
            // RBTargetPng
            // 
            this.RBTargetPng.AutoSize = true;
            this.RBTargetPng.BackColor = System.Drawing.Color.Transparent;
            this.RBTargetPng.ForeColor = System.Drawing.Color.White;
            this.RBTargetPng.ImageIndex = 0;
            this.RBTargetPng.Location = new System.Drawing.Point(561, 349);
            this.RBTargetPng.Name = "RBTargetPng";
            this.RBTargetPng.Size = new System.Drawing.Size(49, 19);
            this.RBTargetPng.TabIndex = 29;
            this.RBTargetPng.TabStop = true;
            this.RBTargetPng.Text = "PNG";
            this.RBTargetPng.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.RBTargetPng.UseVisualStyleBackColor = false;
            // 
            // RBTargetBmp
            // 
            this.RBTargetBmp.AutoSize = true;
            this.RBTargetBmp.BackColor = System.Drawing.Color.Transparent;
            this.RBTargetBmp.ForeColor = System.Drawing.Color.White;
            this.RBTargetBmp.ImageIndex = 0;
            this.RBTargetBmp.Location = new System.Drawing.Point(616, 349);
            this.RBTargetBmp.Name = "RBTargetBmp";
            this.RBTargetBmp.Size = new System.Drawing.Size(49, 19);
            this.RBTargetBmp.TabIndex = 29;
            this.RBTargetBmp.TabStop = true;
            this.RBTargetBmp.Text = "BMP";
            this.RBTargetBmp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.RBTargetBmp.UseVisualStyleBackColor = false;
            // 
            // AppForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(685, 499);
            this.Controls.Add(this.RBTargetBmp);
            this.Controls.Add(this.RBTargetPng);
            this.Controls.Add(this.RBTargetJpeg);
            this.Controls.Add(this.LAbout);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LAdvanceSetting);
            this.Controls.Add(this.LClearAll);
            this.Controls.Add(this.LDeleteSelected);
            this.Controls.Add(this.LFromDirectory);
            this.Controls.Add(this.LAddFiles);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSelectDir);
            this.Controls.Add(this.CheckCheckSize);
            this.Controls.Add(this.ImageAvailable);
            this.Controls.Add(this.CheckSearchSub);
            this.Controls.Add(this.CheckDeleteSource);
            this.Controls.Add(this.CheckOutputInSource);
            this.Controls.Add(this.OutputDirectoryText);
            this.Controls.Add(this.TaskList);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LBFileCount);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "AppForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Valvilio Image Converter";
            this.TransparencyKey = System.Drawing.Color.Blue;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.FormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.ImageAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
