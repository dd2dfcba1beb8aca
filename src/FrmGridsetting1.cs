/*
 * Column-setup dialog that loads a DataTable's rows into a checkable list, lets the user shift the
 * selected rows up or down, and on confirm rewrites each row's SN sub-item to match its new
 * position. Both outcomes close the form and record Yes or No in the public drResult. The caller
 * then reads the ordering and check states from the public listView1, because the DataTable is not
 * updated here.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CCS2012
{
    public partial class FrmGridsetting1 : Form
    {
        /// <summary>
        /// Rows to display; each needs the iSshow, title, SN, Width, Name and DataPropertyName
        /// columns.
        /// </summary>
        DataTable dt;
        public DialogResult drResult;

        public FrmGridsetting1(DataTable DTtab)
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
                // The box is ticked only when iSshow prints exactly as "True", as a Boolean true
                // does.
                item.Checked = dr["iSshow"].ToString() == "True";
                // The item's own text stays empty, so the sub-items land at title 1, SN 2, Width
                // 3, Name 4 and DataPropertyName 5; sort writes to index 2.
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
            // An empty list leaves the dialog open and drResult untouched.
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
            // A selection that already starts at row 0 is left as it is.
            if (listView.SelectedItems[0].Index > 0)
            {
                // Ascending order lets each item drop into the gap left above it: selecting rows 1
                // and 2 of A,B,C,D yields B,C,A,D.
                foreach (ListViewItem selected in listView.SelectedItems)
                {
                    int position = selected.Index;
                    //从原来位置删除
                    listView.Items.RemoveAt(position);
                    //插入到上一位置
                    listView.Items.Insert(position - 1, selected);
                }
            }
            listView.EndUpdate();
            //设置焦点
            if (listView.Items.Count > 0 && listView.SelectedItems.Count > 0)
            {
                // Brings focus back to the list and scrolls the first selected item into view.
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
            // If the lowest selected item is already the last row, the move is skipped.
            int lastSelected = listView.SelectedItems[listView.SelectedItems.Count - 1].Index;
            //最后一个选中项不是最后一行时才下移
            if (lastSelected < listView.Items.Count - 1)
            {
                //反序遍历
                for (int k = listView.SelectedItems.Count - 1; k >= 0; k--)
                {
                    // Moving the lowest item first keeps the block together: rows 1 and 2 of
                    // A,B,C,D become A,D,B,C. In ascending order the two moves would cancel out.
                    ListViewItem moving = listView.SelectedItems[k];
                    int position = moving.Index;
                    listView.Items.RemoveAt(position);
                    listView.Items.Insert(position + 1, moving);
                }
            }
            listView.EndUpdate();

            if (listView.Items.Count > 0 && listView.SelectedItems.Count > 0)
            {
                // The last selected item gets focus so that repeated down presses stay in view.
                listView.Focus();
                listView.SelectedItems[listView.SelectedItems.Count - 1].Focused = true;
                listView.SelectedItems[listView.SelectedItems.Count - 1].EnsureVisible();
            }
        }

        /// <summary>
        /// Numbers rows from 1 in their current order and stores the number in the SN sub-item.
        /// </summary>
        private void sort()
        {
            int number = 0;
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                number++;
                listView1.Items[i].SubItems[2].Text = number.ToString();
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closes without renumbering, so SN keeps its loaded values.
            drResult = DialogResult.No;
            this.Close();
        }
    }
}
