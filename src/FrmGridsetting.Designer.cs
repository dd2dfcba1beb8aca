namespace CCS2012
{
    partial class FrmGridsetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_UpMove;
        private System.Windows.Forms.Button btn_DownMove;
        private System.Windows.Forms.Button btn_confirm;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.ColumnHeader title;
        public System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader iSshow;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编译器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.iSshow = new System.Windows.Forms.ColumnHeader();
            this.title = new System.Windows.Forms.ColumnHeader();
            this.btn_UpMove = new System.Windows.Forms.Button();
            this.btn_DownMove = new System.Windows.Forms.Button();
            this.btn_confirm = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.iSshow,
            this.title});
            this.listView1.Font = new System.Drawing.Font("宋体", 12F);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(372, 320);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // iSshow
            // 
            this.iSshow.Text = "选择";
            // 
            // title
            // 
            this.title.Text = "标题";
            this.title.Width = 307;
            // 
            // btn_UpMove
            // 
            this.btn_UpMove.Location = new System.Drawing.Point(378, 31);
            this.btn_UpMove.Name = "btn_UpMove";
            this.btn_UpMove.Size = new System.Drawing.Size(50, 37);
            this.btn_UpMove.TabIndex = 1;
            this.btn_UpMove.Text = "▲";
            this.btn_UpMove.UseVisualStyleBackColor = true;
            this.btn_UpMove.Click += new System.EventHandler(this.btn_UpMove_Click);
            // 
            // btn_DownMove
            // 
            this.btn_DownMove.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_DownMove.Location = new System.Drawing.Point(378, 74);
            this.btn_DownMove.Name = "btn_DownMove";
            this.btn_DownMove.Size = new System.Drawing.Size(50, 37);
            this.btn_DownMove.TabIndex = 1;
            this.btn_DownMove.Text = "▼";
            this.btn_DownMove.UseVisualStyleBackColor = true;
            this.btn_DownMove.Click += new System.EventHandler(this.btn_DownMove_Click);
            // 
            // btn_confirm
            // 
            this.btn_confirm.Location = new System.Drawing.Point(378, 163);
            this.btn_confirm.Name = "btn_confirm";
            this.btn_confirm.Size = new System.Drawing.Size(49, 50);
            this.btn_confirm.TabIndex = 1;
            this.btn_confirm.Text = "确定";
            this.btn_confirm.UseVisualStyleBackColor = true;
            this.btn_confirm.Click += new System.EventHandler(this.btn_confirm_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(378, 270);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(49, 50);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // FrmGridsetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 326);
            this.ControlBox = false;
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_confirm);
            this.Controls.Add(this.btn_DownMove);
            this.Controls.Add(this.btn_UpMove);
            this.Controls.Add(this.listView1);
            this.Name = "FrmGridsetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "表格设置";
            this.Load += new System.EventHandler(this.FrmGridsetting_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
