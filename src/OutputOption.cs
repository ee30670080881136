/*
 * Two output choices, InOriginal and InDirectory, with values 0 and 1.
 */
namespace Valvilio.ImageConverter
{
    public enum OutputOption
    {
        InOriginal = 0,
        InDirectory = 1
    }
}
