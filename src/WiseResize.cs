// 根据最长边执行改变大小

using System;
using System.Drawing;

namespace Valvilio.ImageConverter
{
    /// <summary>
    /// 表示一个根据最长边改变大小的图片改变大小器
    /// </summary>
    public class WiseResize : BaseResize, IResize
    {
        /// <summary>
        /// 创建“智慧”大小改变器
        /// </summary>
        /// <param name="longSideLen">边的长度</param>
        public WiseResize(int longSideLen)
        {
            LongSideLength = longSideLen;
        }

        /// <summary>
        /// 获取新大小
        /// </summary>
        /// <param name="width">源宽度</param>
        /// <param name="height">原高度</param>
        /// <returns>尺寸</returns>
        protected override Size GetNewSize(int width, int height)
        {
            // Square images take the else branch. Example: 3000x2000 at 800 gives 800x533 (533.3
            // rounded). A side rounding to 0, as 1x2000 at 800, makes the Bitmap constructor
            // throw.
            if (width < height)// 竖向图片
                return new Size(Convert.ToInt32((float)width * LongSideLength / height), LongSideLength);
            else// 横向图片
                return new Size(LongSideLength, Convert.ToInt32((float)height * LongSideLength / width));
        }

        /// <summary>
        /// 获取边长
        /// </summary>
        public int LongSideLength { get; private set; }
    }
}
