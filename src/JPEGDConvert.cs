using System.Drawing;
using System.Drawing.Imaging;
namespace Valvilio.ImageConverter
{
    /// <summary>
    /// Writes JPEG at the encoder's default quality.
    /// </summary>
    public class JPEGDConvert : BaseConvert, IConvert
    {
        public JPEGDConvert()
        {
            CodeInfo = GetImageCodeInfo("image/jpeg");
        }
        public override void Save(Bitmap image, string path)
        {
            // Tag must already hold the source ImageFormat. A null Tag throws here.
            if (image.Tag.Equals(ImageFormat.Png))
            {
                // JPEG has no alpha channel, so PNG sources are drawn onto white first.
                using (Bitmap background = new Bitmap(image.Width, image.Height))
                {
                    using (Graphics g = Graphics.FromImage(background))
                    {
                        g.FillRectangle(Brushes.White, 0, 0, background.Width, background.Height);
                        g.DrawImage(image, 0, 0, image.Width, image.Height);
                    }
                    background.Save(path, ImageFormat.Jpeg);
                }
            }
            else
            {
                image.Save(path, ImageFormat.Jpeg);
            }
        }
    }
}
