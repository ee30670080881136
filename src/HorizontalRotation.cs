/*
 * Rotates only images wider than they are tall; square and portrait images are returned unchanged.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Valvilio.ImageConverter
{
    public class HorizontalRotation:BaseRotation,IRotation
    {
        protected override bool CanDo(Bitmap image)
        {
           return image.Width > image.Height;
        }
    }
}
