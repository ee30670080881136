/*
 * Saves a Bitmap to disk in a chosen format. ImageConverter provides the static encoder lookup and
 * the CodeInfo and Parameters properties, which each subclass fills in its constructor; each
 * subclass's Save writes the image to a path. The JPEG and BMP savers read image.Tag, which must
 * hold the source ImageFormat. Because those targets have no alpha channel, they first flatten PNG
 * sources onto a white background.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace Valvilio.ImageConverter
{
    public abstract class ImageConverter
    {
        /// <summary>
        /// Scans the installed encoders and returns the first whose MimeType equals type. The
        /// comparison is ordinal and case-sensitive, so "image/JPEG" finds nothing and the method
        /// returns null.
        /// </summary>
        public static ImageCodecInfo GetImageCodeInfo(string type)
        {
            ImageCodecInfo[] codecInfos = ImageCodecInfo.GetImageEncoders();//获取可用图片编码解码器
            foreach (ImageCodecInfo c in codecInfos)
            {
                if (c.MimeType == type)
                    return c;//返回图片编码解码器
            }
            return null;
        }
        public abstract void Save(Bitmap image, string path);
        public ImageCodecInfo CodeInfo { get; protected set; }
        public EncoderParameters Parameters { get; protected set; }
    }

    public class JPGConverter : ImageConverter
    {
        public long Quality
        {
            get;
            private set;
        }

        /// <summary>
        /// Quality becomes the only encoder parameter and is passed on every save. Because quality
        /// is a long, the EncoderParameter overload that stores a 64-bit value is the one chosen.
        /// </summary>
        public JPGConverter(long quality)
        {
            this.Quality = quality;
            CodeInfo = GetImageCodeInfo("image/jpeg");
            Parameters = new EncoderParameters();
            Parameters.Param = new EncoderParameter[] 
            {
                new EncoderParameter(System.Drawing.Imaging.Encoder.Quality , quality)
            };
        }

        public override void Save(Bitmap image, string path)
        {
            // JPEG 不支持透明,因此必须特殊处理
            if (image.Tag.Equals(ImageFormat.Png))
            {
                using (Bitmap pic = new Bitmap(image.Width, image.Height))
                {
                    using (Graphics gp = Graphics.FromImage(pic))
                    {
                        // White is painted first so that transparent and semi-transparent pixels
                        // blend onto white when the source is drawn over it.
                        gp.FillRectangle(Brushes.White, 0, 0, pic.Width, pic.Height);
                        gp.DrawImage(image, 0, 0, image.Width, image.Height);
                        pic.Save(path, CodeInfo, Parameters);
                    }
                }
            }
            else
            {
                image.Save(path, CodeInfo, Parameters);
            }
        }
    }

    public class PNGConvert : BaseConvert, IConvert
    {
        public PNGConvert()
        {
            CodeInfo = GetImageCodeInfo("image/png");
            Parameters = new EncoderParameters();
        }

        /// <summary>
        /// Saves through the built-in PNG format, so the CodeInfo and Parameters set above play no
        /// part here. No flattening is needed because PNG keeps alpha.
        /// </summary>
        public override void Save(Bitmap image, string path)
        {
            image.Save(path, ImageFormat.Png);
        }
    }

   public class BMPConverter : ImageConverter
    {
        public BMPConverter()
        {
            CodeInfo = GetImageCodeInfo("image/bmp");
            Parameters = new EncoderParameters();
        }

        public override void Save(Bitmap image, string path)
        {
            // Uses the same PNG check and white flattening as the JPEG saver, but writes through
            // ImageFormat.Bmp without encoder parameters.
            if (image.Tag.Equals(ImageFormat.Png))
            {
                using (Bitmap pic = new Bitmap(image.Width, image.Height))
                {
                    using (Graphics gp = Graphics.FromImage(pic))
                    {
                        gp.FillRectangle(Brushes.White, 0, 0, pic.Width, pic.Height);
                        gp.DrawImage(image, 0, 0, image.Width, image.Height);
                        pic.Save(path, ImageFormat.Bmp);
                    }
                }
            }
            else
            {
                image.Save(path, ImageFormat.Bmp);
            }
        }
    }
}
