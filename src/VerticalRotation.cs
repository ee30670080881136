/*
 * Limits rotation to portrait images; square images, with equal sides, are skipped.
 */
using System.Drawing;
namespace Valvilio.ImageConverter
{
    public class VerticalRotation : BaseRotation, IRotation 
    {
        protected override bool CanDo(Bitmap image)
        {
            return image.Height > image.Width;
        }
    }
}
