/*
 * Test helpers for WinForms controls: Host shows controls on a form so they have live handles, and
 * Raise invokes a protected event method by reflection. Pump spins the message loop until a
 * condition holds, and Draw, Filled, Dist and Count compare rendered pixels with colours.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CCS2012.Tests
{
    // 测试用：把控件放在显示的窗体上，调用受保护的事件方法，处理消息直到条件成立
    static class TestUtil
    {
        public static Form Host(params Control[] controls)
        {
            Form frm = new Form();
            frm.Controls.AddRange(controls);
            frm.Show();
            // One DoEvents pass lets the Show messages be handled before a test clicks or draws.
            Application.DoEvents();
            return frm;
        }

        public static void Raise(Control c, string method, EventArgs e)
        {
            MethodInfo m = null;
            // DeclaredOnly finds a method only on the exact type, so the loop climbs base types
            // until some class declares it. If no class in the chain declares the name, t becomes
            // null and the GetMethod call throws.
            for (Type t = c.GetType(); m == null; t = t.BaseType)
            {
                m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            }
            m.Invoke(c, new object[] { e });
        }

        public static MouseEventArgs Left()
        {
            // A single left click at (5, 5) with a wheel delta of 0.
            return new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        }

        public static bool Pump(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(10);
            // The loop gives up after about 10 seconds, handling messages and sleeping 5 ms per
            // round.
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // Calling done again means a condition that turns true just at the deadline still
            // counts as success.
            return done();
        }

        public static Bitmap Draw(Control c)
        {
            // The caller owns the returned bitmap and must dispose it.
            Bitmap bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }

        public static Bitmap Filled(Color color, int w, int h)
        {
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
            }
            return bmp;
        }

        public static int Dist(Color a, Color b)
        {
            // This is the sum of channel differences, from 0 to 765, and alpha is ignored. For
            // example, red (255,0,0) against (200,30,0) gives 55+30+0 = 85.
            return Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B);
        }

        // 区域内与颜色相近的像素数
        public static int Count(Bitmap bmp, Color color, Rectangle area)
        {
            int n = 0;
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    // A pixel counts when it is within 150 of the colour, so the 85 example
                    // counts. The area must lie inside the bitmap, because GetPixel throws for
                    // out-of-range coordinates.
                    if (Dist(bmp.GetPixel(x, y), color) < 150)
                    {
                        n++;
                    }
                }
            }
            return n;
        }
    }
}
