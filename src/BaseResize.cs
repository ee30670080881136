/*
 * Resizes a bitmap by drawing it scaled onto a new bitmap whose dimensions come from the
 * overridable GetNewSize, so subclasses change only the size rule.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Valvilio.ImageConverter
{
    /// <summary>
    /// 表示一个基础的图片改变大小器
    /// </summary>
    public class BaseResize : IResize
    {
        /// <summary>
        /// 重新采样选项
        /// </summary>
        public ResampleOption ResampleMode { get; set; }

        /// <summary>
        /// 改变图片大小
        /// </summary>
        /// <param name="image">位图</param>
        /// <returns>改变后的位图</returns>
        public virtual Bitmap Resize(Bitmap image)
        {
            // 获取新大小
            Size newSize = GetNewSize(image.Width, image.Height);

            // The returned bitmap is never disposed here, so the caller owns it, and the source
            // image stays the caller's too.
            Bitmap img = new Bitmap(newSize.Width, newSize.Height);
            using (Graphics g = Graphics.FromImage(img))
            {
                // ResampleMode is cast directly, so each ResampleOption value must match an
                // InterpolationMode value.
                g.InterpolationMode = (InterpolationMode)ResampleMode;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.DrawImage(image, 0, 0, newSize.Width, newSize.Height);
                // Returning inside the using block still disposes the Graphics before the caller
                // receives img.
                return img;
            }
        }

        /// <summary>
        /// 获取新大小
        /// </summary>
        /// <param name="width">源宽度</param>
        /// <param name="height">原高度</param>
        /// <returns>尺寸</returns>
        protected virtual Size GetNewSize(int width, int height)
        {
            // With unchanged dimensions, the base class only redraws the image at its own size.
            return new Size(width, height);
        }
    }
}
