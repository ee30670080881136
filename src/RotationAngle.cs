/*
 * Signed degree values that are multiples of 90: Left members are negative and Right members
 * positive.
 */
namespace Valvilio.ImageConverter
{
    /// <summary>Rotation angle.</summary>
    public enum RotationAngle
    {
        Left90 = -90,
        Left180 = -180,
        Left270 = -270,
        Right90 = 90,
        Right180 = 180,
        Right270 = 270
    }
}
