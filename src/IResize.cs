/*
 * Declares resizing of a Bitmap, with a settable ResampleOption that selects the resample mode.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Valvilio.ImageConverter
{
    public interface IResize
    {
        Bitmap Resize(Bitmap image);
        ResampleOption ResampleMode { get; set; }
    }
}
