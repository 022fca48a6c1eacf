/*
 * Adds, edits and deletes customers, suppliers and departments through FrmXgdw, the form type
 * chosen by its argument 0, 1 or 2. The results are checked in tb_02 and in the dll.FrmSelectXgdw
 * picker opened with the same type. Add fills in a new record and saves it. InPicker reports
 * whether a name is among the picker's rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class RelatedUnitTests
    {
        public RelatedUnitTests(Database db) { }

        /// <summary>
        /// Clicks add, sets name and phone, then saves; the record just saved stays on the form,
        /// which the edit and delete tests rely on.
        /// </summary>
        static void Add(Form f, string mc, string dh)
        {
            Ui.Click(f, "btAdd_Click");
            Ui.Field<TextBox>(f, "txtMc").Text = mc;
            Ui.Field<TextBox>(f, "txtDh").Text = dh;
            Ui.Click(f, "btSave_Click");
        }

        static bool InPicker(int lx, string mc)
        {
            using (var p = new dll.FrmSelectXgdw(lx, ""))
            {
                p.Show();
                // Reads the DataTable bound to the picker grid rather than the grid cells,
                // comparing s01 with the name.
                foreach (DataRow r in ((DataTable)Ui.Field<DataGridView>(p, "Dgv").DataSource).Rows) if (r["s01"].ToString() == mc) return true;
                return false;
            }
        }

        [Fact]
        public void AddCustomerSupplierDepartment_AppearInPicker()
        {
            string[] mc = { "客户廿一", "供应商廿一", "部门廿一" };
            // lx picks both the form type and the picker type, and indexes the names array.
            for (int lx = 0; lx < 3; lx++)
                using (var f = new Inventory.UI.FrmXgdw(lx))
                {
                    f.Show();
                    Add(f, mc[lx], "12345");
                    Assert.True(InPicker(lx, mc[lx]));
                }
            // A unit added through the type-1 form is stored with i01 = 1.
            Assert.Equal(1, Sub.GetOneInt("select i01 from tb_02 where s01=N'供应商廿一'"));
        }

        [Fact]
        public void EditCustomer_SavesChanges()
        {
            using (var f = new Inventory.UI.FrmXgdw(0))
            {
                f.Show();
                Add(f, "客户廿一改前", "1");
                // Changing the fields and saving again updates the same record, so afterwards the
                // picker shows only the new name.
                Ui.Field<TextBox>(f, "txtMc").Text = "客户廿一改后";
                Ui.Field<TextBox>(f, "txtDh").Text = "888";
                Ui.Click(f, "btSave_Click");
            }
            Assert.Equal("888", Sub.GetOneStr("select s03 from tb_02 where s01=N'客户廿一改后'"));
            Assert.True(InPicker(0, "客户廿一改后"));
            Assert.False(InPicker(0, "客户廿一改前"));
        }

        [Fact]
        public void DeleteSupplier_LeavesPicker()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.FrmXgdw(1))
            {
                f.Show();
                Add(f, "供应商廿一删", "2");
                // Delete acts on the record just added; the confirmation is answered by
                // AnswerMessageBoxes.
                Ui.Click(f, "btDel_Click");
            }
            Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_02 where s01=N'供应商廿一删'"));
            Assert.False(InPicker(1, "供应商廿一删"));
        }
    }
}
