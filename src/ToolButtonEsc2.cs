/*
 * Tool button captioned "取消" (cancel), 40×42 pixels, with green highlight and yellow glow;
 * DefaultEvent makes Click the designer's default handler.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CCS2012
{
    [DefaultEvent("Click")]
    public class ToolButtonEsc2 : ToolButton
    {
        public ToolButtonEsc2()
            : base()
        {
            this.HighlightColor = Color.Green;
            this.GlowColor = Color.Yellow;
            this.Width = 40;
            this.Height = 42;
            this.ButtonText = "取消";

        }
    }
}
