/*
 * A rotation filter whose CanDo accepts every bitmap, whatever its shape.
 */
using System.Drawing;
namespace Valvilio.ImageConverter
{
    public class AllRotation : BaseRotation, IRotation
    {
        protected override bool CanDo(Bitmap image)
        {
            return true;
        }
    }
}
