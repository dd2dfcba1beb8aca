namespace CCS2012.libs.bottons
{
    partial class CrystalButton
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Timer tmrOn;
        private System.Windows.Forms.Timer tmrOut;

        private int InnerAlphaGap = 0;
        private int InnerAlphaGapUpDown = 0;
        private int FrameAlpha = 0;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrOn = new System.Windows.Forms.Timer(this.components);
            this.tmrOut = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrOn
            // 
            this.tmrOn.Interval = 1;
            this.tmrOn.Tick += new System.EventHandler(this.tmrOn_Tick);
            // 
            // tmrOut
            // 
            this.tmrOut.Interval = 1;
            this.tmrOut.Tick += new System.EventHandler(this.tmrOut_Tick);
            // 
            // CrystalButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "CrystalButton";
            this.Size = new System.Drawing.Size(110, 32);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CrystalButton_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CrystalButton_MouseMove);
            this.MouseEnter += new System.EventHandler(this.CrystalButton_MouseEnter);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CrystalButton_Paint);
            this.MouseLeave += new System.EventHandler(this.CrystalButton_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CrystalButton_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
