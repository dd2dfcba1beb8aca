using System.ComponentModel;
using System.Drawing;

namespace CCS2012
{
    /// <summary>
    /// 左侧菜单按钮：Image 为图标（按 ImageSize 画），按下显示 MouseDownImage，经过显示 MouseUpImage
    /// </summary>
    [DefaultEvent("Click")]
    public class MenuLeftButton : ToolButton2Type
    {
        public enum Style
        {
            Vista = 0,
            Flat = 1
        }

        public MenuLeftButton()
            : base()
        {
            //基类默认：VISTA样式，16x16 图标
            this.ButtonStyle = Style.Vista;
            this.ImageSize = new Size(16, 16);
        }

        public Style ButtonStyle
        {
            get { return mFlat ? Style.Flat : Style.Vista; }
            set
            {
                mFlat = (value == Style.Flat);
                this.Invalidate();
            }
        }

        public Size ImageSize
        {
            get { return mImageSize; }
            set { mImageSize = value; this.Invalidate(); }
        }
    }
}
