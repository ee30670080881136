/*
 * These tests run whole conversions from the main window. They set Settings.Default and the
 * window's controls, list the files, invoke Start and wait on the ConvertForm it opens. The
 * written files are then checked for format, size, name and pixels. The tests also check which
 * sources were deleted and what the closing status counted.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Valvilio.ImageConverter.Properties;
using Xunit;

namespace Valvilio.ImageConverter.Tests
{
    /// <summary>
    /// The convert job: Start on the main window opens ConvertForm, which writes the pictures.
    /// </summary>
    public class ConvertTests : TestBase
    {
        /// <summary>
        /// Lists the files, presses Start and waits for the progress window to finish; returns
        /// its closing words, or null when no window came up.
        /// </summary>
        private static string StartConvert(AppForm form, params string[] files)
        {
            // The size check is off, so non-pictures and missing paths reach the converter and
            // count as failures.
            Call(form, "AddFiles", files, false);
            string status = null;
            // The handler is called directly with a null sender.
            WithDialog<ConvertForm>(() => Call(form, "StartConvert", null, System.EventArgs.Empty), convert =>
            {
                Button close = Field<Button>(convert, "buttonClose");
                // Close is enabled only when the worker completes, so this waits for the last
                // file.
                WaitUntil(() => close.Enabled);
                // Progress is reported before each file, so a full bar shows that
                // OnConvertCompleted ran.
                Assert.Equal(Field<ProgressBar>(convert, "ConvertProgress").Maximum, Field<ProgressBar>(convert, "ConvertProgress").Value);
                status = Field<Label>(convert, "LStatus").Text;
                // Closing works now because the worker is no longer busy.
                close.PerformClick();
            });
            return status;
        }

        private static void AssertPicture(string path, ImageFormat format, int width, int height)
        {
            using (var image = new Bitmap(path))
            {
                Assert.Equal(format, image.RawFormat);
                Assert.Equal(new Size(width, height), image.Size);
            }
        }

        [Fact]
        public void StartWritesEveryPictureResizedTurnedRenamedAndDeletesTheSources()
        {
            string jpg = Picture("wide.jpg", 800, 600, ImageFormat.Jpeg);
            string png = Picture("tall.png", 600, 800, ImageFormat.Png, transparentLeft: true);
            string bmp = Picture("square.bmp", 500, 500, ImageFormat.Bmp);
            string text = Path.Combine(Dir, "text.jpg");
            File.WriteAllText(text, "not a picture");
            string output = Path.Combine(Dir, "out");
            // Wise resize with side 400 scales the longer side to 400, before the right quarter
            // turn.
            Settings.Default.ResizeOption = (int)ResizeOption.Wise;
            Settings.Default.WiseSideLength = 400;
            Settings.Default.RenameOption = (int)RenameOption.Customized;
            Settings.Default.RenamePrefix = "img_";
            Settings.Default.RenameSeed = 7;
            Settings.Default.RenameDigit = 3;
            Settings.Default.RotationFilter = (int)RotationFilter.AllImages;
            Settings.Default.RotationAngel = (int)RotationAngle.Right90;
            using (var form = new AppForm())
            {
                form.Show();
                form.RBTargetBmp.Checked = true;
                form.CheckOutputInSource.Checked = false;
                form.OutputDirectoryText.Text = output;
                form.CheckDeleteSource.Checked = true;

                // The three pictures take 007 to 009 in list order; the text file fails when
                // loaded and is counted as the one failure.
                Assert.Equal("3 converted, 1 failed", StartConvert(form, jpg, png, bmp, text));
            }
            Assert.Equal(3, Directory.GetFiles(output).Length);
            // The jpg at 800x600 becomes 300x400, the png at 600x800 becomes 400x300, and the
            // 500x500 square becomes 400x400.
            AssertPicture(Path.Combine(output, "img_007.bmp"), ImageFormat.Bmp, 300, 400);
            AssertPicture(Path.Combine(output, "img_008.bmp"), ImageFormat.Bmp, 400, 300);
            AssertPicture(Path.Combine(output, "img_009.bmp"), ImageFormat.Bmp, 400, 400);
            using (var turned = new Bitmap(Path.Combine(output, "img_008.bmp")))
            {
                // The transparent left half is on top after a quarter turn right, and white.
                Assert.Equal(Color.White.ToArgb() & 0xFFFFFF, turned.GetPixel(200, 50).ToArgb() & 0xFFFFFF);
                // Masking with 0xFFFFFF compares colour only, not alpha; the lower half comes from
                // the picture's red right half.
                Assert.Equal(Color.Red.ToArgb() & 0xFFFFFF, turned.GetPixel(200, 250).ToArgb() & 0xFFFFFF);
            }
            // The sources are gone because the output folder differs from theirs; the failed text
            // file is kept.
            Assert.False(File.Exists(jpg) || File.Exists(png) || File.Exists(bmp));
            Assert.True(File.Exists(text));
        }

        [Fact]
        public void BesideTheSourceAFailedFileIsCountedAndASourceWrittenOverIsKept()
        {
            string jpg = Picture("photo.jpg", 40, 30, ImageFormat.Jpeg);
            string missing = Path.Combine(Dir, "missing.png");
            string png = Picture("pic.png", 40, 30, ImageFormat.Png);
            using (var form = new AppForm())
            {
                form.Show();
                form.RBTargetJpeg.Checked = true;
                // Output goes beside the source, so photo.jpg is written onto itself: it is
                // converted but not deleted.
                form.CheckOutputInSource.Checked = true;
                form.CheckDeleteSource.Checked = true;

                // missing.png cannot be loaded and is the one failure; pic.png becomes pic.jpg,
                // and its source is removed.
                Assert.Equal("2 converted, 1 failed", StartConvert(form, jpg, missing, png));
            }
            AssertPicture(jpg, ImageFormat.Jpeg, 40, 30);
            AssertPicture(Path.Combine(Dir, "pic.jpg"), ImageFormat.Jpeg, 40, 30);
            Assert.False(File.Exists(png));
        }

        [Fact]
        public void AnOutputPathThatCannotBeMadeGivesAMessageAndConvertsNothing()
        {
            string jpg = Picture("photo.jpg", 40, 30, ImageFormat.Jpeg);
            using (var form = new AppForm())
            {
                form.Show();
                form.CheckOutputInSource.Checked = false;
                // A folder under a file's path cannot be created.
                form.OutputDirectoryText.Text = Path.Combine(jpg, "out");
                Call(form, "AddFiles", new[] { jpg }, false);
                string message = null;
                Assert.True(WithDialog<Form>(() => Call(form, "StartConvert", null, System.EventArgs.Empty), box =>
                {
                    // A message box comes up in place of the progress window.
                    Assert.IsNotType<ConvertForm>(box);
                    message = box.Text;
                    box.Close();
                }));
                Assert.Equal("Message", message);
            }
            // Only the source picture is left in Dir, so nothing was written.
            Assert.Single(Directory.GetFiles(Dir));
        }
    }
}
