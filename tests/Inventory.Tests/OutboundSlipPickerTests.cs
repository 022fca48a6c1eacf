/*
 * Checks that the outbound slip form's picker buttons open their dialogs and copy the chosen row
 * back into the slip. The button handler opens the dialog modally, so PickInDialog arms a timer
 * first that acts inside the dialog's message loop. Forms, fields and handlers are reached by
 * reflection.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class OutboundSlipPickerTests
    {
        public OutboundSlipPickerTests(Database db) { }

        /// <summary>
        /// Covers public and non-public instance members, so private controls and handlers can be
        /// read and invoked.
        /// </summary>
        const BindingFlags NP = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        // 调用方以模态打开选择窗体；在它的消息循环里选中 col 列为 val 的行并点确定
        static void PickInDialog(Type dlg, string col, string val)
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Polls every 100 ms for the first open form of the dialog type, and stops on the
                // first hit so the pick happens once.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(dlg.IsInstanceOfType);
                if (f == null) return;
                t.Stop();
                var g = (DataGridView)dlg.GetField("Dgv", NP).GetValue(f);
                // Every row is set selected or unselected, so only rows whose col text equals val
                // are selected when btOk_Click is invoked with a null sender.
                foreach (DataGridViewRow r in g.Rows) r.Selected = r.Cells[col].Value.ToString() == val;
                dlg.GetMethod("btOk_Click", NP).Invoke(f, new object[] { null, EventArgs.Empty });
            };
            t.Start();
        }

        static Inventory.UI.OutboundOrderForm OpenOutbound()
        {
            var f = new Inventory.UI.OutboundOrderForm();
            f.Show();
            // Pumps pending window messages so the newly shown form has processed them before the
            // test uses it.
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void UnitPicker_PicksDepartmentIntoOutboundSlip()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_02 (s01,i01,i99) values ('一车间',2,0)", "insert into tb_02 (s01,i01,i99) values ('客户甲',0,0)" });
            var f = OpenOutbound();
            PickInDialog(typeof(dll.FrmSelectXgdw), "mc", "一车间");
            typeof(Inventory.UI.OutboundOrderForm).GetMethod("btn_Select_Click", NP).Invoke(f, new object[] { null, EventArgs.Empty });
            Assert.Equal("一车间", ((Control)typeof(Inventory.UI.OutboundOrderForm).GetField("PartnerCombo", NP).GetValue(f)).Text);
            f.Close();
        }

        [Fact]
        public void ItemPicker_PicksBomItemIntoOutboundSlip()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s03,s05,i05,i99) values ('CP01','成品','大','台',1,0)", "insert into tb_01 (s01,s02,s03,s05,i05,i99) values ('LJ01','零件','小','个',0,0)" });
            var f = OpenOutbound();
            PickInDialog(typeof(MiNiCK.UI.FrmSelectHP), "bm", "CP01");
            typeof(Inventory.UI.OutboundOrderForm).GetMethod("btcpbcp_Click", NP).Invoke(f, new object[] { null, EventArgs.Empty });
            Assert.Equal("CP01", ((Control)typeof(Inventory.UI.OutboundOrderForm).GetField("ProductCodeBox", NP).GetValue(f)).Text);
            f.Close();
        }
    }
}
