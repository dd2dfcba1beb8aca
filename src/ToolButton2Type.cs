using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CCS2012
{
    /// <summary>
    /// 仿VISTA图片按钮：平常显示 MouseUpImage，按住左键时显示 MouseDownImage。
    /// 颜色为 Color.Empty、图片为 null 时不画。
    /// </summary>
    [DefaultEvent("Click")]
    public class ToolButton2Type : ToolButton
    {
        private Image mBackImage = null;
        private Color mBaseColor = Color.Empty;
        private Color mButtonColor = Color.Empty;
        private Image mImage = null;
        private int mImageSplitX = 0;
        private int mImageSplitY = 0;
        private Image mMouseDownImage = null;
        private Image mMouseUpImage = null;
        //图标大小，Size.Empty 为图片原大小
        protected Size mImageSize = Size.Empty;

        #region 公共属性
        public Image BackImage
        {
            get { return mBackImage; }
            set { mBackImage = value; this.Invalidate(); }
        }
        public Color BaseColor
        {
            get { return mBaseColor; }
            set { mBaseColor = value; this.Invalidate(); }
        }
        public Color ButtonColor
        {
            get { return mButtonColor; }
            set { mButtonColor = value; this.Invalidate(); }
        }
        public Color DisEnabledColor
        {
            get { return mDisabledColor; }
            set { mDisabledColor = value; this.Invalidate(); }
        }
        public Image Image
        {
            get { return mImage; }
            set { mImage = value; this.Invalidate(); }
        }
        //图标离左边的距离
        public int ImageSplitX
        {
            get { return mImageSplitX; }
            set { mImageSplitX = value; this.Invalidate(); }
        }
        //图标离上边的距离
        public int ImageSplitY
        {
            get { return mImageSplitY; }
            set { mImageSplitY = value; this.Invalidate(); }
        }
        public Image MouseDownImage
        {
            get { return mMouseDownImage; }
            set { mMouseDownImage = value; this.Invalidate(); }
        }
        public Image MouseUpImage
        {
            get { return mMouseUpImage; }
            set { mMouseUpImage = value; this.Invalidate(); }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = new Rectangle(0, 0, this.Width, this.Height);
            if (!mBaseColor.IsEmpty)
            {
                using (SolidBrush b = new SolidBrush(mBaseColor))
                {
                    g.FillRectangle(b, r);
                }
            }
            if (mBackImage != null)
            {
                g.DrawImage(mBackImage, r);
            }
            if (!mButtonColor.IsEmpty)
            {
                using (SolidBrush b = new SolidBrush(mButtonColor))
                using (GraphicsPath edge = RoundRect(new Rectangle(0, 0, this.Width - 1, this.Height - 1), 4))
                {
                    g.FillPath(b, edge);
                }
            }
            //平面样式平常不显示 MouseUpImage，只在鼠标经过时显示
            Image stateImage = mPressed ? mMouseDownImage : (mHover || !mFlat ? mMouseUpImage : null);
            if (stateImage != null)
            {
                g.DrawImage(stateImage, r);
            }
            if (mImage != null)
            {
                g.DrawImage(mImage, new Rectangle(new Point(mImageSplitX, mImageSplitY), mImageSize.IsEmpty ? mImage.Size : mImageSize));
            }
            base.OnPaint(e);
        }
    }
}
