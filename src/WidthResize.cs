/*
 * Sets a fixed width and scales the height to match, so 4000x3000 at width 800 gives 3000*800/4000
 * = 600.
 */
using System;
using System.Drawing;
namespace Valvilio.ImageConverter
{
    public class WidthResize : BaseResize, IResize
    {
        public WidthResize(int width)
        {
            NewWidth = width;
        }
        protected override Size GetNewSize(int width, int height) 
        {
            return new Size(NewWidth, Convert.ToInt32((float)height * NewWidth / width));
        }
        public int NewWidth { get; private set;}
    }
}
