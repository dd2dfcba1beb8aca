/*
 * Provides a horizontal toolbar UserControl of eight image buttons that turns each click into a
 * parameterless event for the hosting form and tracks an edit-mode string. Clicks pass from the
 * Click handlers wired in InitializeComponent into private handler fields, which subscribers fill
 * through the custom event accessors. ResetEnabled maps a userRight object onto the buttons'
 * Enabled state and keeps it, so the Add click can apply it again. Because the events carry no
 * arguments, the host reads EditMode after an event to learn the current mode.
 */
namespace CCS2012
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class ToolsMain8Buttons : UserControl
    {
        /// <summary>
        /// Mode string read by subscribers through EditMode; the shown code writes "ADD" (initially
        /// and on Add), "EDIT" on Edit and "NON" on Esc and after Save.
        /// </summary>
        private string mEditMode = "ADD";
        private ButtonAddEventHandler buttonAddHandler;
        private ButtonEditEventHandler buttonEditHandler;
        private ButtonDeleteEventHandler buttonDeleteHandler;
        private ButtonSaveEventHandler buttonSaveHandler;
        private ButtonEscEventHandler buttonEscHandler;
        private ButtonListEventHandler buttonListHandler;
        private ButtonFilterEventHandler buttonFilterHandler;
        private ButtonSeekEventHandler buttonSeekHandler;
        private ButtonPrintEventHandler buttonPrintHandler;
        private ButtonOutPutEventHandler buttonOutPutHandler;
        private bool lEdit;
        /// <summary>
        /// Last rights passed to ResetEnabled, possibly null; btnAdd_Click reapplies it, and a null
        /// changes no button.
        /// </summary>
        private userRight mUserRight;
        private IContainer components = null;
        public ToolButton2Type btnAdd;
        public ToolButton2Type btnDelete;
        public ToolButton2Type btnEdit;
        public ToolButton2Type btnFilter;
        public ToolButton2Type btnFind;
        public ToolButton2Type btnOutput;
        public ToolButton2Type btnPrint;
        public ToolButton2Type btnSeek;

        public event ButtonAddEventHandler ButtonAdd
        {
            // Synchronized locks on this control instance, so concurrent subscribe and unsubscribe
            // calls on these events run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.buttonAddHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonAddHandler -= value;
            }
        }

        public event ButtonEditEventHandler ButtonEdit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.buttonEditHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonEditHandler -= value;
            }
        }

        public event ButtonDeleteEventHandler ButtonDelete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.buttonDeleteHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonDeleteHandler -= value;
            }
        }

        public event ButtonSaveEventHandler ButtonSave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.buttonSaveHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonSaveHandler -= value;
            }
        }

        public event ButtonEscEventHandler ButtonEsc
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.buttonEscHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonEscHandler -= value;
            }
        }

        public event ButtonListEventHandler ButtonList
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.buttonListHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonListHandler -= value;
            }
        }

        public event ButtonFilterEventHandler ButtonFilter
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.buttonFilterHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonFilterHandler -= value;
            }
        }

        public event ButtonSeekEventHandler ButtonSeek
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.buttonSeekHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonSeekHandler -= value;
            }
        }

        public event ButtonPrintEventHandler ButtonPrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.buttonPrintHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonPrintHandler -= value;
            }
        }

        public event ButtonOutPutEventHandler ButtonOutPut
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.buttonOutPutHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.buttonOutPutHandler -= value;
            }
        }

        /// <summary>
        /// The setter stores any string unchecked; before any click the getter returns "ADD".
        /// </summary>
        public string EditMode
        {
            set
            {
                this.mEditMode = value;
            }
            get
            {
                return this.mEditMode;
            }
        }

        public ToolsMain8Buttons()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so the control's own background is transparent behind
            // the transparent buttons.
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Mode and button states are updated before the handler runs, so a subscriber already
        /// reads "ADD". ResetEnabled is given the stored rights, so with null rights nothing is
        /// re-enabled or disabled.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.lEdit = true;
            this.mEditMode = "ADD";
            this.ResetEnabled(this.mUserRight);
            if (this.buttonAddHandler != null)
            {
                this.buttonAddHandler();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.buttonDeleteHandler != null)
            {
                this.buttonDeleteHandler();
            }
        }

        /// <summary>
        /// The mode is set before raising ButtonEdit, so the subscriber reads "EDIT".
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.mEditMode = "EDIT";
            if (this.buttonEditHandler != null)
            {
                this.buttonEditHandler();
            }
        }

        /// <summary>
        /// Clears the mode to "NON" before raising ButtonEsc, the reverse order from btnSave_Click.
        /// </summary>
        private void btnEsc_Click(object sender, EventArgs e)
        {
            this.mEditMode = "NON";
            if (this.buttonEscHandler != null)
            {
                this.buttonEscHandler();
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (this.buttonFilterHandler != null)
            {
                this.buttonFilterHandler();
            }
        }

        /// <summary>
        /// The Find button raises ButtonSeek, while the button named btnSeek raises ButtonList.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            if (this.buttonSeekHandler != null)
            {
                this.buttonSeekHandler();
            }
        }

        private void btnOutput_Click(object sender, EventArgs e)
        {
            if (this.buttonOutPutHandler != null)
            {
                this.buttonOutPutHandler();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.buttonPrintHandler != null)
            {
                this.buttonPrintHandler();
            }
        }

        /// <summary>
        /// Raises ButtonSave first and clears the mode afterwards, so the save subscriber still
        /// reads the "ADD" or "EDIT" that was active.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.buttonSaveHandler != null)
            {
                this.buttonSaveHandler();
            }
            this.mEditMode = "NON";
        }

        /// <summary>
        /// Raises ButtonList, not ButtonSeek; the latter is raised by btnFind.
        /// </summary>
        private void btnSeek_Click(object sender, EventArgs e)
        {
            if (this.buttonListHandler != null)
            {
                this.buttonListHandler();
            }
        }

        /// <summary>
        /// Components are released only on explicit disposal; the finally block makes sure base
        /// disposal runs even if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds eight 40x42 buttons in a 367x42 strip with left edges at 3, 47, 92, 140, 185,
        /// 230, 275 and 321, each at y -1, and wires each Click to its handler. Pressed and
        /// released images load from this control's resources. Tab order is Add 0, Edit 1, Delete
        /// 2, then Seek 5, Print 6, Output 7, Find 8, Filter 9. SuspendLayout and
        /// ResumeLayout(false) batch the setup.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ToolsMain8Buttons));
            this.btnFilter = new ToolButton2Type();
            this.btnFind = new ToolButton2Type();
            this.btnOutput = new ToolButton2Type();
            this.btnPrint = new ToolButton2Type();
            this.btnSeek = new ToolButton2Type();
            this.btnDelete = new ToolButton2Type();
            this.btnEdit = new ToolButton2Type();
            this.btnAdd = new ToolButton2Type();
            this.SuspendLayout();
            this.btnFilter.BackColor = Color.Transparent;
            this.btnFilter.BackImage = null;
            this.btnFilter.BaseColor = Color.Empty;
            this.btnFilter.ButtonColor = Color.Empty;
            this.btnFilter.ButtonText = "筛选";
            this.btnFilter.DisEnabledColor = Color.Gray;
            this.btnFilter.GlowColor = Color.Yellow;
            this.btnFilter.HighlightColor = Color.Green;
            this.btnFilter.Image = null;
            this.btnFilter.ImageSplitX = 0;
            this.btnFilter.ImageSplitY = 0;
            this.btnFilter.Location = new Point(321, -1);
            this.btnFilter.MouseDownImage = (Image) resources.GetObject("btnFilter.MouseDownImage");
            this.btnFilter.MouseUpImage = (Image) resources.GetObject("btnFilter.MouseUpImage");
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(40, 42);
            this.btnFilter.TabIndex = 9;
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            this.btnFind.BackColor = Color.Transparent;
            this.btnFind.BackImage = null;
            this.btnFind.BaseColor = Color.Empty;
            this.btnFind.ButtonColor = Color.Empty;
            this.btnFind.ButtonText = "查找";
            this.btnFind.DisEnabledColor = Color.Gray;
            this.btnFind.GlowColor = Color.Yellow;
            this.btnFind.HighlightColor = Color.Green;
            this.btnFind.Image = null;
            this.btnFind.ImageSplitX = 0;
            this.btnFind.ImageSplitY = 0;
            this.btnFind.Location = new Point(275, -1);
            this.btnFind.MouseDownImage = (Image) resources.GetObject("btnFind.MouseDownImage");
            this.btnFind.MouseUpImage = (Image) resources.GetObject("btnFind.MouseUpImage");
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(40, 42);
            this.btnFind.TabIndex = 8;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.btnOutput.BackColor = Color.Transparent;
            this.btnOutput.BackImage = null;
            this.btnOutput.BaseColor = Color.Empty;
            this.btnOutput.ButtonColor = Color.Empty;
            this.btnOutput.ButtonText = "导出";
            this.btnOutput.DisEnabledColor = Color.Gray;
            this.btnOutput.GlowColor = Color.Yellow;
            this.btnOutput.HighlightColor = Color.Green;
            this.btnOutput.Image = null;
            this.btnOutput.ImageSplitX = 0;
            this.btnOutput.ImageSplitY = 0;
            this.btnOutput.Location = new Point(230, -1);
            this.btnOutput.MouseDownImage = (Image) resources.GetObject("btnOutput.MouseDownImage");
            this.btnOutput.MouseUpImage = (Image) resources.GetObject("btnOutput.MouseUpImage");
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new Size(40, 42);
            this.btnOutput.TabIndex = 7;
            this.btnOutput.Click += new EventHandler(this.btnOutput_Click);
            this.btnPrint.BackColor = Color.Transparent;
            this.btnPrint.BackImage = null;
            this.btnPrint.BaseColor = Color.Empty;
            this.btnPrint.ButtonColor = Color.Empty;
            this.btnPrint.ButtonText = "打印";
            this.btnPrint.DisEnabledColor = Color.Gray;
            this.btnPrint.GlowColor = Color.Yellow;
            this.btnPrint.HighlightColor = Color.Green;
            this.btnPrint.Image = null;
            this.btnPrint.ImageSplitX = 0;
            this.btnPrint.ImageSplitY = 0;
            this.btnPrint.Location = new Point(185, -1);
            this.btnPrint.MouseDownImage = (Image) resources.GetObject("btnPrint.MouseDownImage");
            this.btnPrint.MouseUpImage = (Image) resources.GetObject("btnPrint.MouseUpImage");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(40, 42);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnSeek.BackColor = Color.Transparent;
            this.btnSeek.BackImage = null;
            this.btnSeek.BaseColor = Color.Empty;
            this.btnSeek.ButtonColor = Color.Empty;
            this.btnSeek.ButtonText = "明细";
            this.btnSeek.DisEnabledColor = Color.Gray;
            this.btnSeek.GlowColor = Color.Yellow;
            this.btnSeek.HighlightColor = Color.Green;
            this.btnSeek.Image = null;
            this.btnSeek.ImageSplitX = 0;
            this.btnSeek.ImageSplitY = 0;
            this.btnSeek.Location = new Point(140, -1);
            this.btnSeek.MouseDownImage = (Image) resources.GetObject("btnSeek.MouseDownImage");
            this.btnSeek.MouseUpImage = (Image) resources.GetObject("btnSeek.MouseUpImage");
            this.btnSeek.Name = "btnSeek";
            this.btnSeek.Size = new Size(40, 42);
            this.btnSeek.TabIndex = 5;
            this.btnSeek.Click += new EventHandler(this.btnSeek_Click);
            this.btnDelete.BackColor = Color.Transparent;
            this.btnDelete.BackImage = null;
            this.btnDelete.BaseColor = Color.Empty;
            this.btnDelete.ButtonColor = Color.Empty;
            this.btnDelete.ButtonText = "删除";
            this.btnDelete.DisEnabledColor = Color.Gray;
            this.btnDelete.GlowColor = Color.Yellow;
            this.btnDelete.HighlightColor = Color.Green;
            this.btnDelete.Image = null;
            this.btnDelete.ImageSplitX = 0;
            this.btnDelete.ImageSplitY = 0;
            this.btnDelete.Location = new Point(92, -1);
            this.btnDelete.MouseDownImage = (Image) resources.GetObject("btnDelete.MouseDownImage");
            this.btnDelete.MouseUpImage = (Image) resources.GetObject("btnDelete.MouseUpImage");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(40, 42);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnEdit.BackColor = Color.Transparent;
            this.btnEdit.BackImage = null;
            this.btnEdit.BaseColor = Color.Empty;
            this.btnEdit.ButtonColor = Color.Empty;
            this.btnEdit.ButtonText = "修改";
            this.btnEdit.DisEnabledColor = Color.Gray;
            this.btnEdit.GlowColor = Color.Yellow;
            this.btnEdit.HighlightColor = Color.Green;
            this.btnEdit.Image = null;
            this.btnEdit.ImageSplitX = 0;
            this.btnEdit.ImageSplitY = 0;
            this.btnEdit.Location = new Point(47, -1);
            this.btnEdit.MouseDownImage = (Image) resources.GetObject("btnEdit.MouseDownImage");
            this.btnEdit.MouseUpImage = (Image) resources.GetObject("btnEdit.MouseUpImage");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(40, 42);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnAdd.BackColor = Color.Transparent;
            this.btnAdd.BackImage = null;
            this.btnAdd.BaseColor = Color.Empty;
            this.btnAdd.ButtonColor = Color.Empty;
            this.btnAdd.ButtonText = "新增";
            this.btnAdd.DisEnabledColor = Color.Gray;
            this.btnAdd.GlowColor = Color.Yellow;
            this.btnAdd.HighlightColor = Color.Green;
            this.btnAdd.Image = null;
            this.btnAdd.ImageSplitX = 0;
            this.btnAdd.ImageSplitY = 0;
            this.btnAdd.Location = new Point(3, -1);
            this.btnAdd.MouseDownImage = (Image) resources.GetObject("btnAdd.MouseDownImage");
            this.btnAdd.MouseUpImage = (Image) resources.GetObject("btnAdd.MouseUpImage");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeft = RightToLeft.No;
            this.btnAdd.Size = new Size(40, 42);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnFilter);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnOutput);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSeek);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Name = "ToolsMain8Buttons";
            this.Size = new Size(367, 42);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The rights are stored before the null check, so a null is kept and later passed again by
        /// btnAdd_Click, while every Enabled value stays as it was. Find and Seek both follow
        /// SeekRight, and Filter is never touched here, so its Enabled state does not depend on the
        /// rights given.
        /// </summary>
        public void ResetEnabled(userRight tUserRight)
        {
            this.mUserRight = tUserRight;
            if (tUserRight == null)
            {
                return;
            }
            this.btnAdd.Enabled = tUserRight.AddRight;
            this.btnEdit.Enabled = tUserRight.EditRight;
            this.btnDelete.Enabled = tUserRight.DeleteRight;
            this.btnPrint.Enabled = tUserRight.PrintRight;
            this.btnOutput.Enabled = tUserRight.OutPutRight;
            this.btnSeek.Enabled = tUserRight.SeekRight;
            this.btnFind.Enabled = tUserRight.SeekRight;
        }

        /// <summary>
        /// All ten delegates take no parameters, so subscribers get no sender or event data and
        /// must read EditMode or the public button fields instead.
        /// </summary>
        public delegate void ButtonAddEventHandler();

        public delegate void ButtonDeleteEventHandler();

        public delegate void ButtonEditEventHandler();

        public delegate void ButtonEscEventHandler();

        public delegate void ButtonFilterEventHandler();

        public delegate void ButtonListEventHandler();

        public delegate void ButtonOutPutEventHandler();

        public delegate void ButtonPrintEventHandler();

        public delegate void ButtonSaveEventHandler();

        public delegate void ButtonSeekEventHandler();
    }
}
