using System.Drawing;
using System.Drawing.Imaging;

namespace Valvilio.ImageConverter
{
    /// <summary>
    /// There is no format parameter, so each implementation decides which encoding is written to
    /// path.
    /// </summary>
    public interface IConvert
    {
        /// <summary>
        /// Save the image to the specified file path.
        /// </summary>
        void Save(Bitmap image, string path);
    }
}
