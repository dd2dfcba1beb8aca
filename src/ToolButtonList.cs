/*
 * Tool button captioned "明细" (details), 40×42 pixels, with green highlight and yellow glow; Click
 * is the designer's default event.
 */
using System.ComponentModel;
using System.Drawing;

namespace CCS2012
{
    [DefaultEvent("Click")]
    public class ToolButtonList : ToolButton
    {
        public ToolButtonList()
            : base()
        {
            this.HighlightColor = Color.Green;
            this.GlowColor = Color.Yellow;
            this.Width = 40;
            this.Height = 42;
            this.ButtonText = "明细";

        }
    }
    
}
