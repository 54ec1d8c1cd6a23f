using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELSGW_Emulator.Tests
{
    /// <summary>
    /// The per-bank floor data form (ToSelectForm) that call info (0xC3) carries, opened from the
    /// main window and edited through its own controls.
    /// </summary>
    public class FloorDataTests : MainFormTest
    {
        [Fact]
        public void FloorDataSetInBank1FormIsSentInCallInfo()
        {
            main.Get<CheckBox>("chkEleCallInfoEffective").Checked = true;   // enables the Floor Data and Send buttons
            main.Click("btnEleCallInfoFloorData_B1_Click");
            ToSelectForm form = MainForm.OtherWindows().OfType<ToSelectForm>().Single();
            Assert.Equal("FloorData [Bank 1]", form.Text);
            DataGridView front = Find<DataGridView>(form, "dgvFront"), rear = Find<DataGridView>(form, "dgvRear");

            Find<NumericUpDown>(form, "nudFront").Value = 2;
            Find<NumericUpDown>(form, "nudRear").Value = 1;
            ClickBit(form, front, 0, 1);      // bit 7
            ClickBit(form, front, 0, 8);      // bit 0: front floor 1 = 0x81
            EditHex(form, front, 1, "a5");    // front floor 2
            EditHex(form, rear, 0, "3c");     // rear floor 1
            EditHex(form, front, 2, "77");    // row 3 is beyond the length: locked, not taken
            Assert.Equal(new[] { "81", "A5", "00" }, Enumerable.Range(0, 3).Select(r => front.Rows[r].Cells[0].Value));

            form.Close();
            MainForm.Pump(50);
            Assert.False(form.Visible);
            main.Click("btnEleCallInfoFloorData_B1_Click");
            Assert.Same(form, MainForm.OtherWindows().OfType<ToSelectForm>().Single(f => f.Visible));
            Assert.Equal("A5", front.Rows[1].Cells[0].Value);

            main.Start();
            main.Click("btnEleCallInfoSend_B1_Click");
            var callInfo = peer.ReceiveCommand(0xC3);
            // 24 fixed bytes, front 81 A5, rear 3C, one byte of padding to 28.
            Assert.Equal(new[] { "17 30 00 10 11 FF 01 01 00 00 00 00 C3 0D 01 01 01 00 00 01 00 00 02 01 81 A5 3C 00" },
                callInfo.Select(TestPeer.ToHex));
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Handler(Form form, string name, params object[] args)
        {
            typeof(ToSelectForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>A click on a bit cell, as the grid raises it.</summary>
        static void ClickBit(Form form, DataGridView grid, int row, int col)
        {
            grid.CurrentCell = grid.Rows[row].Cells[col];
            Handler(form, "dgv_CellClick", grid, new DataGridViewCellEventArgs(col, row));
        }

        /// <summary>Types into the hex cell and ends the edit, as a user does; a locked row does not edit.</summary>
        static void EditHex(Form form, DataGridView grid, int row, string hex)
        {
            grid.CurrentCell = grid.Rows[row].Cells[0];
            if (!grid.BeginEdit(true))
                return;
            grid.EditingControl.Text = hex;
            grid.EndEdit();
        }
    }
}
