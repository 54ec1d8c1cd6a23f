/*
 * Shows one floor-unlock packet, read from the PacketAnalyze handed to the constructor, as two
 * read-only grids: one row for the packet header and one for the command data, with each field
 * formatted as fixed-width hex. After the rows are inserted, the result of each field's Chk method
 * is applied, and a cell whose check returns false turns red. The window title comes from the
 * COMMAND limit list when the floor-unlock command is found there.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_FloorUnlock : Form
    {
        private PacketAnalyze AnalyzeData;
        /// <summary>
        /// Used only to look up the window title. Command.Val and Command.Name are read as parallel
        /// lists.
        /// </summary>
        private LimitValue DataLimit;
        //
        public Form_FloorUnlock(PacketAnalyze pktData)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
        }

        private void Form_FloorUnlock_Load(object sender, EventArgs e)
        {
            // The window can shrink and scroll, but never grow past its designed size.
            MaximumSize = Size;
            //
            if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_FLOOR_UNLOCK) >= 0)
            {
                // The name is taken at the same index where the value sits in Command.Val, so both
                // lists must stay aligned. If the value is missing, the designer title stays.
                this.Text = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_FLOOR_UNLOCK));
            }

            // Read once at load, so later changes to AnalyzeData do not show in an open form.
            FloorUnlock dat = AnalyzeData.FloorUnlockData;

            // Values follow the column order; the four reserve bytes join into one cell.
            dgv_header.Rows.Insert(0, dat.Identifier.ToString("X4")
                    , dat.DataLength.ToString("X4")
                    , dat.DstDevType.ToString("X2")
                    , dat.DstDevNumber.ToString("X2")
                    , dat.SrcDevType.ToString("X2")
                    , dat.SrcDevNumber.ToString("X2")
                    , Common.ToHexString(dat.HeaderReserve, 4));
            // The checks are called on FloorUnlock, so its hiding Chk methods run, not HeaderData's.
            SetDataGridCellRed(dgv_header, 0, 0, dat.ChkIDcode());
            SetDataGridCellRed(dgv_header, 0, 1, dat.ChkDataLength());
            SetDataGridCellRed(dgv_header, 0, 2, dat.ChkDstDevType());
            SetDataGridCellRed(dgv_header, 0, 3, dat.ChkDstDevNumber());
            SetDataGridCellRed(dgv_header, 0, 4, dat.ChkSrcDevType());
            SetDataGridCellRed(dgv_header, 0, 5, dat.ChkSrcDevNumber());
            SetDataGridCellRed(dgv_header, 0, 6, dat.ChkHeaderReserve());
            //
            dgv_header.Enabled = false;
            // Clearing CurrentCell after disabling the grid leaves no cell marked as current.
            dgv_header.CurrentCell = null;

            // The cell indexes passed to SetDataGridCellRed below follow this insertion order. For
            // example, Reserve1 is column 5 and Reserve2 is column 6.
            dgv_data1.Rows.Insert(0, dat.CmndNumber.ToString("X2")
                    , dat.CmndLength.ToString("X2")
                    , dat.DevNumber.ToString("X4")
                    , dat.Continuous.ToString("X2")
                    , dat.Urgent.ToString("X2")
                    , dat.Reserve1.ToString("X2")
                    , dat.Reserve2.ToString("X2"));
            // The command number has no check of its own.
            SetDataGridCellRed(dgv_data1, 0, 1, dat.ChkCmndLength());
            SetDataGridCellRed(dgv_data1, 0, 2, dat.ChkDevNumber());
            SetDataGridCellRed(dgv_data1, 0, 3, dat.ChkContinuous());
            SetDataGridCellRed(dgv_data1, 0, 4, dat.ChkUrgent());
            // The argument picks which reserve byte to check, so 1 maps to column 5 and 2 maps to
            // column 6.
            SetDataGridCellRed(dgv_data1, 0, 5, dat.ChkReserve(1));
            SetDataGridCellRed(dgv_data1, 0, 6, dat.ChkReserve(2));
            //
            dgv_data1.Enabled = false;
            dgv_data1.CurrentCell = null;
        }

        /// <summary>
        /// Only a false result paints the cell. A true result leaves the cell's colour as it is and
        /// never clears a red set earlier. The row and cell indexes must exist in the grid.
        /// </summary>
        private void SetDataGridCellRed(DataGridView dtGridView, int row, int cell, bool setval)
        {
            if (!(setval))
            {
                dtGridView.Rows[row].Cells[cell].Style.BackColor = System.Drawing.Color.Red;
            }
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
