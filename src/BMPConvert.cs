/*
 * Saves a Bitmap to a file in BMP format. If the image's Tag equals the PNG format, the image is
 * first drawn onto a new canvas filled with white, so transparent areas come out white in the BMP.
 * Any other image is saved as it is.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Valvilio.ImageConverter
{
    public class BMPConvert : BaseConvert, IConvert
    {
        public BMPConvert()
        {
            // Looks up the BMP encoder by MIME type; the result is null if no installed encoder
            // reports that type.
            this.CodeInfo = GetImageCodeInfo("image/bmp");
            this.Parameters = new EncoderParameters();
        }
        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="image"></param>
        /// <param name="path"></param>
        public override void Save(Bitmap image,string path)
        {
            if (image.Tag.Equals(ImageFormat.Png))
            {
                using (Bitmap bmp = new Bitmap(image.Width, image.Height))//创建背景颜色为白色BMP图
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.FillRectangle(Brushes.White, 0, 0, bmp.Width, bmp.Height);
                        g.DrawImage(image, 0, 0, image.Width, image.Height);
                        bmp.Save(path, ImageFormat.Bmp);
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
