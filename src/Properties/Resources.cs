/*
 * Supplies the button images as 16x16 bitmaps. Every property read creates a new Bitmap, which the
 * caller owns and must dispose. Only btn_close_blue is painted, filled with white.
 */
using System.Drawing;

namespace CANFDCOM_Pro.Properties
{
    /****************************************************
     * 类名：Resources
     * 功能描述：按钮图标。原图未随代码提供，此处为空白占位图（关闭按钮为白色方块，以便看到点击位置）。
     *******************************************************/
    internal class Resources
    {
        internal static Bitmap btn_close_blue
        {
            get
            {
                Bitmap bmp = new Bitmap(16, 16);
                // The Graphics object is disposed straight away, but the bitmap it drew on is
                // returned to the caller.
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                }
                return bmp;
            }
        }

        internal static Bitmap 停止
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap 升级1
        {
            get { return new Bitmap(16, 16); }
        }

        internal static Bitmap 文件浏览
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
