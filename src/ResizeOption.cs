/*
 * Six resize choices, valued 0 to 5 in declaration order.
 */
namespace Valvilio.ImageConverter
{
    public enum ResizeOption
    {
        Original = 0,
        Wise = 1,
        Width = 2,
        Height = 3,
        Customized = 4,
        Percentage = 5
    }
}
