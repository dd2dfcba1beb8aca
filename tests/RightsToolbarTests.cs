/*
 * Checks that userRights selects a permission row by function name, and that ToolsMain and
 * ToolsMain8Buttons raise their click events, move EditMode and enable buttons from a userRight.
 * Each rights test builds a fresh table through Rights, selects a row with ResetFunciton, and
 * reads the flags or the userRight snapshot. Each toolbar test hosts the control on a shown form
 * through TestUtil.Host and fires the protected OnClick through TestUtil.Raise. It then compares a
 * log of event names, with EditMode captured inside each handler, against the expected string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NUnit.Framework;

namespace CCS2012.Tests
{
    [TestFixture]
    public class RightsToolbarTests
    {
        // 权限表：F01 只有新增和打印，F02 全有，F03 全无
        static userRights Rights()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("funName", typeof(string));
            // The bool columns are added in this order, so every Rows.Add below passes the name
            // and then add, delete, edit, seek, print and output.
            foreach (string c in new string[] { "add", "delete", "edit", "seek", "print", "output" })
            {
                dt.Columns.Add(c, typeof(bool));
            }
            // The padded name checks that looking up "F01" still finds this row despite the spaces
            // around it.
            dt.Rows.Add(" F01 ", true, false, false, false, true, false);
            dt.Rows.Add("F02", true, true, true, true, true, true);
            dt.Rows.Add("F03", false, false, false, false, false, false);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            userRights rights = new userRights();
            // Each test gets its own userRights with no row selected, so state set by one test
            // cannot reach another.
            rights.RightDataset = ds;
            return rights;
        }

        [Test]
        public void ResetFuncitonPicksTheRowAndSnapshotKeepsIt()
        {
            userRights rights = Rights();
            // Before any ResetFunciton call, every right reads false.
            Assert.IsFalse(rights.AddRight);
            Assert.IsTrue(rights.ResetFunciton("F01"));
            // The snapshot is taken while F01 is current, and it is compared after the switch to
            // F02 below.
            userRight snapshot = rights.userRight;
            Assert.IsTrue(rights.AddRight && rights.PrintRight);
            Assert.IsFalse(rights.DeleteRight || rights.EditRight || rights.SeekRight || rights.OutPutRight);

            // An unknown name returns false and leaves F01 selected, so AddRight is still true.
            Assert.IsFalse(rights.ResetFunciton("F09"));
            Assert.IsTrue(rights.AddRight, "no match keeps the previous row");

            Assert.IsTrue(rights.ResetFunciton("F02"));
            Assert.IsTrue(rights.DeleteRight && rights.OutPutRight);
            Assert.IsFalse(snapshot.DeleteRight || snapshot.OutPutRight, "the snapshot keeps its own row");
            Assert.IsTrue(snapshot.AddRight && snapshot.PrintRight);
            // A userRight built without a row reports no rights.
            Assert.IsFalse(new userRight(null).AddRight);
        }

        [Test]
        public void ResetFuncitonOnARowWithoutRightsIsFalseButMovesToIt()
        {
            userRights rights = Rights();
            rights.ResetFunciton("F02");
            // F03 exists but grants nothing: the call returns false, yet AddRight turns false
            // instead of keeping the true value from F02.
            Assert.IsFalse(rights.ResetFunciton("F03"));
            Assert.IsFalse(rights.AddRight);
        }

        [Test]
        public void ToolsMainRaisesItsEventsAndTracksEditMode()
        {
            ToolsMain tools = new ToolsMain();
            Form frm = TestUtil.Host(tools);
            List<string> log = new List<string>();
            tools.ButtonAdd += delegate { log.Add("Add " + tools.EditMode); };
            tools.ButtonEdit += delegate { log.Add("Edit " + tools.EditMode); };
            tools.ButtonDelete += delegate { log.Add("Delete"); };
            tools.ButtonSave += delegate { log.Add("Save " + tools.EditMode); };
            tools.ButtonEsc += delegate { log.Add("Esc " + tools.EditMode); };
            tools.ButtonList += delegate { log.Add("List"); };
            tools.ButtonSeek += delegate { log.Add("Seek"); };
            tools.ButtonPrint += delegate { log.Add("Print"); };
            tools.ButtonOutPut += delegate { log.Add("OutPut"); };
            tools.ButtonFilter += delegate { log.Add("Filter"); };
            // A new ToolsMain starts in ADD mode.
            Assert.AreEqual("ADD", tools.EditMode);
            foreach (Control b in new Control[] { tools.btnEdit, tools.btnSave, tools.btnAdd, tools.btnEsc, tools.btnDelete, tools.btnSeek, tools.btnFind, tools.btnPrint, tools.btnOutput, tools.btnFilter })
            {
                TestUtil.Raise(b, "OnClick", EventArgs.Empty);
            }
            // Each handler logs EditMode as it is when the event is raised, so Edit and Add
            // already show their new mode. Save keeps EDIT, and Esc shows NON. The log also shows
            // that btnSeek raises ButtonList and btnFind raises ButtonSeek.
            Assert.AreEqual("Edit EDIT|Save EDIT|Add ADD|Esc NON|Delete|List|Seek|Print|OutPut|Filter", string.Join("|", log.ToArray()));
            Assert.AreEqual("NON", tools.EditMode);
            frm.Dispose();
        }

        [Test]
        public void ToolsMain8ButtonsRaisesItsEventsAndTracksEditMode()
        {
            ToolsMain8Buttons tools = new ToolsMain8Buttons();
            Form frm = TestUtil.Host(tools);
            List<string> log = new List<string>();
            tools.ButtonAdd += delegate { log.Add("Add " + tools.EditMode); };
            tools.ButtonEdit += delegate { log.Add("Edit " + tools.EditMode); };
            tools.ButtonDelete += delegate { log.Add("Delete"); };
            tools.ButtonList += delegate { log.Add("List"); };
            tools.ButtonSeek += delegate { log.Add("Seek"); };
            tools.ButtonPrint += delegate { log.Add("Print"); };
            tools.ButtonOutPut += delegate { log.Add("OutPut"); };
            tools.ButtonFilter += delegate { log.Add("Filter"); };
            // Eight controls only: this toolbar has no Save or Esc buttons.
            Assert.AreEqual(8, tools.Controls.Count);
            // Starting from NON shows that the Add click itself switches the mode to ADD.
            tools.EditMode = "NON";
            foreach (Control b in new Control[] { tools.btnAdd, tools.btnEdit, tools.btnDelete, tools.btnSeek, tools.btnFind, tools.btnPrint, tools.btnOutput, tools.btnFilter })
            {
                TestUtil.Raise(b, "OnClick", EventArgs.Empty);
            }
            Assert.AreEqual("Add ADD|Edit EDIT|Delete|List|Seek|Print|OutPut|Filter", string.Join("|", log.ToArray()));
            Assert.AreEqual("EDIT", tools.EditMode);
            frm.Dispose();
        }

        [Test]
        public void ToolsMainResetEnabledFollowsTheRights()
        {
            ToolsMain tools = new ToolsMain();
            Form frm = TestUtil.Host(tools);
            int adds = 0;
            tools.ButtonAdd += delegate { adds++; };
            // The click comes before ResetEnabled, so no stored rights exist yet.
            TestUtil.Raise(tools.btnAdd, "OnClick", EventArgs.Empty);
            Assert.AreEqual(1, adds, "a click before any ResetEnabled still raises ButtonAdd");

            userRights rights = Rights();
            rights.ResetFunciton("F01");
            tools.ResetEnabled(rights.userRight);
            Assert.IsTrue(tools.btnAdd.Enabled && tools.btnPrint.Enabled);
            Assert.IsFalse(tools.btnEdit.Enabled || tools.btnDelete.Enabled || tools.btnOutput.Enabled || tools.btnSeek.Enabled || tools.btnFind.Enabled);
            // Save, Esc and Filter stay enabled even though F01 grants no edit or output rights.
            Assert.IsTrue(tools.btnSave.Enabled && tools.btnEsc.Enabled && tools.btnFilter.Enabled);

            // 新增按钮用保存的权限再设一次
            rights.ResetFunciton("F02");
            // rights now points at F02, where edit is allowed. btnEdit turning disabled again
            // therefore shows that the click reused the F01 rights given to ResetEnabled, not the
            // live row.
            tools.btnEdit.Enabled = true;
            TestUtil.Raise(tools.btnAdd, "OnClick", EventArgs.Empty);
            Assert.IsFalse(tools.btnEdit.Enabled);
            frm.Dispose();
        }

        [Test]
        public void ToolsMain8ButtonsResetEnabledFollowsTheRights()
        {
            ToolsMain8Buttons tools = new ToolsMain8Buttons();
            Form frm = TestUtil.Host(tools);
            int adds = 0;
            tools.ButtonAdd += delegate { adds++; };
            TestUtil.Raise(tools.btnAdd, "OnClick", EventArgs.Empty);
            Assert.AreEqual(1, adds);

            userRights rights = Rights();
            rights.ResetFunciton("F01");
            tools.ResetEnabled(rights.userRight);
            // On this toolbar, Filter is also enabled under F01.
            Assert.IsTrue(tools.btnAdd.Enabled && tools.btnPrint.Enabled && tools.btnFilter.Enabled);
            Assert.IsFalse(tools.btnEdit.Enabled || tools.btnDelete.Enabled || tools.btnOutput.Enabled || tools.btnSeek.Enabled || tools.btnFind.Enabled);
            frm.Dispose();
        }
    }
}
