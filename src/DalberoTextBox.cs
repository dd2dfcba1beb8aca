/*
 * Text box subclass that adds nothing to the base TextBox.
 */
using System.Windows.Forms;

namespace CCS2012
{
    public class DalberoTextBox : TextBox
    {
        public DalberoTextBox()
            : base()
        {
           
        }
    }
}
