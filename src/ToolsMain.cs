/*
 * Provides a horizontal toolbar of ten image buttons and turns each click into a parameterless
 * event for the hosting form. Each click handler checks whether its private event has any
 * subscriber and, if so, invokes it. The add, edit, save and cancel handlers also update an
 * edit-mode string that hosts can read or set through EditMode. ResetEnabled stores a permission
 * object and enables or disables buttons from it, and the add handler reapplies that stored object
 * on every click. Button wiring does not follow the names: the detail button raises ButtonList and
 * the find button raises ButtonSeek.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace CCS2012
{
	/// <summary>
	/// Summary description for ToolsMain.
	/// </summary>
	public class ToolsMain : System.Windows.Forms.UserControl
	{

		public ToolsMain()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Set after InitializeComponent, so this value replaces whatever the designer code
			// assigned and the parent's background shows between the buttons.
			this.BackColor = Color.Transparent;
				
		}

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			try
			{
				if( disposing )
				{
					if (components != null) 
					{
						components.Dispose();
					}
				}
			}
			finally
			{
				// Runs in finally, so the control's own cleanup still happens if disposing the
				// container throws.
				base.Dispose( disposing );
			}
		}
		#endregion
		#region 宣告定議
		private  System.ComponentModel.IContainer components;
		public ToolButton2Type btnAdd;
		public ToolButton2Type btnEdit;
		public ToolButton2Type btnDelete;
		public ToolButton2Type btnSave;
		public ToolButton2Type btnEsc;
		public ToolButton2Type btnSeek;
		public ToolButton2Type btnPrint;
		public ToolButton2Type btnOutput;
		public ToolButton2Type btnFind;
		public ToolButton2Type btnFilter;

		public delegate void ButtonAddEventHandler();		//宣告Button的事件
		private event ButtonAddEventHandler ButtonAddEvent;	//Button事件
		/// <summary>
		/// The public accessor forwards subscriptions to the private event, so outside code can
		/// subscribe and unsubscribe but only this control can raise it. Every button event below
		/// uses the same pattern.
		/// </summary>
		public event ButtonAddEventHandler ButtonAdd
		{
			add
			{
				this.ButtonAddEvent += value;
			}
			remove
			{
				this.ButtonAddEvent -= value;
			}
		}

		public delegate void ButtonEditEventHandler();		//宣告Button的事件
		private event ButtonEditEventHandler ButtonEditEvent;	//Button事件
		public event ButtonEditEventHandler ButtonEdit
		{
			add
			{
				this.ButtonEditEvent += value;
			}
			remove
			{
				this.ButtonEditEvent -= value;
			}
		}

		public delegate void ButtonDeleteEventHandler();		//宣告Button的事件
		private event ButtonDeleteEventHandler ButtonDeleteEvent;	//Button事件
		public event ButtonDeleteEventHandler ButtonDelete
		{
			add
			{
				this.ButtonDeleteEvent += value;
			}
			remove
			{
				this.ButtonDeleteEvent -= value;
			}
		}

		public delegate void ButtonSaveEventHandler();		//宣告Button的事件
		private event ButtonSaveEventHandler ButtonSaveEvent;	//Button事件
		public event ButtonSaveEventHandler ButtonSave
		{
			add
			{
				this.ButtonSaveEvent += value;
			}
			remove
			{
				this.ButtonSaveEvent -= value;
			}
		}

		public delegate void ButtonEscEventHandler();		//宣告Button的事件
		private event ButtonEscEventHandler ButtonEscEvent;	//Button事件
		public event ButtonEscEventHandler ButtonEsc
		{
			add
			{
				this.ButtonEscEvent += value;
			}
			remove
			{
				this.ButtonEscEvent -= value;
			}
		}

		public delegate void ButtonListEventHandler();		//宣告Button的事件
		private event ButtonListEventHandler ButtonListEvent;	//Button事件
		/// <summary>
		/// Raised by the detail button (btnSeek), not by a button named List.
		/// </summary>
		public event ButtonListEventHandler ButtonList
		{
			add
			{
				this.ButtonListEvent += value;
			}
			remove
			{
				this.ButtonListEvent -= value;
			}
		}
		public delegate void ButtonFilterEventHandler();		//宣告Button的事件
		private event ButtonFilterEventHandler ButtonFilterEvent;	//Button事件
		public event ButtonFilterEventHandler ButtonFilter
		{
			add
			{
				this.ButtonFilterEvent += value;
			}
			remove
			{
				this.ButtonFilterEvent -= value;
			}
		}
		public delegate void ButtonSeekEventHandler();		//宣告Button的事件
		private event ButtonSeekEventHandler ButtonSeekEvent;	//Button事件
		/// <summary>
		/// Raised by the find button (btnFind), while btnSeek raises ButtonList instead.
		/// </summary>
		public event ButtonSeekEventHandler ButtonSeek
		{
			add
			{
				this.ButtonSeekEvent += value;
			}
			remove
			{
				this.ButtonSeekEvent -= value;
			}
		}
		public delegate void ButtonPrintEventHandler();		//宣告Button的事件
		private event ButtonPrintEventHandler ButtonPrintEvent;	//Button事件
		public event ButtonPrintEventHandler ButtonPrint
		{
			add
			{
				this.ButtonPrintEvent += value;
			}
			remove
			{
				this.ButtonPrintEvent -= value;
			}
		}
		public delegate void ButtonOutPutEventHandler();		//宣告Button的事件
		private event ButtonOutPutEventHandler ButtonOutPutEvent;	//Button事件
		public event ButtonOutPutEventHandler ButtonOutPut
		{
			add
			{
				this.ButtonOutPutEvent += value;
			}
			remove
			{
				this.ButtonOutPutEvent-= value;
			}
		}
		#endregion
		private bool lEdit;
		/// <summary>
		/// Holds "ADD", "EDIT" or "NON" and starts as "ADD" before any click. The click handlers
		/// below set it, and hosts can also assign any string through EditMode.
		/// </summary>
		private string mEditMode="ADD";
		public string EditMode
		{
			set { mEditMode = value; } 
			get { return mEditMode; }
 
		}

		private userRight mUserRight;
		/// <summary>
		/// Stores the permission object first, even when it is null, so the add button's later
		/// reapply uses the latest value; with null, every button keeps its current Enabled state.
		/// Save, cancel and filter are never touched here, and find follows SeekRight together with
		/// the detail button.
		/// </summary>
		public void ResetEnabled(userRight tUserRight)
		{
			mUserRight = tUserRight;
			if (tUserRight == null)
			{
				return;
			}
			btnAdd.Enabled = tUserRight.AddRight;
			btnEdit.Enabled = tUserRight.EditRight;
			btnDelete.Enabled = tUserRight.DeleteRight;
			btnPrint.Enabled = tUserRight.PrintRight;
			btnOutput.Enabled = tUserRight.OutPutRight;
			btnSeek.Enabled = tUserRight.SeekRight;
			btnFind.Enabled = tUserRight.SeekRight;
		}

		#region Component Designer generated code
		/// <summary>
		/// Lays the buttons out left to right about 45 pixels apart at y = -1, each 40x42 inside a
		/// 452x42 control, and wires each Click to its handler below.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolsMain));
			this.btnFilter = new CCS2012.ToolButton2Type();
			this.btnFind = new CCS2012.ToolButton2Type();
			this.btnOutput = new CCS2012.ToolButton2Type();
			this.btnPrint = new CCS2012.ToolButton2Type();
			this.btnSeek = new CCS2012.ToolButton2Type();
			this.btnEsc = new CCS2012.ToolButton2Type();
			this.btnSave = new CCS2012.ToolButton2Type();
			this.btnDelete = new CCS2012.ToolButton2Type();
			this.btnEdit = new CCS2012.ToolButton2Type();
			this.btnAdd = new CCS2012.ToolButton2Type();
			this.SuspendLayout();
			// 
			// btnFilter
			// 
			this.btnFilter.BackColor = System.Drawing.Color.Transparent;
			this.btnFilter.BackImage = null;
			this.btnFilter.BaseColor = System.Drawing.Color.Empty;
			this.btnFilter.ButtonColor = System.Drawing.Color.Empty;
			this.btnFilter.ButtonText = "筛选";
			this.btnFilter.DisEnabledColor = System.Drawing.Color.Gray;
			this.btnFilter.GlowColor = System.Drawing.Color.Yellow;
			this.btnFilter.HighlightColor = System.Drawing.Color.Green;
			this.btnFilter.Image = null;
			this.btnFilter.ImageSplitX = 0;
			this.btnFilter.ImageSplitY = 0;
			this.btnFilter.Location = new Point(410, -1);
			this.btnFilter.MouseDownImage = ((Image)(resources.GetObject("btnFilter.MouseDownImage")));
			this.btnFilter.MouseUpImage = ((Image)(resources.GetObject("btnFilter.MouseUpImage")));
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(40, 42);
			this.btnFilter.TabIndex = 9;
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// btnFind
			// 
			this.btnFind.BackColor = System.Drawing.Color.Transparent;
			this.btnFind.BackImage = null;
			this.btnFind.BaseColor = System.Drawing.Color.Empty;
			this.btnFind.ButtonColor = System.Drawing.Color.Empty;
			this.btnFind.ButtonText = "查找";
			this.btnFind.DisEnabledColor = System.Drawing.Color.Gray;
			this.btnFind.GlowColor = System.Drawing.Color.Yellow;
			this.btnFind.HighlightColor = System.Drawing.Color.Green;
			this.btnFind.Image = null;
			this.btnFind.ImageSplitX = 0;
			this.btnFind.ImageSplitY = 0;
			this.btnFind.Location = new Point(364, -1);
			this.btnFind.MouseDownImage = ((Image)(resources.GetObject("btnFind.MouseDownImage")));
			this.btnFind.MouseUpImage = ((Image)(resources.GetObject("btnFind.MouseUpImage")));
			this.btnFind.Name = "btnFind";
			this.btnFind.Size = new System.Drawing.Size(40, 42);
			this.btnFind.TabIndex = 8;
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// btnOutput
			// 
			this.btnOutput .BackColor = System.Drawing.Color.Transparent;
			this.btnOutput .BackImage = null;
			this.btnOutput .BaseColor = System.Drawing.Color.Empty;
			this.btnOutput .ButtonColor = System.Drawing.Color.Empty;
			this.btnOutput .ButtonText = "导出";
			this.btnOutput .DisEnabledColor = System.Drawing.Color.Gray;
			this.btnOutput .GlowColor = System.Drawing.Color.Yellow;
			this.btnOutput .HighlightColor = System.Drawing.Color.Green;
			this.btnOutput .Image = null;
			this.btnOutput .ImageSplitX = 0;
			this.btnOutput .ImageSplitY = 0;
			this.btnOutput .Location = new Point(319, -1);
			this.btnOutput .MouseDownImage = ((Image)(resources.GetObject("btnOutput.MouseDownImage")));
			this.btnOutput .MouseUpImage = ((Image)(resources.GetObject("btnOutput.MouseUpImage")));
			this.btnOutput .Name = "btnOutput";
			this.btnOutput .Size = new System.Drawing.Size(40, 42);
			this.btnOutput .TabIndex = 7;
			this.btnOutput .Click += new System.EventHandler(this.btnOutput_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.BackColor = System.Drawing.Color.Transparent;
			this.btnPrint.BackImage = null;
			this.btnPrint.BaseColor = System.Drawing.Color.Empty;
			this.btnPrint.ButtonColor = System.Drawing.Color.Empty;
			this.btnPrint.ButtonText = "打印";
			this.btnPrint.DisEnabledColor = System.Drawing.Color.Gray;
			this.btnPrint.GlowColor = System.Drawing.Color.Yellow;
			this.btnPrint.HighlightColor = System.Drawing.Color.Green;
			this.btnPrint.Image = null;
			this.btnPrint.ImageSplitX = 0;
			this.btnPrint.ImageSplitY = 0;
			this.btnPrint.Location = new Point(274, -1);
			this.btnPrint.MouseDownImage = ((Image)(resources.GetObject("btnPrint.MouseDownImage")));
			this.btnPrint.MouseUpImage = ((Image)(resources.GetObject("btnPrint.MouseUpImage")));
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(40, 42);
			this.btnPrint.TabIndex = 6;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnSeek
			// 
			this.btnSeek.BackColor = System.Drawing.Color.Transparent;
			this.btnSeek.BackImage = null;
			this.btnSeek.BaseColor = System.Drawing.Color.Empty;
			this.btnSeek.ButtonColor = System.Drawing.Color.Empty;
			this.btnSeek.ButtonText = "明细";
			this.btnSeek.DisEnabledColor = System.Drawing.Color.Gray;
			this.btnSeek.GlowColor = System.Drawing.Color.Yellow;
			this.btnSeek.HighlightColor = System.Drawing.Color.Green;
			this.btnSeek.Image = null;
			this.btnSeek.ImageSplitX = 0;
			this.btnSeek.ImageSplitY = 0;
			this.btnSeek.Location = new Point(229, -1);
			this.btnSeek.MouseDownImage = ((Image)(resources.GetObject("btnSeek.MouseDownImage")));
			this.btnSeek.MouseUpImage = ((Image)(resources.GetObject("btnSeek.MouseUpImage")));
			this.btnSeek.Name = "btnSeek";
			this.btnSeek.Size = new System.Drawing.Size(40, 42);
			this.btnSeek.TabIndex = 5;
			this.btnSeek.Click += new System.EventHandler(this.btnSeek_Click);
			// 
			// btnEsc
			// 
			this.btnEsc.BackColor = System.Drawing.Color.Transparent;
			this.btnEsc.BackImage = null;
			this.btnEsc.BaseColor = System.Drawing.Color.Empty;
			this.btnEsc.ButtonColor = System.Drawing.Color.Empty;
			this.btnEsc.ButtonText = "取消";
			this.btnEsc.DisEnabledColor = System.Drawing.Color.Gray;
			this.btnEsc.GlowColor = System.Drawing.Color.Yellow;
			this.btnEsc.HighlightColor = System.Drawing.Color.Green;
			this.btnEsc.Image = null;
			this.btnEsc.ImageSplitX = 0;
			this.btnEsc.ImageSplitY = 0;
			this.btnEsc.Location = new Point(184, -1);
			this.btnEsc.MouseDownImage = ((Image)(resources.GetObject("btnEsc.MouseDownImage")));
			this.btnEsc.MouseUpImage = ((Image)(resources.GetObject("btnEsc.MouseUpImage")));
			this.btnEsc.Name = "btnEsc";
			this.btnEsc.Size = new System.Drawing.Size(40, 42);
			this.btnEsc.TabIndex = 4;
			this.btnEsc.Click += new System.EventHandler(this.btnEsc_Click);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
			this.btnSave.BackImage = null;
			this.btnSave.BaseColor = System.Drawing.Color.Empty;
			this.btnSave.ButtonColor = System.Drawing.Color.Empty;
			this.btnSave.ButtonText = "保存";
			this.btnSave.DisEnabledColor = System.Drawing.Color.Gray;
			this.btnSave.GlowColor = System.Drawing.Color.Yellow;
			this.btnSave.HighlightColor = System.Drawing.Color.Green;
			this.btnSave.Image = null;
			this.btnSave.ImageSplitX = 0;
			this.btnSave.ImageSplitY = 0;
			this.btnSave.Location = new Point(138, -1);
			this.btnSave.MouseDownImage = ((Image)(resources.GetObject("btnSave.MouseDownImage")));
			this.btnSave.MouseUpImage = ((Image)(resources.GetObject("btnSave.MouseUpImage")));
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(40, 42);
			this.btnSave.TabIndex = 3;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.BackColor = System.Drawing.Color.Transparent;
			this.btnDelete.BackImage = null;
			this.btnDelete.BaseColor = System.Drawing.Color.Empty;
			this.btnDelete.ButtonColor = System.Drawing.Color.Empty;
			this.btnDelete.ButtonText = "删除";
			this.btnDelete.DisEnabledColor = System.Drawing.Color.Gray;
			this.btnDelete.GlowColor = System.Drawing.Color.Yellow;
			this.btnDelete.HighlightColor = System.Drawing.Color.Green;
			this.btnDelete.Image = null;
			this.btnDelete.ImageSplitX = 0;
			this.btnDelete.ImageSplitY = 0;
			this.btnDelete.Location = new Point(92, -1);
			this.btnDelete.MouseDownImage = ((Image)(resources.GetObject("btnDelete.MouseDownImage")));
			this.btnDelete.MouseUpImage = ((Image)(resources.GetObject("btnDelete.MouseUpImage")));
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(40, 42);
			this.btnDelete.TabIndex = 2;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.BackColor = System.Drawing.Color.Transparent;
			this.btnEdit.BackImage = null;
			this.btnEdit.BaseColor = System.Drawing.Color.Empty;
			this.btnEdit.ButtonColor = System.Drawing.Color.Empty;
			this.btnEdit.ButtonText = "修改";
			this.btnEdit.DisEnabledColor = System.Drawing.Color.Gray;
			this.btnEdit.GlowColor = System.Drawing.Color.Yellow;
			this.btnEdit.HighlightColor = System.Drawing.Color.Green;
			this.btnEdit.Image = null;
			this.btnEdit.ImageSplitX = 0;
			this.btnEdit.ImageSplitY = 0;
			this.btnEdit.Location = new Point(47, -1);
			this.btnEdit.MouseDownImage = ((Image)(resources.GetObject("btnEdit.MouseDownImage")));
			this.btnEdit.MouseUpImage = ((Image)(resources.GetObject("btnEdit.MouseUpImage")));
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(40, 42);
			this.btnEdit.TabIndex = 1;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnAdd.BackImage = null;
			this.btnAdd.BaseColor = System.Drawing.Color.Empty;
			this.btnAdd.ButtonColor = System.Drawing.Color.Empty;
			this.btnAdd.ButtonText = "新增";
			this.btnAdd.DisEnabledColor = System.Drawing.Color.Gray;
			this.btnAdd.GlowColor = System.Drawing.Color.Yellow;
			this.btnAdd.HighlightColor = System.Drawing.Color.Green;
			this.btnAdd.Image = null;
			this.btnAdd.ImageSplitX = 0;
			this.btnAdd.ImageSplitY = 0;
			this.btnAdd.Location = new Point(3, -1);
			this.btnAdd.MouseDownImage = ((Image)(resources.GetObject("btnAdd.MouseDownImage")));
			this.btnAdd.MouseUpImage = ((Image)(resources.GetObject("btnAdd.MouseUpImage")));
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnAdd.Size = new System.Drawing.Size(40, 42);
			this.btnAdd.TabIndex = 0;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// ToolsMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnFilter);
			this.Controls.Add(this.btnFind);
			this.Controls.Add(this.btnOutput);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnSeek);
			this.Controls.Add(this.btnEsc);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnAdd);
			this.Name = "ToolsMain";
			this.Size = new System.Drawing.Size(452, 42);
			this.ResumeLayout(false);

		}
		#endregion

		#region 按扭事件
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			lEdit = true;
			mEditMode = "ADD";
			// Reapplies the stored permissions before handlers run, so any Enabled changes made
			// since the last ResetEnabled call are reset to the permission-based state.
			ResetEnabled(mUserRight);
			if (ButtonAddEvent != null)
			{
				ButtonAddEvent();
			}
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			// The mode is set before raising the event, so handlers already read "EDIT" from
			// EditMode.
			mEditMode = "EDIT";
			if (ButtonEditEvent != null)
			{
				ButtonEditEvent();
			}
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if (ButtonDeleteEvent != null)
			{
				ButtonDeleteEvent();
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if (ButtonSaveEvent != null)
			{
				ButtonSaveEvent();
			}
			// The mode is reset only after the handlers return, so save handlers still see "ADD"
			// or "EDIT". If a handler throws, the mode stays unchanged.
			mEditMode = "NON";
		}

		private void btnEsc_Click(object sender, System.EventArgs e)
		{
			// Unlike save, cancel clears the mode before raising its event, so its handlers
			// already see "NON".
			mEditMode = "NON";
			if (ButtonEscEvent != null)
			{
				ButtonEscEvent();
			}
		}

		private void btnSeek_Click(object sender, System.EventArgs e)
		{
			if (ButtonListEvent != null)
			{
				ButtonListEvent();
			}
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if (ButtonPrintEvent != null)
			{
				ButtonPrintEvent();
			}
		}

		private void btnOutput_Click(object sender, System.EventArgs e)
		{
			if (ButtonOutPutEvent != null)
			{
				ButtonOutPutEvent();
			}
		}

		private void btnFind_Click(object sender, System.EventArgs e)
		{
			if (this.ButtonSeekEvent != null)
			{
				this.ButtonSeekEvent();
			}
		}
		private void btnFilter_Click(object sender, EventArgs e)
		{
			if (this.ButtonFilterEvent != null)
			{
				this.ButtonFilterEvent();
			}
		}
		#endregion
	}
}
