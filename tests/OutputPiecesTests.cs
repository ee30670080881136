/*
 * These tests build the conversion pieces directly, or through Provider after setting
 * Settings.Default. They check each rule on small in-memory bitmaps or on files in Dir. They cover
 * rename output, converter formats and transparency, the size rule of every resize option, which
 * pictures each rotation filter turns, and which classes Provider picks for given settings.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Valvilio.ImageConverter.Properties;
using Xunit;

namespace Valvilio.ImageConverter.Tests
{
    /// <summary>
    /// The pieces every conversion goes through, as Provider makes them from the settings.
    /// </summary>
    public class OutputPiecesTests : TestBase
    {
        [Theory]
        [InlineData(ConvertType.JPEG, ".jpg")]
        [InlineData(ConvertType.PNG, ".png")]
        [InlineData(ConvertType.BMP, ".bmp")]
        public void OriginalNamesKeepTheSourceNameWithTheTargetExtension(ConvertType type, string extension)
        {
            IRename rename = new BaseRename { TargetType = type };
            // The folder and the old extension are dropped: in/photo.jpeg becomes out/photo plus
            // the target's extension.
            Assert.Equal(Path.Combine("out", "photo" + extension), rename.GetNewName(Path.Combine("in", "photo.jpeg"), "out"));
        }

        [Fact]
        public void CustomizedNamesArePaddedAndCountUpWithoutCuttingWideNumbers()
        {
            // The suffix goes after the number, and one rename object keeps counting: 007, then
            // 008.
            IRename rename = new CustomizedRename(new SerialGenerator("img_", "_s", 7, 3)) { TargetType = ConvertType.BMP };
            Assert.Equal(Path.Combine("out", "img_007_s.bmp"), rename.GetNewName("a.jpg", "out"));
            Assert.Equal(Path.Combine("out", "img_008_s.bmp"), rename.GetNewName("b.jpg", "out"));
            // Padding only widens: a five-digit number with three digits stays whole.
            Assert.Equal("12345", new SerialGenerator("", "", 12345, 3).GetNext());
        }

        /// <summary>
        /// Each row gives a converter, the format name ImageFormatConverter reports for its file,
        /// and whether transparent pixels come out flattened to white.
        /// </summary>
        public static TheoryData<IConvert, string, bool> Converters()
        {
            return new TheoryData<IConvert, string, bool>
            {
                { new PNGConvert(), "Png", false },
                { new BMPConvert(), "Bmp", true },
                { new JPEGDConvert(), "Jpeg", true },
                { new JPEGQConvert(90), "Jpeg", true },
            };
        }

        [Theory]
        [MemberData(nameof(Converters))]
        public void EachConverterWritesItsFormatAndOnlyPngKeepsTransparency(IConvert convert, string format, bool flattened)
        {
            string path = Path.Combine(Dir, "out");
            // Loaded from a PNG whose left half is transparent.
            using (var image = new Bitmap(Picture("source.png", 40, 20, ImageFormat.Png, transparentLeft: true)))
            {
                // Tag marks the source as PNG, which JPEGDConvert checks before drawing onto
                // white.
                image.Tag = ImageFormat.Png;
                // The path has no extension, so the written format comes only from the converter.
                convert.Save(image, path);
            }
            using (var written = new Bitmap(path))
            {
                Assert.Equal(format, new ImageFormatConverter().ConvertToString(written.RawFormat));
                Color left = written.GetPixel(5, 10);
                // Flattened pixels are tested as near-white, since JPEG is lossy; PNG must keep
                // alpha 0.
                if (flattened)
                    Assert.True(left.R > 245 && left.G > 245 && left.B > 245, left.ToString());
                else
                    Assert.Equal(0, left.A);
            }
        }

        /// <summary>
        /// Wise scales the longer side to 400, Customized forces 640x480, Percentage 50 halves both
        /// sides, and Original keeps the size.
        /// </summary>
        [Theory]
        [InlineData(ResizeOption.Wise, 600, 800, 300, 400)]
        [InlineData(ResizeOption.Wise, 800, 600, 400, 300)]
        [InlineData(ResizeOption.Width, 1000, 750, 400, 300)]
        [InlineData(ResizeOption.Height, 1000, 750, 400, 300)]
        [InlineData(ResizeOption.Customized, 1000, 750, 640, 480)]
        [InlineData(ResizeOption.Percentage, 1000, 750, 500, 375)]
        [InlineData(ResizeOption.Original, 1000, 750, 1000, 750)]
        public void EachResizeKindFollowsItsSizeRule(ResizeOption option, int width, int height, int newWidth, int newHeight)
        {
            Settings.Default.ResizeOption = (int)option;
            Settings.Default.WiseSideLength = 400;
            // SideLength is 300 for Height and 400 for Width, so both turn 1000x750 into 400x300:
            // 1000 x 300 / 750 gives width 400.
            Settings.Default.SideLength = option == ResizeOption.Height ? 300 : 400;
            Settings.Default.CustomizeWidth = 640;
            Settings.Default.CustomizeHeight = 480;
            Settings.Default.ResizePercentage = 50;
            using (var image = new Bitmap(width, height))
            using (Bitmap resized = Provider.GetDefaultResize().Resize(image))
            {
                Assert.Equal(new Size(newWidth, newHeight), resized.Size);
            }
        }

        [Theory]
        [InlineData(RotationFilter.None, false, false)]
        [InlineData(RotationFilter.AllImages, true, true)]
        [InlineData(RotationFilter.HorizontalImages, true, false)]
        [InlineData(RotationFilter.VerticalImages, false, true)]
        public void RotationFiltersTurnTheirPicturesAQuarterTurnSwappingTheSides(RotationFilter filter, bool turnsWide, bool turnsTall)
        {
            Settings.Default.RotationFilter = (int)filter;
            // Left90 swaps the sides of a turned picture: 40x20 becomes 20x40.
            Settings.Default.RotationAngel = (int)RotationAngle.Left90;
            IRotation rotation = Provider.GetDefaultRotation();
            using (var wide = new Bitmap(40, 20))
            using (var tall = new Bitmap(20, 40))
            {
                // A picture the filter skips keeps its size: None turns neither, Horizontal turns
                // only the wide one, and Vertical turns only the tall one.
                Assert.Equal(turnsWide ? new Size(20, 40) : wide.Size, rotation.Rotate(wide).Size);
                Assert.Equal(turnsTall ? new Size(40, 20) : tall.Size, rotation.Rotate(tall).Size);
            }
        }

        [Fact]
        public void ProviderPicksTheConverterRenameAndFolderFromTheSettings()
        {
            Settings.Default.ConvertType = (int)ConvertType.PNG;
            Assert.IsType<PNGConvert>(Provider.GetDefaultConvert());
            Settings.Default.ConvertType = (int)ConvertType.BMP;
            Assert.IsType<BMPConvert>(Provider.GetDefaultConvert());
            Settings.Default.ConvertType = (int)ConvertType.JPEG;
            Assert.IsType<JPEGDConvert>(Provider.GetDefaultConvert());
            // With DoCompress on, JPEG gets the quality converter carrying CompressQuarity.
            Settings.Default.DoCompress = true;
            Settings.Default.CompressQuarity = 35;
            Assert.Equal(35, Assert.IsType<JPEGQConvert>(Provider.GetDefaultConvert()).Quality);

            Assert.IsType<BaseRename>(Provider.GetDefaultRename());
            // With Customized naming, the extension still follows ConvertType, so BMP gives .bmp.
            Settings.Default.RenameOption = (int)RenameOption.Customized;
            Settings.Default.ConvertType = (int)ConvertType.BMP;
            IRename rename = Assert.IsType<CustomizedRename>(Provider.GetDefaultRename());
            Assert.Equal(".bmp", rename.Extension);

            Settings.Default.OutputDirectory = Dir;
            // With only the folder set, Provider returns null, which ConvertFile takes as beside
            // the source; the folder is returned once OutputOption is InDirectory.
            Assert.Null(Provider.GetDefaultOutputDirectory());
            Settings.Default.OutputOption = (int)OutputOption.InDirectory;
            Assert.Equal(Dir, Provider.GetDefaultOutputDirectory());
        }
    }
}
