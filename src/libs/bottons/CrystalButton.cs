/*
 * Draws a rounded, glossy button on an off-screen bitmap and animates a glowing frame while the
 * pointer is over it. Mouse enter and leave start one of two 1 ms timers. tmrOn_Tick raises
 * FrameAlpha by 16 and InnerAlphaGap by 6 per tick, and tmrOut_Tick lowers them. Each tick calls
 * ReDraw, which stores a state string and repaints. CrystalButton_Paint reads that string and both
 * fields to pick the fill colours, the frame opacity and a one-pixel text shift.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CCS2012.libs.bottons
{
    public partial class CrystalButton : UserControl
    {
        //基本颜色
        Color bsColor = Color.FromArgb(0, 152, 255);
        //高亮透明度
        int hlAlpha = 192;
        //正常透明度
        int nmAlpha = 255;
        //按钮文本
        string strText = "水晶按钮";
        //按钮文本色
        Color txtColor = Color.White;
        //按钮文本透明度
        int txtAlpha = 255;

        /// <summary>
        /// Paint state: "MosDown" draws the pressed look, "MosUp" the hovered look, and any other
        /// value, including this default, the resting look.
        /// </summary>
        string strMosFlag = "Normal";

        public CrystalButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Like the other setters, this only stores the value; the change shows at the next
        /// repaint.
        /// </summary>
        public Color CBtnBaseColor
        {
            get { return bsColor; }
            set { bsColor = value; }
        }

        /// <summary>
        /// The hovered and pressed looks subtract InnerAlphaGap (up to 96) from this, so values
        /// below 96 give Color.FromArgb a negative alpha, which it rejects with an exception.
        /// </summary>
        public int CBtnHighLightAlpha
        {
            get { return hlAlpha; }
            set { hlAlpha = value; }
        }

        /// <summary>
        /// Every paint subtracts InnerAlphaGap from this, so it must stay between 96 and 255.
        /// </summary>
        public int CBtnNormalAlpha
        {
            get { return nmAlpha; }
            set { nmAlpha = value; }
        }

        public string CBtnButtonText
        {
            get { return strText; }
            set { strText = value; }
        }

        public Color CBtnTextColor
        {
            get { return txtColor;}
            set { txtColor = value;}
        }

        public int CBtnTextAlph
        {
            get { return txtAlpha; }
            set { txtAlpha = value; }
        }

        /// <summary>
        /// Joins four quarter arcs of diameter 2*Radius clockwise from the top-left corner, and
        /// CloseFigure adds the straight edges. The caller disposes the returned path.
        /// </summary>
        public GraphicsPath GetGraphicPath(Rectangle Rect, int Radius)
        {
            GraphicsPath GP = new GraphicsPath();
            GP.AddArc(Rect.X, Rect.Y, Radius * 2, Radius * 2, 180, 90);
            GP.AddArc(Rect.X + Rect.Width - Radius * 2, Rect.Y, Radius * 2, Radius * 2, 270, 90);
            GP.AddArc(Rect.X + Rect.Width - Radius * 2, Rect.Y + Rect.Height - Radius * 2, Radius * 2, Radius * 2, 0, 90);
            GP.AddArc(Rect.X, Rect.Bottom - Radius * 2, Radius * 2, Radius * 2, 90, 90);
            GP.CloseFigure();

            return GP;
        }

        /// <summary>
        /// Refresh repaints at once instead of queuing, so each timer tick shows its new values.
        /// </summary>
        public void ReDraw(string strFlag)
        {
            strMosFlag = strFlag;
            this.Refresh();
        }

        /// <summary>
        /// Stopping tmrOut lets a quick re-enter continue from the current alpha values.
        /// </summary>
        private void CrystalButton_MouseEnter(object sender, EventArgs e)
        {
            tmrOn.Enabled = true;
            tmrOut.Enabled = false;
        }

        private void CrystalButton_MouseLeave(object sender, EventArgs e)
        {
            tmrOn.Enabled = false;
            tmrOut.Enabled = true;
        }

        private void CrystalButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReDraw("MosDown");
            }
        }

        /// <summary>
        /// With both values already at their limits, the first tick of the restarted tmrOn stops
        /// the timer and repaints as MosUp.
        /// </summary>
        private void CrystalButton_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                tmrOn.Enabled = true;
                tmrOut.Enabled = false;
            }
        }

        /// <summary>
        /// With the left button held, a pointer outside the control's bounds starts the fade-out.
        /// </summary>
        private void CrystalButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.X < 0 || e.X > this.Width || e.Y < 0 || e.Y > this.Height)
                {
                    tmrOn.Enabled = false;
                    tmrOut.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Layers are drawn in order onto a control-sized bitmap so later ones cover earlier ones:
        /// the outline and white fill, then the state's fills, then three frame rings, then the
        /// text. The result is copied to the screen in one DrawImage.
        /// </summary>
        private void CrystalButton_Paint(object sender, PaintEventArgs e)
        {
            Bitmap PaintBmp = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(PaintBmp);
            g.SmoothingMode = SmoothingMode.HighQuality;
            Rectangle CBtnOuterClientRect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            // For Height 32, (32/5)*2 = 12, so the gloss spans y 1 to 13, and the body below
            // starts at y 12 with height 18. The one-pixel overlap keeps any gap from showing.
            Rectangle CbtnHighLightRect = new Rectangle(1, 1, this.Width - 3, (this.Height / 5) * 2);
            Rectangle CbtnNormalRect = new Rectangle(1, CbtnHighLightRect.Bottom - 1, this.Width - 3, this.Height - CbtnHighLightRect.Height - 2);
            Rectangle CbtnInnerClientRect = new Rectangle(1, 1, this.Width - 3, this.Height - 3);

            LinearGradientBrush HighLightBrush;
            SolidBrush NormalBrush;
            Pen p = new Pen(this.bsColor);
            SolidBrush WhiteBrush = new SolidBrush(Color.White);
            GraphicsPath GP = GetGraphicPath(CBtnOuterClientRect, 3);

            g.DrawPath(p, GP);
            g.FillRectangle(WhiteBrush, CbtnInnerClientRect);

            // MosDown offsets this by (1,1) to (0,0), so the label seems to sink when pressed.
            Rectangle r = new Rectangle(-1, -1, this.Width, this.Height);

            StringFormat SFmat = new StringFormat();
            SFmat.Alignment = StringAlignment.Center;
            SFmat.LineAlignment = StringAlignment.Center;
            GraphicsPath gpath = new GraphicsPath();

            SolidBrush txtBrush = new SolidBrush(Color.FromArgb(this.txtAlpha, this.txtColor));

            if (strMosFlag == "MosDown")
            {
                // Because the colour fills are partly transparent, this silver base tints the
                // pressed button grey instead of white.
                SolidBrush BaseBrush = new SolidBrush(Color.Silver);
                g.FillRectangle(BaseBrush, CbtnInnerClientRect);
                BaseBrush.Dispose();
                HighLightBrush = new LinearGradientBrush(CbtnHighLightRect, Color.White, Color.FromArgb(this.hlAlpha - this.InnerAlphaGap, this.bsColor), LinearGradientMode.Vertical);
                g.FillRectangle(HighLightBrush, CbtnHighLightRect);
                NormalBrush = new SolidBrush(Color.FromArgb(this.nmAlpha - this.InnerAlphaGap, this.bsColor));
                g.FillRectangle(NormalBrush, CbtnNormalRect);
                r.Offset(1, 1);

            }
            else if (strMosFlag == "MosUp")
            {
                HighLightBrush = new LinearGradientBrush(CbtnHighLightRect, Color.White, Color.FromArgb(this.hlAlpha - this.InnerAlphaGap, this.bsColor), LinearGradientMode.Vertical);
                g.FillRectangle(HighLightBrush, CbtnHighLightRect);
                NormalBrush = new SolidBrush(Color.FromArgb(this.nmAlpha - this.InnerAlphaGap, this.bsColor));
                g.FillRectangle(NormalBrush, CbtnNormalRect);
                r.Offset(0, 0);
            }
            else
            {
                // The resting highlight ignores InnerAlphaGap, while the body still subtracts it
                // and so regains full opacity as the fade-out brings the gap to 0.
                HighLightBrush = new LinearGradientBrush(CbtnHighLightRect, Color.White, Color.FromArgb(this.hlAlpha, this.bsColor), LinearGradientMode.Vertical);
                g.FillRectangle(HighLightBrush, CbtnHighLightRect);
                NormalBrush = new SolidBrush(Color.FromArgb(this.nmAlpha - this.InnerAlphaGap, this.bsColor));
                g.FillRectangle(NormalBrush, CbtnNormalRect);
                r.Offset(0, 0);
            }

            // FrameAlpha reaches 256 after sixteen tmrOn ticks from 0, so the field is clamped
            // here.
            if (this.FrameAlpha >= 256)
            {
                this.FrameAlpha = 255;
            }
            // The outer, middle and inner rings use FrameAlpha, FrameAlpha-96 and FrameAlpha-160,
            // each floored at 0. For 128 they get 128, 32 and 0, and for 255 they get 255, 159 and
            // 95.
            int CbtnAlpha = this.FrameAlpha;
            if (CbtnAlpha < 0)
            {
                CbtnAlpha = 0;
            }
            
            Rectangle CBtnPaintRect = new Rectangle(0,0,this.Width-1,this.Height-1);
            Pen FramePen = new Pen(Color.FromArgb(CbtnAlpha, this.bsColor));
            GraphicsPath FramePath = GetGraphicPath(CBtnPaintRect, 3);
            g.DrawPath(FramePen, FramePath);
            FramePen.Dispose();
            FramePath.Dispose();

            CbtnAlpha = this.FrameAlpha;
            if (CbtnAlpha < 96)
            {
                CbtnAlpha = 96;
            }
            CBtnPaintRect = new Rectangle(1,1,this.Width-3,this.Height-3);
            FramePen = new Pen(Color.FromArgb(CbtnAlpha - 96, this.bsColor));
            FramePath = GetGraphicPath(CBtnPaintRect, 2);
            g.DrawPath(FramePen, FramePath);
            FramePen.Dispose();
            FramePath.Dispose();

            CbtnAlpha = this.FrameAlpha;
            if (CbtnAlpha < 160)
            {
                CbtnAlpha = 160;
            }

            CBtnPaintRect = new Rectangle(2, 2, this.Width - 5, this.Height - 5);
            FramePen = new Pen(Color.FromArgb(CbtnAlpha - 160, this.bsColor));
            FramePath = GetGraphicPath(CBtnPaintRect, 1);
            g.DrawPath(FramePen, FramePath);
            FramePen.Dispose();
            FramePath.Dispose();

            // The text is filled as a path in the control's font, centred in r.
            gpath.AddString(strText, this.Font.FontFamily, (int)this.Font.Style, this.Font.Size, r, SFmat);

            g.FillPath(txtBrush, gpath);

            e.Graphics.DrawImage(PaintBmp, 0, 0);

            p.Dispose();
            WhiteBrush.Dispose();
            GP.Dispose();
            SFmat.Dispose();
            gpath.Dispose();
            txtBrush.Dispose();
            HighLightBrush.Dispose();
            NormalBrush.Dispose();
            g.Dispose();
            PaintBmp.Dispose();
        }

        /// <summary>
        /// From 0, sixteen ticks bring the values to 256 and 96. The seventeenth tick finds both at
        /// their limits and stops the timer.
        /// </summary>
        private void tmrOn_Tick(object sender, EventArgs e)
        {
            if (this.FrameAlpha < 255)
            {
                this.FrameAlpha += 16;
            }
            else
            {
                tmrOn.Enabled = false;
                this.FrameAlpha = 255;
            }

            if (this.InnerAlphaGap < 96)
            {
                this.InnerAlphaGap += 6;
            }
            else
            {
                tmrOn.Enabled = false;
                this.InnerAlphaGap = 96;
            }
            ReDraw("MosUp");
        }

        /// <summary>
        /// From 255 and 96, fifteen ticks leave 15 and 6. The sixteenth tick sets both to 0 and
        /// stops the timer.
        /// </summary>
        private void tmrOut_Tick(object sender, EventArgs e)
        {
            if (this.FrameAlpha > 16)
            {
                this.FrameAlpha -= 16;
            }
            else
            {
                tmrOut.Enabled = false;
                this.FrameAlpha = 0;
            }

            if (this.InnerAlphaGap > 0)
            {
                this.InnerAlphaGap -= 6;
            }
            else
            {
                tmrOn.Enabled = false;
                this.InnerAlphaGap = 0;
            }
            ReDraw("Normal");
        }
    }
}
