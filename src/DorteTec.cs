/*
 * Provides WinForms helpers: two loading-indicator controls, a numeric text box and several preset
 * toolbar buttons. Each loading control's start shows it and launches a worker thread that runs a
 * fetch callback, then uses Invoke to run a display callback on the UI thread. Afterwards the
 * control hides itself unless ContinueMode.Open was passed. LoadState adds a progress bar and a
 * second path through the IfLoad interface, whose completion travels through a private
 * ThreadComplete event. Invoke-based setters such as showMessage and SetprogressBar let fetch code
 * update the control from the worker thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CCS2012
{
    /// <summary>
    /// Compact loading indicator: a 20x20 animated icon beside a one-line label, hidden from
    /// construction until start is called.
    /// </summary>
    public class SmarllLoadState : System.Windows.Forms.UserControl
    {
        #region System.ComponentModel.IContainer components

        public delegate void DisplayDataEventHandler();

        public delegate void GetServerDataEventHandler();

        protected delegate void ShowMessageDelegate(string tMsg);

        protected delegate void ProcessConnectionDelegate();
        /// <summary>
        /// Open keeps the control visible after the next display step. Close, and the parameterless
        /// start, let it hide.
        /// </summary>
        public enum ContinueMode
        {
            Open = 0,
            Close = 1
        }

        /// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label lblMsg;
        internal System.Windows.Forms.PictureBox PictureBox1;
        /// <summary>
        /// Holds the most recently started worker; each start overwrites it with a new thread and
        /// does not wait for any earlier one.
        /// </summary>
        private System.Threading.Thread readThread = null;


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			try 
			{
				if (disposing) 
				{
					if (components != null) 
					{
						components.Dispose();
                    }
				}
			} 
			finally 
			{
				base.Dispose(disposing);
			}
		}

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMsg = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Location = new System.Drawing.Point(22, 5);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(119, 12);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "正在为您准备数据...";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = global::CCS2012.Properties.Resources.loading;
            this.PictureBox1.Location = new System.Drawing.Point(0, 1);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(20, 20);
            this.PictureBox1.TabIndex = 3;
            this.PictureBox1.TabStop = false;
            // 
            // SmarllLoadState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.lblMsg);
            this.Name = "SmarllLoadState";
            this.Size = new System.Drawing.Size(146, 20);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion


        #region 公共属性
        private int nOptMode;		//操作标记
        public int optMode
        {
            get    { return nOptMode;}
            set    { nOptMode = value;}
        }
        private bool rest;		//操作标记
        public bool optRest
        {
            get    { return rest;}
            set    { rest = value;}
        }

        /// <summary>
        /// Reads and writes the label directly, so unlike showMessage it must be used from the UI
        /// thread.
        /// </summary>
        public string showMsg
        {
            get    { return lblMsg.Text;}
            set    { lblMsg.Text = value;}
        }
        #endregion

        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="tTitle"></param>
        public void showMessage(String tTitle)
        {
            // From the worker thread this re-enters itself on the UI thread through a synchronous
            // Invoke, so the worker waits until the label has changed.
            if (this.InvokeRequired)
            {
                ShowMessageDelegate d = new ShowMessageDelegate(showMessage);
                this.Invoke(d, new object[] { tTitle });
                return;
            }
            this.lblMsg.Text = tTitle;
        }
        /// <summary>
        /// 读取数据的代理
        /// </summary>
        private bool lContinue = false;

        /// <summary>
        /// 事件的声明
        /// </summary>
        public event GetServerDataEventHandler GetServerDatas;

        /// <summary>
        /// Both events are raised without a null check, so a handler must be subscribed to each
        /// before start is called.
        /// </summary>
        public event DisplayDataEventHandler DisplayDatas;


        /// <summary>
        /// 启动 线程准备数据
        /// </summary>
        public void start()
        {
            // Clearing the flag here means the control always hides once the display step
            // finishes.
            lContinue = false;
            this.Visible = true;
            readThread = new System.Threading.Thread(new System.Threading.ThreadStart(StartLoading));
            readThread.Start();

        }

        public void start(ContinueMode tContinue )
        {
            lContinue = tContinue == ContinueMode.Open;
            this.Visible = true;
            readThread = new System.Threading.Thread(new System.Threading.ThreadStart(StartLoading));
            readThread.Start();

        }

        /// <summary>
        /// 实现Display，做界面控制
        /// </summary>
        private void Display()
        {
            // Runs on the UI thread because StartLoading reaches it through Invoke, so
            // DisplayDatas handlers may touch controls directly.
            DisplayDatas();
            // Example: after start(ContinueMode.Open), the first Display keeps the control visible
            // and clears the flag. A later Display hides it unless start sets the flag again.
            if (lContinue)
            {
                lContinue = false;
                return;
            }
            this.Visible = false;

        }

        /// <summary>
        /// 实现GetData
        /// </summary>
        public void StartLoading()
        {
            // Runs on the worker thread, so GetServerDatas handlers should update the UI only
            // through showMessage or another Invoke-based path.
            GetServerDatas();
            // Invoke blocks the worker until Display returns and needs the control's window handle
            // to exist.
            this.Invoke(new ProcessConnectionDelegate(this.Display));

        }


        public SmarllLoadState()
        {
            //该调用是 Windows.Forms 设计器所必需的。
            InitializeComponent();
            // Starts hidden; each start overload makes it visible again.
            this.Visible = false;
        }
    }
    /// <summary>
    /// Text box that accepts only digits, '.', '-' and backspace from the keyboard, can be limited
    /// to whole numbers, and passes its text through ToDBC when validated.
    /// </summary>
    public class DalberoNumTextBox : System.Windows.Forms.TextBox
	{
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public DalberoNumTextBox()
        {
            InitializeComponent();
            // Enter and TextChanged are wired here; Validating is wired in InitializeComponent.
            this.Enter += new System.EventHandler(NumTextBox_Enter);
            this.TextChanged += new System.EventHandler(NumTextBox_TextChanged);
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Validating += new System.ComponentModel.CancelEventHandler(this.DalberoNumTextBox_Validating);
            this.ResumeLayout(false);
        }
        #endregion

        pubFunction getFunc = new pubFunction();

        /// <summary>
        /// Last text whose length fitted MaxLength; TextChanged rolls back to it when the text
        /// grows too long.
        /// </summary>
        private string cStrValue = "";

        #region 公共属性

        private bool integerOnly = false;       //true为整数类型
        public bool IntegerOnly
        {
            get    { return integerOnly;}
            set    { integerOnly = value;}
        }

        /// <summary>
        /// Example: "42" gives 42, while "4.2", "" or "12a" give 0, because a failed TryParse
        /// leaves the out value at 0.
        /// </summary>
        public int IntegerValue
        {
            get
            {
                int vlnReturn = 0;
                Int32.TryParse(this.Text, out vlnReturn);
                return vlnReturn;
            }
        }
        #endregion
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        #region 公共变量
        /// <summary>
        /// 键盘时间过滤成0-9。"."
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // In integer mode only backspace (8) and characters that Char.IsNumber accepts get
            // through; any other key is marked handled before the general filter below.
            if (integerOnly && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }

            // Keys that pass the integer check still go through this filter. '.' and '-' can reach
            // it only when IntegerOnly is false, because the check above has already rejected
            // them.
            if (Char.IsDigit(e.KeyChar) || e.KeyChar=='.' || e.KeyChar=='-' || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else 
            {
                e.Handled = true;
            }
            // base.OnKeyPress raises KeyPress for outside handlers, which see the Handled value
            // set here.
            base.OnKeyPress(e);	
        }


        private void NumTextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Example: with MaxLength 5, "12345" is stored; if Text becomes "123456", it is set
            // back to "12345".
            if (this.Text.Length <= this.MaxLength)
            {
                this.cStrValue = this.Text;
            }
            else
            {
                // Setting Text raises TextChanged again. That nested call finds the length within
                // MaxLength and stores the same value.
                this.Text = cStrValue;
            }
            // Puts the caret at the end after every change, including a rollback.
            this.SelectionStart = cStrValue.Length;
        }

        private void NumTextBox_Enter(object sender, EventArgs e)
        {
            //激活窗口所在的输入法。
            IntPtr im = ImmGetContext(this.Parent.Handle);
            // Only an open input method is inspected; when it is closed the handler only releases
            // the context.
            if (ImmGetOpenStatus(im))
            {
                //IME_CMODE_FULLSHAPE
                int lpConv = 0;
                int lpSent = 0;
                // When full-width mode is on, it is toggled off so that typed digits arrive
                // half-width.
                if (ImmGetConversionStatus(im, ref lpConv, ref lpSent) && ((lpConv & IME_CMODE_FULLSHAPE) > 0))
                {
                    //转换输入法状态
                    ImmSimulateHotKey(this.Parent.Handle, IME_CHOTKEY_SHAPE_TOGGLE);
                }
            }
            // Releases the context taken from the parent's handle on every path, so each Enter's
            // ImmGetContext is matched.
            ImmReleaseContext(this.Parent.Handle, im);
        }

        [DllImport("imm32.dll")]
        public static extern IntPtr ImmGetContext(IntPtr hwnd);
        [DllImport("imm32.dll")]
        public static extern bool ImmReleaseContext(IntPtr hwnd, IntPtr himc);
        [DllImport("imm32.dll")]
        public static extern bool ImmGetOpenStatus(IntPtr himc);
        [DllImport("imm32.dll")]
        public static extern bool ImmSetOpenStatus(IntPtr himc, bool b);
        [DllImport("imm32.dll")]
        public static extern bool ImmGetConversionStatus(IntPtr himc, ref int lpdw, ref int lpdw2);
        [DllImport("imm32.dll")]
        public static extern int ImmSimulateHotKey(IntPtr hwnd, int lngHotkey);
        /// <summary>
        /// Conversion-mode bit for full-width input, tested with a bitwise AND against the mode
        /// returned by ImmGetConversionStatus.
        /// </summary>
        public const int IME_CMODE_FULLSHAPE = 0x0008;
        public const int IME_CHOTKEY_SHAPE_TOGGLE = (0x10 + 1);
        #endregion

        private void DalberoNumTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Text is replaced with ToDBC's result. e.Cancel is never set, so validation never
            // keeps focus in the box.
            this.Text = getFunc.ToDBC(this.Text);
        }
	}
    /// <summary>
    /// 仿VISTA退出按钮
    /// </summary>
    [DefaultEvent("Click")]
    public class ButtonEsc : ToolButton
    {
        /// <summary>
        /// Sets fixed colours, caption and a 75x35 size; callers can change these after
        /// construction.
        /// </summary>
        public ButtonEsc()
        {
            this.HighlightColor = System.Drawing.Color.RoyalBlue;
            this.GlowColor = Color.Yellow;
            this.ButtonText = "取消";
            this.Width = 75;
            this.Height = 35;
        }
    }
    /// <summary>
    /// Larger loading panel with an icon, a label and a hidden progress bar. Work is supplied
    /// either through the GetServerDatas/DisplayDatas events or through an IfLoad implementation.
    /// </summary>
    public class LoadState : System.Windows.Forms.UserControl
	{

        #region System.ComponentModel.IContainer components

        /// <summary>
        /// getServerData runs on the worker thread and DisplayData runs on the UI thread, the
        /// latter reached through ThreadComplete and showUserData.
        /// </summary>
        public interface IfLoad
        {
            void getServerData();  
            void DisplayData();   
        }
        /// <summary>
        /// Only the IfLoad start overloads set this. getDts and showUserData dereference it, so
        /// they depend on one of those overloads having run first.
        /// </summary>
        private IfLoad obMe = null;

        public delegate void DisplayDataEventHandler();

        public delegate void GetServerDataEventHandler();

        private delegate void ThreadCompleteEventHandler();

        protected delegate void ShowMessageDelegate(string tMsg);
        
        protected delegate void ProgressBarDelegate(int value);

        protected delegate void ProcessConnectionDelegate();
        public enum ContinueMode
        {
            Open = 0,
            Close = 1
        }

        /// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label lblMsg;
        internal System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Threading.Thread readThread = null;


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			try 
			{
				if (disposing) 
				{
					if (components != null) 
					{
						components.Dispose();
                    }
				}
			} 
			finally 
			{
				base.Dispose(disposing);
			}
		}

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMsg = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Location = new System.Drawing.Point(5, 47);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(167, 12);
            this.lblMsg.TabIndex = 2;
            this.lblMsg.Text = "正在为您准备数据，请稍候...";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = global::CCS2012.Properties.Resources.loading;
            this.PictureBox1.Location = new System.Drawing.Point(72, 3);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(32, 32);
            this.PictureBox1.TabIndex = 3;
            this.PictureBox1.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(0, 39);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(180, 5);
            this.progressBar1.TabIndex = 4;
            this.progressBar1.Visible = false;
            // 
            // LoadState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LemonChiffon;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.lblMsg);
            this.Name = "LoadState";
            this.Size = new System.Drawing.Size(181, 65);
            this.Load += new System.EventHandler(this.LoadState_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion


        #region 公共属性
        private int nOptMode;		//操作标记
        public int optMode
        {
            get    { return nOptMode;}
            set    { nOptMode = value;}
        }
        private bool rest;		//操作标记
        public bool optRest
        {
            get    { return rest;}
            set    { rest = value;}
        }
        
        #endregion

        #region 获取句柄
        /// <summary>
        /// 窗体句柄有效性判断
        /// </summary>
        public virtual void getHandle()
        {
        }
        #endregion

        /// <summary>
        /// Mirrors Display but calls the IfLoad target; it keeps the control visible once when
        /// lContinue is set and otherwise hides it.
        /// </summary>
        public void showUserData()
        {
            obMe.DisplayData();
            if (lContinue)
            {
                lContinue = false;
                return;
            }
            this.Visible = false;
        }


        #region 公共函数
        public string showMsg
        {
            get    { return lblMsg.Text;}
            set    { lblMsg.Text = value;}
        }
        /// <summary>
        /// 显示信息
        /// </summary>
        /// <param name="tTitle"></param>
        public void showMessage(String tTitle)
        {
            if (this.InvokeRequired)
            {
                ShowMessageDelegate d = new ShowMessageDelegate(showMessage);
                this.Invoke(d, new object[] { tTitle });
                return;
            }
            this.lblMsg.Text = tTitle;
        }

        /// <summary>
        /// Thread entry for the IfLoad path: fetches on the worker, then raises ThreadComplete on
        /// that same thread.
        /// </summary>
        public void getDts()
        {
            obMe.getServerData();
            // ThreadComplete is always subscribed in the constructor, so completion always
            // reaches LoadState_ThreadComplete.
            if (ThreadComplete != null)
            {
                ThreadComplete();
            }
        }


        /// <summary>
        /// Call before SetprogressBar with the expected number of steps; it shows the bar at 0.
        /// </summary>
        public void InitprogressBar(int value)
        {
            if (this.InvokeRequired)
            {
                ProgressBarDelegate d = new ProgressBarDelegate(InitprogressBar);
                this.Invoke(d, new object[] { value });
                return;
            }
            this.progressBar1.Maximum = value;
            this.progressBar1.Value = 0;
            this.progressBar1.Visible = true;
        }
        public void SetprogressBar(int value)
        {
            if (this.InvokeRequired)
            {
                ProgressBarDelegate d = new ProgressBarDelegate(SetprogressBar);
                this.Invoke(d, new object[] { value });
                return;
            }
            // Example: after InitprogressBar(10), SetprogressBar(4) shows 4 of 10, 10 fills the
            // bar and 11 hides it. Values below 0, the default Minimum, are rejected by
            // ProgressBar.Value.
            if (value <= this.progressBar1.Maximum)
            {
                this.progressBar1.Value = value;
            }
            else
            {
                this.progressBar1.Visible = false;
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// Private, so the constructor's handler is the only subscriber this class attaches.
        /// </summary>
        private event ThreadCompleteEventHandler ThreadComplete;

        private void LoadState_ThreadComplete()
        {
            try
            {
                // Any exception from Invoke, including one thrown inside showUserData, is caught
                // here on the worker thread and shown in a message box, so the thread ends without
                // an unhandled exception.
                this.Invoke(new ProcessConnectionDelegate(this.showUserData));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 读取数据的代理
        /// </summary>
        private bool lContinue=false;

        /// <summary>
        /// 事件的声明
        /// </summary>
        public event GetServerDataEventHandler GetServerDatas;

        public event DisplayDataEventHandler DisplayDatas;


        /// <summary>
        /// 启动 线程准备数据
        /// </summary>
        public void start()
        {
            lContinue=false;
            this.Visible=true;
            readThread=new System.Threading.Thread(new System.Threading.ThreadStart(StartLoading));
            readThread.Start();
            
        }

        public void start(ContinueMode tContinue )
        {
            lContinue=tContinue==ContinueMode.Open;
            this.Visible=true;
            readThread=new System.Threading.Thread(new System.Threading.ThreadStart(StartLoading));
            readThread.Start();
            
        }

        /// <summary>
        /// 实现Display，做界面控制
        /// </summary>
        private void Display()
        {
            // Runs on the UI thread through StartLoading's Invoke and needs a DisplayDatas
            // subscriber.
            DisplayDatas();
            if (lContinue)
            {
                lContinue=false;			// 只做一次
                return;
            }
            this.Visible=false;			//关闭窗口
            
        }

        /// <summary>
        /// 实现GetData
        /// </summary>
        public void StartLoading()
        {
            // Runs on the worker thread; a GetServerDatas subscriber is required before start.
            GetServerDatas();
            this.Invoke(new ProcessConnectionDelegate(this.Display));
            
        }

        /// <summary>
        /// This is the interface-based alternative to the GetServerDatas and DisplayDatas events.
        /// Completion is routed through ThreadComplete instead of a direct Invoke.
        /// </summary>
        public void start(IfLoad tfrm)
        {
            lContinue=false;
            // Stored before the thread starts, so getDts and showUserData see this target.
            obMe = tfrm;
            this.Visible=true;
            readThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.getDts));
            readThread.Start();

        }

        public void start(IfLoad tfrm,ContinueMode tContinue )
        {
            // Open keeps the panel visible once after DisplayData; Close hides it.
            lContinue=tContinue==ContinueMode.Open;
            obMe = tfrm;
            this.Visible=true;
            readThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.getDts));
            readThread.Start();
        }


        public LoadState()
        {
            //该调用是 Windows.Forms 设计器所必需的。
            InitializeComponent();
            this.Visible = false;
            // Subscribing here means every getDts run reaches LoadState_ThreadComplete.
            ThreadComplete += new ThreadCompleteEventHandler(LoadState_ThreadComplete);
        }

        private void LoadState_Load(object sender, EventArgs e)
        {

        }
     }

    /// <summary>
    /// 仿VISTA导出按钮
    /// </summary>
    [DefaultEvent("Click")]
    public class ToolButtonOutPut : ToolButton
    {
        public ToolButtonOutPut()
        {
            this.HighlightColor = System.Drawing.Color.Green;
            this.GlowColor = Color.Yellow;
            this.Width = 40;
            this.Height = 42;
            this.ButtonText = "导出";
        }
        /// <summary>
        /// The empty override replaces the base VistaButton_Load handling for this button.
        /// </summary>
        protected override void VistaButton_Load(object sender, EventArgs e)
        {
        }
    }

        /// <summary>
    /// 仿VISTA新增按钮
    /// </summary>
    [DefaultEvent("Click")]
    public class ToolButtonNew : ToolButton2Type
    {
        public ToolButtonNew()
        {
            // Only the caption is set; all other appearance comes from ToolButton2Type.
            this.ButtonText = "新增";
        }
        protected override void VistaButton_Load(object sender, EventArgs e)
        {
        }
    }
}
