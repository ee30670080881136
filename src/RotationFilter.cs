/*
 * Four rotation filter choices, implicitly valued 0 to 3 in declaration order.
 */
namespace Valvilio.ImageConverter
{
    public enum RotationFilter
    {
        None,
        AllImages,
        HorizontalImages,
        VerticalImages
    }
}
