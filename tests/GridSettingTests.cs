using System;
using System.Data;
using System.Windows.Forms;
using NUnit.Framework;

namespace CCS2012.Tests
{
    [TestFixture]
    public class GridSettingTests
    {
        static DataTable Columns()
        {
            DataTable dt = new DataTable();
            foreach (string c in new string[] { "iSshow", "title", "SN", "Width", "Name", "DataPropertyName" })
            {
                dt.Columns.Add(c);
            }
            dt.Rows.Add("True", "编号", "1", "60", "colNo", "No");
            dt.Rows.Add("False", "名称", "2", "120", "colName", "Name");
            dt.Rows.Add(DBNull.Value, "数量", "3", "80", "colQty", "Qty");
            return dt;
        }

        static string Column(ListView list, int sub)
        {
            string s = "";
            foreach (ListViewItem item in list.Items)
            {
                s += item.SubItems[sub].Text + ",";
            }
            return s;
        }

        static void Press(Form frm, string button)
        {
            ((Button)frm.Controls[button]).PerformClick();
        }

        [TestCase(typeof(FrmGridsetting))]
        [TestCase(typeof(FrmGridsetting1))]
        public void MovedRowsAreRenumberedOnConfirm(Type form)
        {
            Form frm = (Form)Activator.CreateInstance(form, Columns());
            ListView list = (ListView)form.GetField("listView1").GetValue(frm);
            frm.Show();
            Application.DoEvents();
            Assert.AreEqual("编号,名称,数量,", Column(list, 1));
            Assert.IsTrue(list.Items[0].Checked);
            Assert.IsFalse(list.Items[1].Checked || list.Items[2].Checked);
            Assert.AreEqual("colQty", list.Items[2].SubItems[4].Text);

            list.Items[2].Selected = true;
            Press(frm, "btn_UpMove");
            Assert.AreEqual("编号,数量,名称,", Column(list, 1));
            list.SelectedItems.Clear();
            list.Items[0].Selected = true;
            list.Items[1].Selected = true;
            Press(frm, "btn_UpMove");
            Assert.AreEqual("编号,数量,名称,", Column(list, 1), "the first row cannot move up");
            Press(frm, "btn_DownMove");
            Assert.AreEqual("名称,编号,数量,", Column(list, 1));
            Press(frm, "btn_DownMove");
            Assert.AreEqual("名称,编号,数量,", Column(list, 1), "the last row cannot move down");

            Press(frm, "btn_confirm");
            Assert.AreEqual(DialogResult.Yes, form.GetField("drResult").GetValue(frm));
            Assert.AreEqual("名称,编号,数量,", Column(list, 1));
            Assert.AreEqual("1,2,3,", Column(list, 2));
            Assert.AreEqual("colName,colNo,colQty,", Column(list, 4));
            frm.Dispose();
        }

        [Test]
        public void CancelAnswersNoAndConfirmOnAnEmptyListStaysOpen()
        {
            FrmGridsetting frm = new FrmGridsetting(Columns().Clone());
            frm.Show();
            Application.DoEvents();
            Press(frm, "btn_confirm");
            Assert.AreEqual(DialogResult.None, frm.drResult);
            Assert.IsTrue(frm.Visible);
            Press(frm, "btn_cancel");
            Assert.AreEqual(DialogResult.No, frm.drResult);
            frm.Dispose();
        }
    }
}
