/*
 * Resample modes shared by IResize and IRotation, with explicit values that leave 2 to 4 unused.
 */
namespace Valvilio.ImageConverter
{
    public enum ResampleOption
    {
        Default = 0,
        Low = 1,
        Bilinear = 6,
        Bicubic = 7,
        NearestNeighbor = 5
    }
}
