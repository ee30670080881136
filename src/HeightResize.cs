using System;
using System.Drawing;
namespace Valvilio.ImageConverter
{
    public class HeightResize : BaseResize, IResize
    {
        public HeightResize(int height)
        {
            NewHeight = height;
        }
        protected override Size GetNewSize(int width, int height)
        {
            // The width follows the height ratio: 1000x750 resized to height 300 gets width 400.
            return new Size(Convert.ToInt32((float)width * NewHeight / height), NewHeight);
        }
        public int NewHeight { get; private set; }
    }
}
