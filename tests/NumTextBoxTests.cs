using System;
using System.ComponentModel;
using System.Windows.Forms;
using NUnit.Framework;

namespace CCS2012.Tests
{
    [TestFixture]
    public class NumTextBoxTests
    {
        static bool Handled(DalberoNumTextBox box, char c)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            TestUtil.Raise(box, "OnKeyPress", e);
            return e.Handled;
        }

        [Test]
        public void KeysAreFilteredAndIntegerValueParses()
        {
            DalberoNumTextBox box = new DalberoNumTextBox();
            Assert.IsFalse(Handled(box, '5') || Handled(box, '.') || Handled(box, '-') || Handled(box, '\b'));
            Assert.IsTrue(Handled(box, 'a'));
            box.IntegerOnly = true;
            Assert.IsFalse(Handled(box, '7') || Handled(box, '\b'));
            Assert.IsTrue(Handled(box, '.') || Handled(box, '-'));
            box.Text = "123";
            Assert.AreEqual(123, box.IntegerValue);
            box.Text = "12.5";
            Assert.AreEqual(0, box.IntegerValue);
        }

        [Test]
        public void ValidatingMakesFullWidthTextHalfWidth()
        {
            DalberoNumTextBox box = new DalberoNumTextBox();
            box.Text = "１２．５\u3000－３中";
            TestUtil.Raise(box, "OnValidating", new CancelEventArgs());
            Assert.AreEqual("12.5 -3中", box.Text);
        }

        [Test]
        public void TextLongerThanMaxLengthPutsBackThePreviousText()
        {
            DalberoNumTextBox box = new DalberoNumTextBox();
            box.MaxLength = 3;
            box.Text = "12";
            box.Text = "1234";
            Assert.AreEqual("12", box.Text);
            box.Text = "123";
            Assert.AreEqual("123", box.Text);
        }

        static int Conversion(IntPtr im)
        {
            int conv = 0, sent = 0;
            Assert.IsTrue(DalberoNumTextBox.ImmGetConversionStatus(im, ref conv, ref sent));
            return conv & DalberoNumTextBox.IME_CMODE_FULLSHAPE;
        }

        [Test]
        public void EnterSwitchesAnOpenFullWidthInputMethodToHalfWidth()
        {
            DalberoNumTextBox box = new DalberoNumTextBox();
            Button other = new Button();
            Form frm = TestUtil.Host(other, box);
            IntPtr im = DalberoNumTextBox.ImmGetContext(frm.Handle);
            if (Conversion(im) == 0)
            {
                DalberoNumTextBox.ImmSimulateHotKey(frm.Handle, DalberoNumTextBox.IME_CHOTKEY_SHAPE_TOGGLE);
            }
            // 输入法关闭时不变
            DalberoNumTextBox.ImmSetOpenStatus(im, false);
            other.Focus();
            box.Focus();
            Application.DoEvents();
            Assert.IsTrue(box.Focused);
            Assert.AreNotEqual(0, Conversion(im));

            DalberoNumTextBox.ImmSetOpenStatus(im, true);
            other.Focus();
            box.Focus();
            Application.DoEvents();
            Assert.AreEqual(0, Conversion(im));
            DalberoNumTextBox.ImmSetOpenStatus(im, false);
            frm.Dispose();
        }
    }
}
