/*
 * Finds an installed image encoder by MIME type, and holds an encoder and its parameters for
 * format converters to share. Derived classes set both properties, as BMPConvert does in its
 * constructor, and implement Save.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Valvilio.ImageConverter
{
    public abstract class BaseConvert : IConvert
    {
        private ImageCodecInfo _imageCodecInfo;
        private EncoderParameters _parameters;

        public abstract void Save(System.Drawing.Bitmap image, string path);

        public static System.Drawing.Imaging.ImageCodecInfo GetImageCodeInfo(string type)
        {
            // Returns the first installed encoder whose MimeType exactly matches,
            // case-sensitively, for example "image/bmp", or null if none matches.
            System.Drawing.Imaging.ImageCodecInfo[] imagecoder = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            foreach (System.Drawing.Imaging.ImageCodecInfo imageCodecInfo in imagecoder)
            {
                if (imageCodecInfo.MimeType == type) return imageCodecInfo;
            }
            return null;
        }

        public ImageCodecInfo CodeInfo
        {
            get { return _imageCodecInfo; }
            protected set { _imageCodecInfo = value; }
        }

        public EncoderParameters Parameters
        {
            get { return this._parameters; }
            protected set { _parameters = value; }
        }
    }
}
