using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CCS2012;
using CCS2012.libs.bottons;

namespace Example
{
    /// <summary>
    /// 示例：工具栏（按权限设置按钮）、数字输入框、加载提示、表格设置按钮
    /// </summary>
    public class FrmExample : Form
    {
        ToolsMain tools = new ToolsMain();
        Label lblInfo = new Label();
        DalberoNumTextBox txtNum = new DalberoNumTextBox();
        LoadState loadState = new LoadState();
        Label lblData = new Label();
        CrystalButton btnGrid = new CrystalButton();
        string serverData;

        public FrmExample()
        {
            this.Text = "CCS2012 示例";
            this.ClientSize = new Size(560, 260);
            tools.Location = new Point(5, 5);
            lblInfo.SetBounds(10, 55, 450, 20);
            lblInfo.Text = "请点击工具栏按钮";
            txtNum.SetBounds(10, 85, 120, 21);
            loadState.Location = new Point(150, 85);
            lblData.SetBounds(10, 160, 450, 20);
            btnGrid.Location = new Point(10, 190);
            btnGrid.CBtnButtonText = "表格设置";
            this.Controls.AddRange(new Control[] { tools, lblInfo, txtNum, loadState, lblData, btnGrid });

            //权限：本功能可新增、修改、查找，不可删除、打印、导出
            DataTable dt = new DataTable();
            dt.Columns.Add("funName", typeof(string));
            foreach (string c in new string[] { "add", "delete", "edit", "seek", "print", "output" })
            {
                dt.Columns.Add(c, typeof(bool));
            }
            dt.Rows.Add("EXAMPLE", true, false, true, true, false, false);
            userRights rights = new userRights();
            rights.RightDataset = new DataSet();
            rights.RightDataset.Tables.Add(dt);
            rights.ResetFunciton("EXAMPLE");
            tools.ResetEnabled(rights.userRight);

            tools.ButtonAdd += delegate { ShowClick("新增"); };
            tools.ButtonEdit += delegate { ShowClick("修改"); };
            tools.ButtonDelete += delegate { ShowClick("删除"); };
            tools.ButtonSave += delegate { ShowClick("保存"); };
            tools.ButtonEsc += delegate { ShowClick("取消"); };
            tools.ButtonList += delegate { ShowClick("明细"); };
            tools.ButtonSeek += delegate { ShowClick("查找"); };
            tools.ButtonPrint += delegate { ShowClick("打印"); };
            tools.ButtonOutPut += delegate { ShowClick("导出"); };
            tools.ButtonFilter += delegate { ShowClick("筛选"); };

            //后台线程取数据，界面线程显示
            loadState.GetServerDatas += delegate
            {
                System.Threading.Thread.Sleep(1000);
                loadState.showMessage("数据已取到，正在显示...");
                System.Threading.Thread.Sleep(1000);
                serverData = "共 3 条数据，取于 " + DateTime.Now.ToString("HH:mm:ss");
            };
            loadState.DisplayDatas += delegate { lblData.Text = serverData; };
            this.Load += delegate { loadState.start(); };

            btnGrid.Click += new EventHandler(btnGrid_Click);
        }

        void ShowClick(string tButton)
        {
            lblInfo.Text = "点击：" + tButton + "　EditMode：" + tools.EditMode;
        }

        void btnGrid_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            foreach (string c in new string[] { "iSshow", "title", "SN", "Width", "Name", "DataPropertyName" })
            {
                dt.Columns.Add(c);
            }
            dt.Rows.Add("True", "编号", "1", "60", "colNo", "No");
            dt.Rows.Add("True", "名称", "2", "120", "colName", "Name");
            dt.Rows.Add("False", "数量", "3", "80", "colQty", "Qty");
            FrmGridsetting frm = new FrmGridsetting(dt);
            frm.ShowDialog(this);
            if (frm.drResult == DialogResult.Yes)
            {
                string s = "";
                foreach (ListViewItem item in frm.listView1.Items)
                {
                    s += item.SubItems[2].Text + "." + item.SubItems[1].Text + "  ";
                }
                lblData.Text = s;
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmExample());
        }
    }
}
