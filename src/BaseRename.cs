using System.IO;

namespace Valvilio.ImageConverter
{
    /// <summary>
    /// Keeps the source file name and gives it the extension of the target type.
    /// </summary>
    public class BaseRename : IRename
    {
        public ConvertType TargetType { get; set; }

        /// <summary>
        /// PNG and BMP have their own extension; JPEG, and any other value, is written as ".jpg".
        /// </summary>
        public string Extension
        {
            get
            {
                switch (TargetType)
                {
                    case ConvertType.PNG:
                        return ".png";
                    case ConvertType.BMP:
                        return ".bmp";
                    default:
                        return ".jpg";
                }
            }
        }

        public string GetNewName(string srcFile, string destDir)
        {
            return Path.Combine(destDir, GetFileName(srcFile) + Extension);
        }

        /// <summary>
        /// The source name without its folder and extension.
        /// </summary>
        protected virtual string GetFileName(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }
    }
}
