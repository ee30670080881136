using System.Drawing;

namespace Valvilio.ImageConverter
{
    /// <summary>
    /// Rotation interface.
    /// </summary>
    public interface IRotation
    {
        /// <summary>Rotate the image with certain angle and resample option.</summary>
        Bitmap Rotate(Bitmap image);

        /// <summary>Gets or sets resample option.</summary>
        ResampleOption ResampleMode { get; set; }

        /// <summary>Gets or sets rotation angle.</summary>
        RotationAngle RotationAngle { get; set; }

        /// <summary>Gets rotation angle, which is an int value of rotation angle.</summary>
        int Angle { get; }
    }
}
