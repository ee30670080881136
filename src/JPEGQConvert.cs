/*
 * Saves bitmaps as JPEG using the codec found for the image/jpeg MIME type, with a fixed quality
 * passed through EncoderParameters. An image whose Tag equals ImageFormat.Png is first drawn over
 * a same-size bitmap filled white. JPEG holds no alpha channel, so this makes transparent areas
 * come out white. Tag must be non-null, or the Equals call throws.
 */
using System.Drawing;
using System.Drawing.Imaging;
namespace Valvilio.ImageConverter
{
    public class JPEGQConvert : BaseConvert, IConvert
    {
        public JPEGQConvert(long quality)
        {
            Quality = quality;
            CodeInfo = GetImageCodeInfo("image/jpeg");
            Parameters = new EncoderParameters() { Param = new[] { new EncoderParameter(Encoder.Quality, quality) } };
        }
        public override void Save(Bitmap image, string path)
        {
            if (image.Tag.Equals(ImageFormat.Png))
            {
                using (Bitmap background = new Bitmap(image.Width, image.Height))
                {
                    using (Graphics g = Graphics.FromImage(background))
                    {
                        // draw a white background
                        g.FillRectangle(Brushes.White, 0, 0, background.Width, background.Height);
                        // draw image
                        g.DrawImage(image, 0, 0, image.Width, image.Height);
                    }
                    background.Save(path, CodeInfo, Parameters);
                }
            }
            else
            {
                image.Save(path, CodeInfo, Parameters);
            }
        }
        public long Quality { get; private set; }
    }
}
