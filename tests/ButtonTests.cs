using System;
using System.Drawing;
using System.Windows.Forms;
using CCS2012.libs.bottons;
using NUnit.Framework;

namespace CCS2012.Tests
{
    [TestFixture]
    public class ButtonTests
    {
        [Test]
        public void VistaButtonsPaintCaptionHighlightAndGlowAndClick()
        {
            ToolButton[] buttons = { new ButtonEsc(), new ToolButtonOutPut(), new ToolButtonEsc2(), new ToolButtonList(), new ToolButtonNew() };
            buttons[4].Size = new Size(40, 42);
            Form frm = TestUtil.Host(buttons);
            foreach (ToolButton b in buttons)
            {
                Rectangle all = new Rectangle(0, 0, b.Width, b.Height);
                Bitmap normal = TestUtil.Draw(b);
                Assert.Greater(TestUtil.Count(normal, b.ForeColor, all), 10, b.ButtonText);

                TestUtil.Raise(b, "OnMouseEnter", EventArgs.Empty);
                Bitmap hover = TestUtil.Draw(b);
                Color edge = hover.GetPixel(b.Width / 2, 3);
                Assert.AreNotEqual(normal.GetPixel(b.Width / 2, 3), edge, "highlight");
                Point bottom = new Point(b.Width / 2, b.Height - 3);
                Assert.Less(TestUtil.Dist(hover.GetPixel(bottom.X, bottom.Y), b.GlowColor) + 30, TestUtil.Dist(normal.GetPixel(bottom.X, bottom.Y), b.GlowColor), "glow");
                TestUtil.Raise(b, "OnMouseLeave", EventArgs.Empty);

                int clicks = 0;
                b.Click += delegate { clicks++; };
                TestUtil.Raise(b, "OnClick", EventArgs.Empty);
                Assert.AreEqual(1, clicks);
            }
            // ButtonEsc 载入时裁成圆角，ToolButtonOutPut 与 ToolButtonNew 跳过
            Assert.IsNotNull(buttons[0].Region);
            Assert.IsNull(buttons[1].Region);
            Assert.IsNull(buttons[4].Region);
            frm.Dispose();
        }

        [Test]
        public void ImageButtonShowsItsImagesAndDisabledCaption()
        {
            ToolButton2Type b = new ToolButton2Type();
            b.Size = new Size(40, 42);
            b.ButtonText = "新增";
            b.MouseUpImage = TestUtil.Filled(Color.Red, 40, 42);
            b.MouseDownImage = TestUtil.Filled(Color.Blue, 40, 42);
            b.Image = TestUtil.Filled(Color.Lime, 6, 6);
            b.ImageSplitX = 2;
            b.ImageSplitY = 3;
            b.DisEnabledColor = Color.Magenta;
            Form frm = TestUtil.Host(b);
            Rectangle all = new Rectangle(0, 0, 40, 42);

            Bitmap up = TestUtil.Draw(b);
            Assert.AreEqual(Color.Red.ToArgb(), up.GetPixel(38, 38).ToArgb());
            Assert.AreEqual(Color.Lime.ToArgb(), up.GetPixel(2, 3).ToArgb());
            Assert.AreEqual(Color.Lime.ToArgb(), up.GetPixel(7, 8).ToArgb());
            Assert.AreNotEqual(Color.Lime.ToArgb(), up.GetPixel(9, 10).ToArgb());
            Assert.AreEqual(0, TestUtil.Count(up, Color.Magenta, all));

            TestUtil.Raise(b, "OnMouseDown", TestUtil.Left());
            Assert.AreEqual(Color.Blue.ToArgb(), TestUtil.Draw(b).GetPixel(38, 2).ToArgb());
            TestUtil.Raise(b, "OnMouseUp", TestUtil.Left());
            Assert.AreEqual(Color.Red.ToArgb(), TestUtil.Draw(b).GetPixel(38, 2).ToArgb());

            b.MouseUpImage = null;
            b.Enabled = false;
            Assert.Greater(TestUtil.Count(TestUtil.Draw(b), Color.Magenta, all), 10);
            b.DisEnabledColor = Color.Empty;
            Assert.AreEqual(0, TestUtil.Count(TestUtil.Draw(b), Color.Magenta, all));
            frm.Dispose();
        }

