namespace Valvilio.ImageConverter
{
    /// <summary>
    /// Rename option, deciding if the rename is performed with default action or custom defined.
    /// </summary>
    public enum RenameOption
    {
        /// <summary>
        /// Original is 0, so an unset field means default naming.
        /// </summary>
        Original = 0,

        Customized = 1
    }
}
