using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace CCS2012.Tests
{
    [TestFixture]
    public class LoadStateTests
    {
        class Loader : LoadState.IfLoad
        {
            public LoadState state;
            public string data;
            public string shown;
            public void getServerData()
            {
                state.showMessage("worker");
                data = "rows";
            }
            public void DisplayData()
            {
                shown = data + " " + state.showMsg;
            }
        }

        [Test]
        public void WorkerDataReachesTheUiThreadThenItHides()
        {
            LoadState state = new LoadState();
            Form frm = TestUtil.Host(state);
            Assert.IsFalse(state.Visible);
            int ui = Thread.CurrentThread.ManagedThreadId;
            int worker = ui;
            string data = null, shown = null;
            state.GetServerDatas += delegate
            {
                worker = Thread.CurrentThread.ManagedThreadId;
                state.showMessage("loading rows");
                data = "rows";
            };
            int display = 0;
            state.DisplayDatas += delegate
            {
                display = Thread.CurrentThread.ManagedThreadId;
                shown = data + " " + state.showMsg;
            };
            state.start();
            Assert.IsTrue(state.Visible);
            Assert.IsTrue(TestUtil.Pump(delegate { return shown != null && !state.Visible; }));
            Assert.AreNotEqual(ui, worker);
            Assert.AreEqual(ui, display);
            Assert.AreEqual("rows loading rows", shown);

            // Open 只保留显示一次
            shown = null;
            state.start(LoadState.ContinueMode.Open);
            Assert.IsTrue(TestUtil.Pump(delegate { return shown != null; }));
            Assert.IsTrue(state.Visible);
            shown = null;
            state.start();
            Assert.IsTrue(TestUtil.Pump(delegate { return shown != null && !state.Visible; }));
            frm.Dispose();
        }

        [Test]
        public void StartWithIfLoadRunsBothSidesAndKeepsOpenOnce()
        {
            LoadState state = new LoadState();
            Form frm = TestUtil.Host(state);
            Loader loader = new Loader();
            loader.state = state;
            state.start(loader, LoadState.ContinueMode.Open);
            Assert.IsTrue(TestUtil.Pump(delegate { return loader.shown != null; }));
            Assert.AreEqual("rows worker", loader.shown);
            Assert.IsTrue(state.Visible);
            loader.shown = null;
            state.start(loader);
            Assert.IsTrue(TestUtil.Pump(delegate { return loader.shown != null && !state.Visible; }));
            frm.Dispose();
        }

        [Test]
        public void ProgressBarHidesPastItsMaximum()
        {
            LoadState state = new LoadState();
            Form frm = TestUtil.Host(state);
            state.Visible = true;
            ProgressBar bar = null;
            foreach (Control c in state.Controls)
            {
                if (c is ProgressBar)
                    bar = (ProgressBar)c;
            }
            Assert.IsFalse(bar.Visible);
            Thread t = new Thread(delegate() { state.InitprogressBar(10); state.SetprogressBar(4); });
            t.Start();
            Assert.IsTrue(TestUtil.Pump(delegate { return !t.IsAlive; }));
            Assert.IsTrue(bar.Visible);
            Assert.AreEqual(10, bar.Maximum);
            Assert.AreEqual(4, bar.Value);
            state.SetprogressBar(10);
            Assert.IsTrue(bar.Visible);
            state.SetprogressBar(11);
            Assert.IsFalse(bar.Visible);
            frm.Dispose();
        }

        [Test]
        public void SmarllLoadStateLoadsAndKeepsOpenOnce()
        {
            SmarllLoadState state = new SmarllLoadState();
            Form frm = TestUtil.Host(state);
            int ui = Thread.CurrentThread.ManagedThreadId;
            int worker = ui;
            string shown = null;
            state.GetServerDatas += delegate
            {
                worker = Thread.CurrentThread.ManagedThreadId;
                state.showMessage("loading");
            };
            state.DisplayDatas += delegate { shown = state.showMsg; };
            state.start(SmarllLoadState.ContinueMode.Open);
            Assert.IsTrue(TestUtil.Pump(delegate { return shown != null; }));
            Assert.AreNotEqual(ui, worker);
            Assert.AreEqual("loading", shown);
            Assert.IsTrue(state.Visible);
            shown = null;
            state.start();
            Assert.IsTrue(TestUtil.Pump(delegate { return shown != null && !state.Visible; }));
            frm.Dispose();
        }
    }
}