        [Test]
        public void MenuButtonIsFlatWithIconPressAndHoverImages()
        {
            MenuleftButtonType2 b = new MenuleftButtonType2();
            b.Size = new Size(100, 30);
            Assert.AreEqual(MenuLeftButton.Style.Flat, b.ButtonStyle);
            Assert.AreEqual(new Size(8, 12), b.ImageSize);
            b.Image = TestUtil.Filled(Color.Lime, 2, 2);
            b.MouseUpImage = TestUtil.Filled(Color.Red, 100, 30);
            b.MouseDownImage = TestUtil.Filled(Color.Blue, 100, 30);
            Form frm = TestUtil.Host(b);

            Bitmap normal = TestUtil.Draw(b);
            Assert.AreEqual(Color.Lime.ToArgb(), normal.GetPixel(4, 6).ToArgb());
            Assert.AreEqual(0, TestUtil.Count(normal, Color.Lime, new Rectangle(10, 0, 10, 20)) + TestUtil.Count(normal, Color.Lime, new Rectangle(0, 14, 10, 6)));
            Assert.AreEqual(0, TestUtil.Count(normal, Color.Red, new Rectangle(0, 0, 100, 30)));

            TestUtil.Raise(b, "OnMouseEnter", EventArgs.Empty);
            Bitmap hover = TestUtil.Draw(b);
            Assert.AreEqual(Color.Red.ToArgb(), hover.GetPixel(90, 25).ToArgb(), "hover image, no highlight or glow");
            TestUtil.Raise(b, "OnMouseDown", TestUtil.Left());
            Assert.AreEqual(Color.Blue.ToArgb(), TestUtil.Draw(b).GetPixel(90, 25).ToArgb());

            b.ButtonStyle = MenuLeftButton.Style.Vista;
            Assert.AreNotEqual(Color.Blue.ToArgb(), TestUtil.Draw(b).GetPixel(90, 25).ToArgb(), "the Vista style glows");
            frm.Dispose();
        }

        [Test]
        public void GridSettingButtonSwapsItsPictureWhileHeld()
        {
            ButtonGridSetting b = new ButtonGridSetting();
            Form frm = TestUtil.Host(b);
            Assert.AreEqual(new Size(30, 30), b.Size);
            Assert.AreEqual(Color.SteelBlue, b.BackColor);
            Image up = b.Image;
            Assert.IsNotNull(up);
            TestUtil.Raise(b, "OnMouseDown", TestUtil.Left());
            Image down = b.Image;
            Assert.AreNotSame(up, down);
            TestUtil.Raise(b, "OnMouseUp", TestUtil.Left());
            Assert.AreNotSame(down, b.Image);
            frm.Dispose();
        }

        [Test]
        public void CrystalButtonPaintsNormalHoverAndPressedLooks()
        {
            CrystalButton b = new CrystalButton();
            b.CBtnButtonText = "表格设置";
            Form frm = TestUtil.Host(b);
            Point p = new Point(5, 25);
            Color normal = TestUtil.Draw(b).GetPixel(p.X, p.Y);
            Assert.AreEqual(Color.FromArgb(0, 152, 255).ToArgb(), normal.ToArgb());
            Assert.Greater(TestUtil.Count(TestUtil.Draw(b), Color.White, new Rectangle(20, 12, 70, 18)), 10, "caption");

            TestUtil.Raise(b, "OnMouseEnter", EventArgs.Empty);
            Color hover = normal;
            Assert.IsTrue(TestUtil.Pump(delegate { hover = TestUtil.Draw(b).GetPixel(p.X, p.Y); return hover.ToArgb() == TestUtil.Draw(b).GetPixel(p.X, p.Y).ToArgb() && hover.G > 180; }));
            TestUtil.Raise(b, "OnMouseDown", TestUtil.Left());
            Color pressed = TestUtil.Draw(b).GetPixel(p.X, p.Y);
            Assert.AreNotEqual(hover.ToArgb(), pressed.ToArgb());
            Assert.AreNotEqual(normal.ToArgb(), pressed.ToArgb());

            TestUtil.Raise(b, "OnMouseUp", TestUtil.Left());
            TestUtil.Raise(b, "OnMouseLeave", EventArgs.Empty);
            Assert.IsTrue(TestUtil.Pump(delegate { return TestUtil.Draw(b).GetPixel(p.X, p.Y).ToArgb() == normal.ToArgb(); }), "fades back");
            frm.Dispose();
        }

        [Test]
        public void PlainBoxesHoldTheirItemsAndText()
        {
            DalberoListBox list = new DalberoListBox();
            DalberoTextBox text = new DalberoTextBox();
            list.Items.AddRange(new object[] { "甲", "乙" });
            text.Text = "丙";
            Form frm = TestUtil.Host(list, text);
            Assert.AreEqual(2, list.Items.Count);
            Assert.AreEqual("丙", text.Text);
            frm.Dispose();
        }
    }
}
