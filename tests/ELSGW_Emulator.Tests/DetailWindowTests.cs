using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ELSGW_Emulator.Tests
{
    /// <summary>
    /// Double-clicking a logged row opens the packet's detail window: rows get into the grids the
    /// real way (the peer sends to the running emulator, or the emulator sends), the row is made
    /// current and the grid's own double-click handler runs.
    /// </summary>
    public class DetailWindowTests : MainFormTest
    {
        // Each packet has exactly one bad field; its cell is the only red one.
        [Theory]
        [InlineData("1730 0014 01 01 11 01 00000000  01 12 0005 01 01 20 00 0003 0005 00 05 00 00 00 07 00 00",
            typeof(Form_SingleFloor), "dgv_data1", 8, "0005", "dgv_data2", 1)]                 // destination door 05
        [InlineData("1730 0018 01 01 11 01 00000000  02 15 0005 01 01 20 00 0003 0000 00 00 00 05 00 07 02 01  0A0B 0C 00",
            typeof(Form_MultiFloor), "dgv_data3", 0, "0A0B", "dgv_data2", 3)]                  // non-stop 05
        [InlineData("1730 0008 01 01 12 01 00000000  0F 06 0001 01 00 00 00",
            typeof(Form_FloorUnlock), "dgv_data1", 3, "01", "dgv_data1", 2)]                   // device number 1
        [InlineData("1730 0010 01 01 11 01 00000000  42 0E 01 01 01 00 00 05 00 09 02 00  0304 0100",
            typeof(Form_ServiceFloorRequest), "dgv_data2", 0, "0304", "dgv_data1", 7)]         // side 05
        [InlineData("1730 0008 FF FF 11 21 00000000  F1 06 00 05 00 00 00 00",
            typeof(Form_HeartBeat), "dgv_header", 5, "21", "dgv_data1", 3)]                    // elevator data 1 without to-ele data
        [InlineData("1730 0008 01 01 11 01 00000000  4F 03 AABBCC 000100",
            typeof(Form_GeneralPkt), "dgv_data1", 2, "AABBCC", "dgv_data1", 3)]                // padding not zero
        public void ReceivedRowOpensItsWindowWithTheBadFieldRed(string packet, Type window, string grid, int col, string shown, string redGrid, int redCol)
        {
            main.Start();
            peer.Send(packet);
            Form form = OpenFromRow(main.ReceiveGrid, "dtGridSEACtoELSGW_CellDoubleClick", packet.Replace(" ", "").Substring(24, 2));

            Assert.IsType(window, form);
            Assert.Equal(shown, Grid(form, grid).Rows[0].Cells[col].Value);
            Assert.Equal(new[] { redGrid + "[" + redCol + "]" }, RedCells(form));
        }

        // Sent rows are shown unchecked: no cell is red.
        [Theory]
        [InlineData(null, "F3", typeof(Form_PowerOn), "dgv_data1", 3, "FF")]
        [InlineData("tmrEleState_Tick", "91", typeof(Form_OperationStatus), "dgv_data1", 3, "0F")]
        [InlineData("tmrHeartBeat_Tick", "F1", typeof(Form_HeartBeat), "dgv_header", 1, "0008")]
        [InlineData("SendTimeInfoData", "F2", typeof(Form_TimeInfo), "dgv_data1", 2, "24")]
        [InlineData("btnEleCallInfoSend_B1_Click", "C3", typeof(Form_ElevatorCallInfo), "dgv_data1", 1, "0A")]
        [InlineData("btnSendSmphnInfo_B1_Click", "A2", typeof(Form_SmartphoneInfo), "dgv_header", 2, "22")]
        [InlineData("btnGeneralPktSnd_B1_Click", "CF", typeof(Form_GeneralPkt), "dgv_data1", 3, "0000")]
        public void SentRowOpensItsWindow(string send, string command, Type window, string grid, int col, string shown)
        {
            foreach (string feature in new[] { "chkEleCallInfoEffective", "chkSmphnInfoEffective", "chkGeneralPktEffective" })
                main.Get<CheckBox>(feature).Checked = true;   // enables their Send buttons
            main.Start();   // sends the power-on (0xF3)
            if (send == "SendTimeInfoData")
                main.Call(send, new DateTime(2024, 5, 6, 7, 8, 0));   // what the time tick sends at second 0
            else if (send != null)
                main.Click(send);
            Form form = OpenFromRow(main.SendGrid, "dtGridELSGWtoSEAC_CellDoubleClick", command);

            Assert.IsType(window, form);
            Assert.Equal(shown, Grid(form, grid).Rows[0].Cells[col].Value);
            Assert.Empty(RedCells(form));
        }

        /// <summary>Makes the newest row with the command current, double-clicks it and returns the window it opened.</summary>
        Form OpenFromRow(DataGridView grid, string handler, string command)
        {
            DataGridViewRow row = null;
            for (int i = 0; i < 10 && row == null; i++)
            {
                main.Refresh();
                row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[6].Value.ToString().StartsWith("[" + command + "]"));
            }
            Assert.NotNull(row);
            grid.CurrentCell = row.Cells[0];
            main.Call(handler, grid, new DataGridViewCellEventArgs(0, row.Index));
            MainForm.Pump(50);
            Assert.Empty(main.Messages);
            return MainForm.OtherWindows().Single(f => f.Visible);
        }

        static DataGridView Grid(Form form, string name)
        {
            return (DataGridView)form.Controls.Find(name, true).Single();
        }

        static List<string> RedCells(Form form)
        {
            return (from name in new[] { "dgv_header", "dgv_data1", "dgv_data2", "dgv_data3" }
                    from DataGridView g in form.Controls.Find(name, true)
                    from DataGridViewCell c in g.Rows[0].Cells
                    where c.Style.BackColor == Color.Red
                    select name + "[" + c.ColumnIndex + "]").ToList();
        }
    }
}
