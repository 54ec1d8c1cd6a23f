/*
 * Displays one single-floor packet, read-only, in three grids: the header, then two rows of data
 * fields. Load formats each field as hex and inserts it as row 0 of its grid. It then runs the
 * matching check and turns that cell red when the check returns false. The form title comes from
 * the LimitValue command table when it lists the single-floor command. The constructor only stores
 * the analysed packet, so the grids are filled when the form loads.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_SingleFloor : Form
    {
        /// <summary>
        /// Supplies the packet through its SingleFloorData; it is held from the constructor until
        /// Load reads it.
        /// </summary>
        private PacketAnalyze AnalyzeData;
        private LimitValue DataLimit;
        //
        public Form_SingleFloor(PacketAnalyze pktData)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
        }

        private void Form_SingleFloor_Load(object sender, EventArgs e)
        {
            // Fixing MaximumSize at the current size stops the user from enlarging the form beyond
            // its designed layout.
            MaximumSize = Size;
            //
            if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SINGLE_FLOOR) >= 0)
            {
                // Val and Name are used as parallel lists, so the command's position in Val picks
                // the title at the same position in Name. For example, index 2 selects Name's
                // third entry; when the command is absent, the designer title stays.
                this.Text = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SINGLE_FLOOR));
            }

            // Typed as SingleFloor so the Chk* calls reach its own methods, which hide HeaderData's.
            SingleFloor pkt = AnalyzeData.SingleFloorData;

            // Cells are inserted in column order, and the red marking below addresses them by that
            // index. Four-digit fields use "X4", byte fields use "X2", and HeaderReserve goes
            // through Common.ToHexString with 4.
            dgv_header.Rows.Insert(0, pkt.Identifier.ToString("X4")
                    , pkt.DataLength.ToString("X4")
                    , pkt.DstDevType.ToString("X2")
                    , pkt.DstDevNumber.ToString("X2")
                    , pkt.SrcDevType.ToString("X2")
                    , pkt.SrcDevNumber.ToString("X2")
                    , Common.ToHexString(pkt.HeaderReserve, 4));
            SetDataGridCellRed(dgv_header, 0, 0, pkt.ChkIDcode());
            SetDataGridCellRed(dgv_header, 0, 1, pkt.ChkDataLength());
            SetDataGridCellRed(dgv_header, 0, 2, pkt.ChkDstDevType());
            SetDataGridCellRed(dgv_header, 0, 3, pkt.ChkDstDevNumber());
            SetDataGridCellRed(dgv_header, 0, 4, pkt.ChkSrcDevType());
            SetDataGridCellRed(dgv_header, 0, 5, pkt.ChkSrcDevNumber());
            SetDataGridCellRed(dgv_header, 0, 6, pkt.ChkHeaderReserve());
            // Disabling the grid and clearing CurrentCell leaves no selected cell, so no cell
            // shows the selection colour in place of its red background.
            dgv_header.Enabled = false;
            dgv_header.CurrentCell = null;

            // CmndNumber and SeqNumber have no check, as in CheckSingleFloorData.
            dgv_data1.Rows.Insert(0, pkt.CmndNumber.ToString("X2")
                    , pkt.CmndLength.ToString("X2")
                    , pkt.DevNumber.ToString("X4")
                    , pkt.VerifyType.ToString("X2")
                    , pkt.VerifyLocation.ToString("X2")
                    , pkt.HallCallBtn.ToString("X2")
                    , pkt.Reserve1.ToString("X2")
                    , pkt.GettingFloor.ToString("X4")
                    , pkt.DstFloor.ToString("X4"));
            // Column 0 holds CmndNumber, so the checks start at index 1.
            SetDataGridCellRed(dgv_data1, 0, 1, pkt.ChkCmndLength());
            SetDataGridCellRed(dgv_data1, 0, 2, pkt.ChkDevNumber());
            SetDataGridCellRed(dgv_data1, 0, 3, pkt.ChkVerifyType());
            SetDataGridCellRed(dgv_data1, 0, 4, pkt.ChkVerifyLocation());
            SetDataGridCellRed(dgv_data1, 0, 5, pkt.ChkHallCallBtn());
            SetDataGridCellRed(dgv_data1, 0, 6, pkt.ChkReserve(1));
            SetDataGridCellRed(dgv_data1, 0, 7, pkt.ChkGettingFloor());
            SetDataGridCellRed(dgv_data1, 0, 8, pkt.ChkDstFloor());
            dgv_data1.Enabled = false;
            dgv_data1.CurrentCell = null;

            dgv_data2.Rows.Insert(0, pkt.GettingDoor.ToString("X2")
                    , pkt.DstDoor.ToString("X2")
                    , pkt.EleCallAttr.ToString("X2")
                    , pkt.NonStop.ToString("X2")
                    , pkt.CallRegMode.ToString("X2")
                    , pkt.SeqNumber.ToString("X2")
                    , pkt.Reserve2.ToString("X2")
                    , pkt.Reserve3.ToString("X2"));
            SetDataGridCellRed(dgv_data2, 0, 0, pkt.ChkGettingDoor());
            SetDataGridCellRed(dgv_data2, 0, 1, pkt.ChkDstDoor());
            SetDataGridCellRed(dgv_data2, 0, 2, pkt.ChkEleCallAttr());
            SetDataGridCellRed(dgv_data2, 0, 3, pkt.ChkNonStop());
            SetDataGridCellRed(dgv_data2, 0, 4, pkt.ChkCallRegMode());
            // Column 5 (SeqNumber) is skipped. The ChkReserve argument chooses which reserve field
            // is checked: 2 for column 6 and 3 for column 7.
            SetDataGridCellRed(dgv_data2, 0, 6, pkt.ChkReserve(2));
            SetDataGridCellRed(dgv_data2, 0, 7, pkt.ChkReserve(3));
            dgv_data2.Enabled = false;
            dgv_data2.CurrentCell = null;
        }

        /// <summary>
        /// Only sets red and never resets it, so a passing check leaves the cell's default style.
        /// Row and cell are zero-based indices into the grid.
        /// </summary>
        private void SetDataGridCellRed(DataGridView dtGridView, int row, int cell, bool setval)
        {
            if (!(setval))
            {
                dtGridView.Rows[row].Cells[cell].Style.BackColor = Color.Red;
            }
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
