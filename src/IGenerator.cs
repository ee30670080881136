namespace Valvilio.ImageConverter
{
    /// <summary>
    /// Each call yields the next value in turn, and the interface defines no way to reset it.
    /// </summary>
    public interface IGenerator
    {
        /// <summary>
        /// Gets the next value.
        /// </summary>
        string GetNext();
    }
}
