/*
 * Makes resized copies of a Bitmap under several sizing rules. Each IResize class works out a
 * target Size and passes it to the Bitmap(Image, Size) constructor, which draws the source scaled
 * into a new bitmap. The rules cover a same-size copy, fitting the longer side, a fixed width or
 * height with the aspect ratio kept, an exact size, and a scale factor. Every Resize returns a new
 * Bitmap that the caller owns and should dispose; the source is not changed.
 */
using System;
using System.Drawing;

namespace Valvilio.ImageConverter
{
    public class ImageResizer : IResize
    {
        public ResampleOption ResampleMode { get; set; }
        /// <summary>
        /// Returns a copy at the original size. The method is virtual, so derived classes can
        /// replace it with their own sizing.
        /// </summary>
        public virtual Bitmap Resize(Bitmap image)
        {
            return new Bitmap(image);
        }
    }

    public class WiseImageResizer : IResize
    {
        public ResampleOption ResampleMode { get; set; }
        public int LongSideLength { get; private set; }
        public WiseImageResizer(int longSideLen)
        {
            this.LongSideLength = longSideLen;
        }
        public Bitmap Resize(Bitmap image)
        {
            return new Bitmap(image, GetNewSize(image.Width, image.Height));
        }
        
        /// <summary>
        /// The longer side becomes LongSideLength, and the other side is scaled by the same ratio
        /// and rounded; a square takes the second branch. For example, with 1000, a 4000x3000 image
        /// becomes 1000x750 and a 3000x4000 image becomes 750x1000.
        /// </summary>
        private Size GetNewSize(int width, int height)
        {
            if(width < height)
            {
                return new Size(Convert.ToInt32((float)width * LongSideLength / height), LongSideLength);
            }
            return new Size(LongSideLength, Convert.ToInt32((float)height * LongSideLength / width));
        }
    }

    public class WidthImageResizer : IResize
    {
        public ResampleOption ResampleMode { get; set; }
        public int NewWidth { get; private set; }
        
        public WidthImageResizer(int width)
        {
            this.NewWidth = width;
        }

        public Bitmap Resize(Bitmap image)
        {
            return new Bitmap(image, GetNewSize(image.Width, image.Height));
        }

        /// <summary>
        /// Keeps the aspect ratio: a 4000x3000 image with NewWidth 800 gets height 3000*800/4000 =
        /// 600.
        /// </summary>
        private Size GetNewSize(int width, int height)
        {
            return new Size(NewWidth, Convert.ToInt32((float)height * NewWidth / width));
        }
    }

    public class HeightImageResizer : IResize
    {
        public ResampleOption ResampleMode { get; set; }
        public int NewHeight { get; private set; }
        
        public HeightImageResizer(int height)
        {
            this.NewHeight = height;
        }

        public Bitmap Resize(Bitmap image)
        {
            return new Bitmap(image, GetNewSize(image.Width, image.Height));
        }

        /// <summary>
        /// Keeps the aspect ratio: a 4000x3000 image with NewHeight 600 gets width 4000*600/3000 =
        /// 800.
        /// </summary>
        private Size GetNewSize(int width, int height)
        {
            return new Size(Convert.ToInt32((float)width * NewHeight / height), NewHeight);
        }
    }

    public class CustomizedResizer : IResize
    {
        public ResampleOption ResampleMode { get; set; }
        public int NewWidth { get; private set; }
        
        public int NewHeight { get; private set; }

        public CustomizedResizer(int width, int height)
        {
            this.NewWidth = width;
            this.NewHeight = height;
        }

        /// <summary>
        /// Both sides are used as given, so the picture stretches whenever they differ from the
        /// source proportions.
        /// </summary>
        public Bitmap Resize(Bitmap image)
        {
            return new Bitmap(image, new Size(NewWidth, NewHeight));
        }
    }

    public class PercentageResizer : IResize
    {
        public ResampleOption ResampleMode { get; set; }
        public double Percentage
        {
            get;
            private set;
        }

        public PercentageResizer(double perc)
        {
            this.Percentage = perc;
        }

        public Bitmap Resize(Bitmap image)
        {
            return new Bitmap(image, GetNewSize(image.Width, image.Height));
        }

        /// <summary>
        /// Percentage is applied directly as a multiplier, so 0.5 turns 4000x3000 into 2000x1500.
        /// Convert.ToInt32 rounds each side to the nearest integer, and ties go to the even value.
        /// </summary>
        private Size GetNewSize(int width, int height)
        {
            return new Size(Convert.ToInt32(width * this.Percentage), Convert.ToInt32(height * this.Percentage));
        }
    }

}
