/*
 * Rotates a bitmap by a chosen right angle when a subclass allows it. RotationAngle is mapped to a
 * GDI+ RotateFlipType, the input is rotated in place, and then it is redrawn onto a fresh bitmap.
 * The base class never rotates, because CanDo returns false; subclasses override CanDo to choose
 * which images qualify.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
namespace Valvilio.ImageConverter
{
    /// <summary>
    /// 支持设置插值模式的基类
    /// </summary>
    public class BaseRotation : IRotation
    {
        private ResampleOption _resampleMode;

        public ResampleOption ResampleMode
        {
            get { return _resampleMode; }
            set { _resampleMode = value; }
        }

        private RotationAngle _rotationAngle;

        public RotationAngle RotationAngle { get { return _rotationAngle; } set { _rotationAngle = value; } }

        public int Angle
        {
            get { return (int)this.RotationAngle; }
        }

        public virtual Bitmap Rotate(Bitmap image)
        {
            if (CanDo(image))
            {
                // RotateFlip changes the caller's bitmap itself. For 90 and 270 degrees, width and
                // height swap, which is why the result is sized after this call.
                image.RotateFlip(GetRotateFlipType());
                Bitmap result = new Bitmap(image.Width, image.Height);

                using (Graphics pic = Graphics.FromImage(result))
                {
                    pic.InterpolationMode = InterpolationMode.Default;
                    pic.DrawImage(image, 0, 0, result.Width, result.Height);

                    return result;
                }
            }
            else
            {
                // Returns the same object rather than a copy.
                return image;
            }
        }

        protected virtual bool CanDo(Bitmap image)
        {
            return false;
        }

        protected RotateFlipType GetRotateFlipType()
        {
            // Turns that end in the same orientation share a case, for example Left270 and Right90
            // both give a clockwise quarter turn. Any other value gives no rotation.
            switch (this.RotationAngle)
            {
                case RotationAngle.Left270:
                case RotationAngle.Right90:
                    return RotateFlipType.Rotate90FlipNone;

                case RotationAngle.Left180:
                case RotationAngle.Right180:
                    return RotateFlipType.Rotate180FlipNone;

                case RotationAngle.Left90:
                case RotationAngle.Right270:
                    return RotateFlipType.Rotate270FlipNone;

                default:
                    return RotateFlipType.RotateNoneFlipNone;
            }
        }
    }
}
