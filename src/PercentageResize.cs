/*
 * Scales both sides by one factor, where 0.5 halves them. Convert.ToInt32 rounds half to even, so
 * a width of 1001 at 0.5 gives 500, not 501.
 */
using System;
using System.Drawing;
namespace Valvilio.ImageConverter
{
    public class PercentageResize : BaseResize, IResize
    {
        public PercentageResize(double perc)
        {
            Percentage = perc;
        }
        protected override Size GetNewSize(int width, int height)
        {
            return new Size(Convert.ToInt32(width * Percentage), Convert.ToInt32(height * Percentage));
        }
        public double Percentage { get; private set; }
    }
}
