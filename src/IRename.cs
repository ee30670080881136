using System.Drawing.Imaging;

namespace Valvilio.ImageConverter
{
    /// <summary>
    /// Extension follows TargetType, so set TargetType before reading Extension or calling
    /// GetNewName.
    /// </summary>
    public interface IRename
    {
        /// <summary>
        /// Gets or sets target convert type. It will control the extension.
        /// </summary>
        ConvertType TargetType { get; set; }

        /// <summary>
        /// Gets extension of new file name.
        /// </summary>
        string Extension { get; }

        /// <summary>
        /// Gets new name for specified source file name in destination directory.
        /// </summary>
        /// <param name="srcFile">Source file full name.</param>
        /// <param name="destDir">Destination directory.</param>
        string GetNewName(string srcFile, string destDir);
    }
}
