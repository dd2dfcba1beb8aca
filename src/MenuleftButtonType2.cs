/*
 * Menu button variant with flat style, an 8×12 level image, and separate images for the pressed
 * and released-hover states.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CCS2012
{
     public class MenuleftButtonType2 : MenuLeftButton
    {
        public MenuleftButtonType2():base()
        {

            this.ButtonStyle = Style.Flat;
            this.Image = CCS2012.Properties.Resources._3Level;
            this.ImageSize = new Size(8, 12);
            this.MouseDownImage = CCS2012.Properties.Resources.MenuButtonDown02;
            this.MouseUpImage = CCS2012.Properties.Resources.MenuButtonHover02;
        }
    }
}
