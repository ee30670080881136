/*
 * Builds the converter, resize, rename and rotation objects from the values AppHelper saves in
 * Properties.Settings.Default. Each GetDefault method casts the stored integers to their enums and
 * picks a concrete class. When no special case matches, it falls back to a Base implementation or,
 * for conversion, to JPEG. Every call creates new objects from the current settings, so settings
 * saved after a call only affect objects built later. Resize and rotation objects both get their
 * resample mode from GetDefaultResampleMode.
 */
using System;
using System.Drawing.Drawing2D;
using System.IO;
namespace Valvilio.ImageConverter
{
    public static class Provider
    {
        #region Output
        public static bool IsDeleteSource()
        {
            return Properties.Settings.Default.DeleteSource;
        }
        public static ConvertType GetDefaultTargetType()
        {
            return (ConvertType)Properties.Settings.Default.ConvertType;
        }
        public static string GetDefaultOutputDirectory()
        {
            var option = (OutputOption)Properties.Settings.Default.OutputOption;
            // Only InDirectory yields a path; InOriginal or any unknown stored value returns null.
            if (option == OutputOption.InDirectory)
            {
                var directory = Properties.Settings.Default.OutputDirectory;
                // An empty or null setting falls back to the process's current working directory.
                // A relative path is resolved against that same directory by
                // DirectoryInfo.FullName.
                if (string.IsNullOrEmpty(directory))
                    return Directory.GetCurrentDirectory();
                else
                    return new DirectoryInfo(directory).FullName;
            }
            return null;
        }
        #endregion
        #region Rename
        public static SerialGenerator GetDefaultGenerator()
        {
            // Each call builds a fresh generator that starts again from the stored seed.
            // Convert.ToInt32 rounds fractional values and throws OverflowException outside the
            // int range.
            return new SerialGenerator(Properties.Settings.Default.RenamePrefix,
                                Properties.Settings.Default.RenameSuffix,
                                Convert.ToInt32(Properties.Settings.Default.RenameSeed),
                                Convert.ToInt32(Properties.Settings.Default.RenameDigit));
        }
        #endregion
        #region Resample
        public static ResampleOption GetDefaultResampleMode()
        {
            return (ResampleOption)Properties.Settings.Default.ResampleOption;
        }
        #endregion
        #region Convert
        public static IConvert GetDefaultConvert()
        {
            // Any ConvertType other than PNG and BMP, including unknown values, yields a JPEG
            // converter; DoCompress then chooses between the quality-parameter encoder and
            // JPEGDConvert.
            switch ((ConvertType)Properties.Settings.Default.ConvertType) 
            {
                case ConvertType.PNG:
                    return new PNGConvert();
                case ConvertType.BMP:
                    return new BMPConvert();
                default:
                    if(Properties.Settings.Default.DoCompress)
                        return new JPEGQConvert(Properties.Settings.Default.CompressQuarity);
                    else
                        return new JPEGDConvert();
            }
        }
        #endregion
        #region Resize
        public static IResize GetDefaultResize()
        {
            var option = (ResizeOption)Properties.Settings.Default.ResizeOption;
            // BaseResize stays in place for Original and for any value the switch does not list.
            IResize resize = new BaseResize();
            switch (option)
            {
                case ResizeOption.Wise:
                    resize = new WiseResize(Convert.ToInt32(Properties.Settings.Default.WiseSideLength));
                    break;
                case ResizeOption.Width:
                    resize = new WidthResize(Convert.ToInt32(Properties.Settings.Default.SideLength));
                    break;
                case ResizeOption.Height:
                    resize = new HeightResize(Convert.ToInt32(Properties.Settings.Default.SideLength));
                    break;
                case ResizeOption.Customized:
                    resize = new CustomizedResize(Convert.ToInt32(Properties.Settings.Default.CustomizeWidth),
                                                Convert.ToInt32(Properties.Settings.Default.CustomizeHeight));
                    break;
                case ResizeOption.Percentage:
                    // The stored percentage becomes a factor, so 75 becomes 0.75, which
                    // PercentageResize multiplies into both sides.
                    resize = new PercentageResize(Properties.Settings.Default.ResizePercentage / 100d);
                    break;
            }
            // This is set after the switch so every branch, including the BaseResize fallback,
            // gets the stored resample mode.
            resize.ResampleMode = GetDefaultResampleMode();
            return resize;
        }
        #endregion
        #region ReName
        public static IRename GetDefaultRename()
        {
            var option = (RenameOption)Properties.Settings.Default.RenameOption;
            // Any option other than Customized keeps BaseRename. TargetType is assigned afterwards
            // so both kinds carry the stored target format.
            IRename rename = new BaseRename();
            if (option == RenameOption.Customized)
            {
                rename =  new CustomizedRename(GetDefaultGenerator());
            }
            rename.TargetType = GetDefaultTargetType();
            return rename;
        }
        #endregion
        #region Rotation
        public static IRotation GetDefaultRotation()
        {
            var angle = (RotationAngle)Properties.Settings.Default.RotationAngel;
            var filter = (RotationFilter)Properties.Settings.Default.RotationFilter;
            // BaseRotation covers None and unknown filter values. Angle and resample mode are
            // applied after the switch so they reach whichever class was chosen.
            IRotation rotation = new BaseRotation();
            switch (filter) 
            {
                case RotationFilter.AllImages:
                    rotation = new AllRotation();
                    break;
                case RotationFilter.HorizontalImages:
                    rotation = new HorizontalRotation();
                    break;
                case RotationFilter.VerticalImages:
                    rotation = new VerticalRotation();
                    break;
            }
            rotation.RotationAngle = angle;
            rotation.ResampleMode = GetDefaultResampleMode();
            return rotation;
        }
        #endregion
    }
}
