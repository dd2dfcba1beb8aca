/*
 * List box subclass that adds nothing to the base ListBox.
 */
using System.Windows.Forms;

namespace CCS2012
{
     public class DalberoListBox : ListBox
    {
        public DalberoListBox()
            : base()
        {
           
        }
    }
}
