/*
 * Picture box styled as a 30×30 steel-blue button that looks pressed while the mouse is held down:
 * it shows the down image on mouse down and the up image again on mouse up.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CCS2012
{
    /// <summary>
    /// 表格设置按钮自定义
    /// </summary>
    internal class ButtonGridSetting : PictureBox
    {
        public ButtonGridSetting()
        {
            this.Height = 30;
            this.Width = 30;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.Image = CCS2012.Properties.Resources.GridSettingUp;
            // Both handlers are needed for the swap, and mouse up restores the up image wherever
            // the pointer is released.
            this.MouseDown += new MouseEventHandler(ButtonGridSetting_MouseDown);
            this.MouseUp += new MouseEventHandler(ButtonGridSetting_MouseUp);
        }
        void ButtonGridSetting_MouseDown(object sender, MouseEventArgs e)
        {
            this.Image = CCS2012.Properties.Resources.GridSettingDown;
        }
        void ButtonGridSetting_MouseUp(object sender, MouseEventArgs e)
        {
            this.Image = CCS2012.Properties.Resources.GridSettingUp;
        }
    }
}
