/*
 * These tests drive the main window by showing it, setting its controls and invoking its private
 * handlers through the TestBase helpers. They then read back the list rows, labels and the shared
 * Settings.Default. Some tests set settings before the form is made to check what it loads; others
 * check what a control change or Close writes back. Dialogs that a handler opens are caught with
 * WithDialog and closed inside its callback.
 */
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Valvilio.ImageConverter.Properties;
using Xunit;

namespace Valvilio.ImageConverter.Tests
{
    /// <summary>
    /// The main window's jobs, through its own handlers.
    /// </summary>
    public class AppFormTests : TestBase
    {
        private static AppForm Start()
        {
            var form = new AppForm();
            // Shown so that the form's Load and Shown events run, as they would at start.
            form.Show();
            return form;
        }

        private static string[] Rows(AppForm form)
        {
            // The first column's text, which holds each row's path.
            return Field<ListView>(form, "TaskList").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void StartShowsTheSavedSettingsAndItsArt()
        {
            // Stored before the form is made, so the assertions show what it loads at start.
            Settings.Default.OutputDirectory = Dir;
            Settings.Default.OutputOption = (int)OutputOption.InDirectory;
            Settings.Default.ConvertType = (int)ConvertType.PNG;
            Settings.Default.SearchSub = true;
            using (AppForm form = Start())
            {
                Assert.Equal("Valvilio Image Converter", form.Text);
                Assert.Equal(new System.Drawing.Size(685, 499), form.BackgroundImage.Size);
                Assert.NotNull(form.Icon);
                Assert.Equal(Dir, form.OutputDirectoryText.Text);
                // A folder output shows in the box, with the in-source check cleared.
                Assert.False(form.CheckOutputInSource.Checked);
                Assert.True(form.CheckSearchSub.Checked);
                Assert.True(form.RBTargetPng.Checked);
            }
        }

        [Fact]
        public void ClosingSavesTheChoicesForTheNextStart()
        {
            using (AppForm form = Start())
            {
                form.OutputDirectoryText.Text = Dir;
                form.CheckOutputInSource.Checked = false;
                form.CheckDeleteSource.Checked = true;
                form.CheckCheckSize.Checked = true;
                form.RBTargetBmp.Checked = true;
                form.Close();
            }
            // Reload drops the in-memory values and rereads the stored ones, so the second form
            // proves that Close saved them.
            Settings.Default.Reload();
            using (AppForm form = Start())
            {
                Assert.Equal(Dir, form.OutputDirectoryText.Text);
                Assert.False(form.CheckOutputInSource.Checked);
                Assert.True(form.CheckDeleteSource.Checked);
                Assert.True(form.CheckCheckSize.Checked);
                Assert.True(form.RBTargetBmp.Checked);
            }
        }

        [Fact]
        public void AddFilesListsPathsAndWithTheSizeCheckOnlyPicturesWithTheirSize()
        {
            string jpg = Picture("a.jpg", 640, 480, ImageFormat.Jpeg);
            string text = Path.Combine(Dir, "notes.jpg");
            File.WriteAllText(text, "not a picture");
            using (AppForm form = Start())
            {
                // With the size check off, every path is listed, even a file that is not a
                // picture.
                Call(form, "AddFiles", new[] { jpg, text }, false);
                Assert.Equal(new[] { jpg, text }, Rows(form));

                Click(form, "ButtonClearAllClick");
                // With the check on, only the readable picture stays, and its second column gives
                // width x height.
                Call(form, "AddFiles", new[] { jpg, text, Path.Combine(Dir, "missing.jpg") }, true);
                ListViewItem row = Field<ListView>(form, "TaskList").Items.Cast<ListViewItem>().Single();
                Assert.Equal(jpg, row.Text);
                Assert.Equal("640x480", row.SubItems[1].Text);
            }
        }

        [Fact]
        public void FromDirectoryTakesTheFilterPatternsAndSubfoldersOnlyWhenAsked()
        {
            string jpg = Picture("a.jpg", 10, 10, ImageFormat.Jpeg);
            string png = Picture("b.png", 10, 10, ImageFormat.Png);
            string bmp = Picture(Path.Combine("sub", "c.bmp"), 10, 10, ImageFormat.Bmp);
            File.WriteAllText(Path.Combine(Dir, "notes.txt"), "");
            using (AppForm form = Start())
            {
                // Without subfolders, only the top-level jpg and png match; notes.txt and
                // sub/c.bmp are left out.
                form.CheckSearchSub.Checked = false;
                Call(form, "AddFromDirectory", Dir, false);
                Assert.Equal(new[] { jpg, png }, Rows(form));

                Click(form, "ButtonClearAllClick");
                form.CheckSearchSub.Checked = true;
                Call(form, "AddFromDirectory", Dir, false);
                // Sorted by file name so the check does not depend on the order the folders are
                // walked.
                Assert.Equal(new[] { jpg, png, bmp }, Rows(form).OrderBy(r => Path.GetFileName(r)));

                // A subfolder that denies access is passed over; root reads it only as another user.
                string locked = Path.GetDirectoryName(Picture(Path.Combine("locked", "d.jpg"), 10, 10, ImageFormat.Jpeg));
                // Mode zero takes every permission off the locked folder.
                chmod(locked, 0);
                // The flag records whether the effective user changed, so finally switches back
                // only in that case.
                bool asNobody = seteuid(65534) == 0;
                try
                {
                    Click(form, "ButtonClearAllClick");
                    Call(form, "AddFromDirectory", Dir, false);
                }
                finally
                {
                    if (asNobody)
                        seteuid(0);
                    // Permissions are put back before the assertion, whatever AddFromDirectory
                    // did.
                    chmod(locked, 0x1ED);
                }
                // The locked folder's picture is missing from the rows, and the scan still returns
                // the other three.
                Assert.Equal(new[] { jpg, png, bmp }, Rows(form).OrderBy(r => Path.GetFileName(r)));
            }
        }

        [DllImport("libc")]
        private static extern int chmod(string path, int mode);

        [DllImport("libc")]
        private static extern int seteuid(int uid);

        [Fact]
        public void DeleteSelectedAndClearAllEmptyTheListAndCountTheRows()
        {
            using (AppForm form = Start())
            {
                // Paths need not exist while the size check is off.
                Call(form, "AddFiles", new[] { "one", "two", "three" }, false);
                var list = Field<ListView>(form, "TaskList");
                var count = Field<Label>(form, "LBFileCount");
                list.Items[0].Selected = true;
                list.Items[2].Selected = true;
                Click(form, "ButtonDeleteSelectedClick");
                Assert.Equal(new[] { "two" }, Rows(form));
                // The count label follows the rows: one left gives "Task List (1)", and none gives
                // plain "Task List".
                Assert.Equal("Task List (1)", count.Text);

                Click(form, "ButtonClearAllClick");
                Assert.Empty(Rows(form));
                Assert.Equal("Task List", count.Text);
            }
        }

        [Fact]
        public void OutputFolderShowsItsMarkAndTheTwoChecksAreStored()
        {
            using (AppForm form = Start())
            {
                var mark = Field<PictureBox>(form, "ImageAvailable");
                // The mark shows an image for a folder that exists and none for a missing one.
                form.OutputDirectoryText.Text = Dir;
                Assert.NotNull(mark.BackgroundImage);
                form.OutputDirectoryText.Text = Path.Combine(Dir, "missing");
                Assert.Null(mark.BackgroundImage);

                // The check stores OutputOption at once, without closing, and locks the folder box
                // while it is on.
                form.CheckOutputInSource.Checked = true;
                Assert.True(form.OutputDirectoryText.ReadOnly);
                Assert.Equal((int)OutputOption.InOriginal, Settings.Default.OutputOption);
                form.CheckOutputInSource.Checked = false;
                Assert.False(form.OutputDirectoryText.ReadOnly);
                Assert.Equal((int)OutputOption.InDirectory, Settings.Default.OutputOption);

                // DeleteSource is stored as soon as the box is checked.
                form.CheckDeleteSource.Checked = true;
                Assert.True(Settings.Default.DeleteSource);
            }
        }

        [Fact]
        public void StartStoresTheChosenFormatAndOpensNothingForAnEmptyList()
        {
            using (AppForm form = Start())
            {
                // Each pair is a radio button and the ConvertType it should store.
                foreach (var choice in new[] { (form.RBTargetPng, ConvertType.PNG), (form.RBTargetBmp, ConvertType.BMP), (form.RBTargetJpeg, ConvertType.JPEG) })
                {
                    choice.Item1.Checked = true;
                    // WithDialog is false: the list is empty, so Start shows no ConvertForm, yet
                    // the choice is still stored.
                    Assert.False(WithDialog<ConvertForm>(() => Click(form, "StartConvert"), d => d.Close()));
                    Assert.Equal((int)choice.Item2, Settings.Default.ConvertType);
                }
            }
        }

        [Fact]
        public void AdvanceSettingOkStoresAndShowsTheChoicesAndCancelDropsThem()
        {
            using (AppForm form = Start())
            {
                // The callback sets the folder, custom naming, the rotation filter and the angle,
                // checks the live preview, then presses OK.
                Assert.True(WithDialog<AdvanceForm>(() => Click(form, "OpenAdvanceSetting"), advance =>
                {
                    advance.RBOutputInDirectory.Checked = true;
                    advance.TBDirectory.Text = Dir;
                    advance.RBCustomizeName.Checked = true;
                    advance.TxPrefix.Text = "img_";
                    advance.SpinSeed.Value = 7;
                    advance.SpinDigit.Value = 3;
                    // Prefix img_, seed 7 and three digits give img_007, with a placeholder
                    // extension.
                    Assert.Equal("img_007.ext", Field<Label>(advance, "PreviewLabel").Text);
                    advance.RFAll.Checked = true;
                    advance.RARight90.Checked = true;
                    Field<Button>(advance, "buttonOK").PerformClick();
                }));
                // OK copies the chosen folder and output option back onto the main window and into
                // the settings.
                Assert.Equal(Dir, form.OutputDirectoryText.Text);
                Assert.False(form.CheckOutputInSource.Checked);
                Assert.Equal((int)RenameOption.Customized, Settings.Default.RenameOption);
                Assert.Equal("img_", Settings.Default.RenamePrefix);
                Assert.Equal((int)RotationFilter.AllImages, Settings.Default.RotationFilter);
                Assert.Equal((int)RotationAngle.Right90, Settings.Default.RotationAngel);

                Assert.True(WithDialog<AdvanceForm>(() => Click(form, "OpenAdvanceSetting"), advance =>
                {
                    // Reopening shows the stored choice; the changes below are then dropped by
                    // Cancel.
                    Assert.True(advance.RBCustomizeName.Checked);
                    advance.RBOutputInOriginal.Checked = true;
                    advance.TxPrefix.Text = "other_";
                    Field<Button>(advance, "buttonCancel").PerformClick();
                }));
                // Cancel leaves both the main window and the stored prefix as OK left them.
                Assert.False(form.CheckOutputInSource.Checked);
                Assert.Equal("img_", Settings.Default.RenamePrefix);
            }
        }

        [Fact]
        public void TheTitleAreaOpensAboutAndOkClosesIt()
        {
            using (AppForm form = Start())
            {
                string version = null;
                Assert.True(WithDialog<About>(() => Click(form, "OpenAboutDialog"), about =>
                {
                    version = Field<Label>(about, "LVersion").Text;
                    about.AcceptButton.PerformClick();
                }));
                // The label is "Version " plus Application.ProductVersion, checked down to its
                // major and minor numbers.
                Assert.Matches(@"^Version \d+\.\d+", version);
            }
        }
    }
}
