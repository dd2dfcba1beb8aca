/*
 * Dialog for reordering grid columns and ticking the ones to show. Load turns each row of the
 * given DataTable into a checkable list item. The arrow buttons move the selected items one place
 * up or down. Confirming renumbers each item's SN sub-item to the new order and closes the form.
 * The result is left in the public listView1 and drResult; the DataTable itself is never written
 * to here.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CCS2012
{
    public partial class FrmGridsetting : Form
    {
        /// <summary>
        /// Source rows, which must contain the iSshow, title, SN, Width, Name and DataPropertyName
        /// columns that Load reads.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Yes after confirm and No after cancel; it stays at its default value if the form closes
        /// any other way.
        /// </summary>
        public DialogResult drResult;

        public FrmGridsetting(DataTable DTtab)
        {
            InitializeComponent();
            dt = DTtab;
        }

        private void FrmGridsetting_Load(object sender, EventArgs e)
        {
            ListViewItem item;
            foreach (DataRow dr in dt.Rows)
            {
                item = new ListViewItem();
                // Only the exact string "True" ticks the box, so a Boolean true qualifies but
                // "true" or 1 does not.
                item.Checked = dr["iSshow"].ToString() == "True";
                // Sub-item 0 is the empty item text, so title is at index 1, SN at 2, Width at 3,
                // Name at 4 and DataPropertyName at 5; sort relies on SN being at index 2.
                item.SubItems.Add(dr["title"].ToString());
                item.SubItems.Add(dr["SN"].ToString());
                item.SubItems.Add(dr["Width"].ToString());
                item.SubItems.Add(dr["Name"].ToString());
                item.SubItems.Add(dr["DataPropertyName"].ToString());
                listView1.Items.Add(item);
            }
        }

        private void btn_UpMove_Click(object sender, EventArgs e)
        {
            ListViewUpMove(listView1);
        }

        private void btn_DownMove_Click(object sender, EventArgs e)
        {
            ListViewDownMove(listView1);
        }

        private void btn_confirm_Click(object sender, EventArgs e)
        {
            // With no rows the button does nothing and the dialog stays open.
            if (listView1.Items.Count == 0)
            {
                return;
            }
            sort();
            drResult = DialogResult.Yes;
            this.Close();
        }

        private void ListViewUpMove(ListView listView)
        {
            if (listView.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择行！", "系统提示");
                return;
            }
            listView.BeginUpdate();
            // If the first selected item is already at the top, nothing moves, so the selected
            // block keeps its shape.
            if (listView.SelectedItems[0].Index > 0)
            {
                // Items are visited top to bottom so that each one takes the slot just freed above
                // it: with B and C selected in A,B,C,D, B goes to 0 and then C to 1, giving
                // B,C,A,D.
                foreach (ListViewItem lvw in listView.SelectedItems)
                {
                    int indexOld = lvw.Index;
                    //从原来位置删除
                    listView.Items.RemoveAt(indexOld);
                    //插入到指定位置
                    listView.Items.Insert(indexOld - 1, lvw);
                }
            }
            listView.EndUpdate();
            //设置焦点
            if (listView.Items.Count > 0 && listView.SelectedItems.Count > 0)
            {
                // Focusing the first selected item and scrolling to it keeps the moved block in
                // view for repeated presses.
                listView.Focus();
                listView.SelectedItems[0].Focused = true;
                listView.SelectedItems[0].EnsureVisible();
            }


        }

        private void ListViewDownMove(ListView listView)
        {
            if (listView.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择行！", "系统提示");
                return;
            }
            listView.BeginUpdate();
            // Index of the lowest selected item; if it is already the last row, nothing moves.
            int lastindex = listView.SelectedItems[listView.SelectedItems.Count - 1].Index;
            //如果最后一个选的,不是listView的最后一个项目
            if (lastindex < listView.Items.Count - 1)
            {
                //反序遍历!

                for (int iLv = listView.SelectedItems.Count - 1; iLv >= 0; iLv--)
                {

                    // Going bottom to top matters: with B and C selected in A,B,C,D, C goes to 3
                    // and then B to 2, giving A,D,B,C. Going top-down would put B below C and then
                    // C back above B, leaving the order unchanged.
                    ListViewItem lvw = listView.SelectedItems[iLv];
                    int iLvIndex = lvw.Index;

                    //从原来项位置删除
                    listView.Items.RemoveAt(iLvIndex);

                    //插入到指定位置
                    listView.Items.Insert(iLvIndex + 1, lvw);
                }

            }
            listView.EndUpdate();

            if (listView.Items.Count > 0 && listView.SelectedItems.Count > 0)
            {
                listView.Focus();
                listView.SelectedItems[listView.SelectedItems.Count - 1].Focused = true;
                listView.SelectedItems[listView.SelectedItems.Count - 1].EnsureVisible();
            }

        }

        /// <summary>
        /// Writes 1, 2, 3 and so on into the SN sub-item in display order, so the top row gets "1".
        /// </summary>
        private void sort()
        {
            int count = 0;
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                count = count + 1;
                listView1.Items[i].SubItems[2].Text = count.ToString();
            }
           
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without renumbering, so SN keeps the values it was loaded with.
            drResult = DialogResult.No;
            this.Close();
        }

    }
}
