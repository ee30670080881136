/*
 * Resizes every image to the width and height given at construction: GetNewSize discards the
 * source dimensions and passes the stored ones to the base implementation instead.
 */
using System.Drawing;
namespace Valvilio.ImageConverter
{
    public class CustomizedResize : BaseResize, IResize
    {
        public CustomizedResize(int width, int height)
        {
            NewWidth = width;
            NewHeight = height;
        }
        protected override Size GetNewSize(int width, int height)
        {
            return base.GetNewSize(NewWidth, NewHeight);
        }
        public int NewWidth { get; private set; }
        public int NewHeight { get;  private set; }
    }
}
