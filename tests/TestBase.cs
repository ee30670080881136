using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Valvilio.ImageConverter.Properties;
using Xunit;

// The forms share one display and the settings are one object, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Valvilio.ImageConverter.Tests
{
    /// <summary>
    /// Gives each test an empty folder and the default settings, and reaches the forms' private
    /// handlers and fields as their clicks would.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly string Dir;

        protected TestBase()
        {
            Dir = Path.Combine(Path.GetTempPath(), "ivc-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Settings.Default.Reset();
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Writes a w x h picture; the left half is transparent when asked, the rest red.
        /// </summary>
        protected string Picture(string name, int w, int h, ImageFormat format, bool transparentLeft = false)
        {
            string path = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var bmp = new Bitmap(w, h))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Red);
                    if (transparentLeft)
                    {
                        g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                        g.FillRectangle(new SolidBrush(Color.Transparent), 0, 0, w / 2, h);
                    }
                }
                bmp.Save(path, format);
            }
            return path;
        }

        protected static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        protected static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        protected static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Runs open, which may show a modal dialog, and hands that dialog to drive once it is up.
        /// Returns whether a dialog of that type came up.
        /// </summary>
        protected static bool WithDialog<T>(Action open, Action<T> drive) where T : Form
        {
            bool shown = false;
            Exception failure = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                    if (dialog == null)
                        return;
                    timer.Stop();
                    shown = true;
                    try
                    {
                        drive(dialog);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        dialog.Close();
                    }
                };
                timer.Start();
                open();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            return shown;
        }

        /// <summary>
        /// Keeps the messages flowing until done says yes, for at most a minute.
        /// </summary>
        protected static void WaitUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
