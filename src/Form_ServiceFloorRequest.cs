/*
 * Shows one already-parsed service floor request packet as read-only hex text in four grids: the
 * packet header, the fixed command fields, the setting floors, and the effective floors with
 * padding. The constructor only stores the PacketAnalyze, so it must already hold parsed
 * ServFlrReqData when the form loads. The Load handler then fills each grid and calls
 * SetDataGridCellRed with each field's check result, painting failed cells red.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_ServiceFloorRequest : Form
    {
        /// <summary>
        /// Supplies the parsed packet; it is read only in the Load handler.
        /// </summary>
        private PacketAnalyze AnalyzeData;
        /// <summary>
        /// Used here only to look up the window title for the command code.
        /// </summary>
        private LimitValue DataLimit;
        //
        public Form_ServiceFloorRequest(PacketAnalyze pktData)
        {
            // Must run first so that the grids and columns exist before Load inserts rows into
            // them.
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
        }

        private void Form_ServiceFloorRequest_Load(object sender, EventArgs e)
        {
            // The window can shrink and scroll, but never grow past its designed size.
            MaximumSize = Size;
            //
            if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SERVICE_FLR_REQ) >= 0)
            {
                // Name and Val are read as parallel lists, so the index of the code in Val picks
                // its display name; if the code is absent, the designer title stays.
                this.Text = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SERVICE_FLR_REQ));
            }

            ServiceFloorRequest dat = AnalyzeData.ServFlrReqData;

            // Values follow the column order; the four reserve bytes join into one cell.
            dgv_header.Rows.Insert(0, dat.Identifier.ToString("X4")
                    , dat.DataLength.ToString("X4")
                    , dat.DstDevType.ToString("X2")
                    , dat.DstDevNumber.ToString("X2")
                    , dat.SrcDevType.ToString("X2")
                    , dat.SrcDevNumber.ToString("X2")
                    , Common.ToHexString(dat.HeaderReserve, 4));
            // Called on ServiceFloorRequest, so its hiding Chk methods run where it has them.
            SetDataGridCellRed(dgv_header, 0, 0, dat.ChkIDcode());
            SetDataGridCellRed(dgv_header, 0, 1, dat.ChkDataLength());
            SetDataGridCellRed(dgv_header, 0, 2, dat.ChkDstDevType());
            SetDataGridCellRed(dgv_header, 0, 3, dat.ChkDstDevNumber());
            SetDataGridCellRed(dgv_header, 0, 4, dat.ChkSrcDevType());
            SetDataGridCellRed(dgv_header, 0, 5, dat.ChkSrcDevNumber());
            // Column 6 holds all four header reserve bytes, so this one check colours the whole
            // joined cell.
            SetDataGridCellRed(dgv_header, 0, 6, dat.ChkHeaderReserve());
            //
            dgv_header.Enabled = false;
            // Disabling the grid and clearing the current cell leaves no selection highlight on
            // row 0 that could hide a red cell.
            dgv_header.CurrentCell = null;

            // The twelve values fill the twelve columns in order; X2 pads each byte to two digits,
            // so 5 becomes "05".
            dgv_data1.Rows.Insert(0, dat.CmndNumber.ToString("X2")
                    , dat.CmndLength.ToString("X2")
                    , dat.SubCommand.ToString("X2")
                    , dat.ServiceKind.ToString("X2")
                    , dat.EleNumber.ToString("X2")
                    , dat.Reserve1.ToString("X2")
                    , dat.Reserve2.ToString("X2")
                    , dat.ServFlrSide.ToString("X2")
                    , dat.Reserve3.ToString("X2")
                    , dat.SeqNumber.ToString("X2")
                    , dat.FloorLen.ToString("X2")
                    , dat.Reserve4.ToString("X2"));
            // The command and sequence numbers have no check of their own.
            SetDataGridCellRed(dgv_data1, 0, 1, dat.ChkCmndLength());
            SetDataGridCellRed(dgv_data1, 0, 2, dat.ChkSubCommand());
            SetDataGridCellRed(dgv_data1, 0, 3, dat.ChkServiceKind());
            SetDataGridCellRed(dgv_data1, 0, 4, dat.ChkServFlrEleNum());
            SetDataGridCellRed(dgv_data1, 0, 5, dat.ChkReserve(1));
            SetDataGridCellRed(dgv_data1, 0, 6, dat.ChkReserve(2));
            SetDataGridCellRed(dgv_data1, 0, 7, dat.ChkServFlrSide());
            SetDataGridCellRed(dgv_data1, 0, 8, dat.ChkReserve(3));
            // ChkReserve takes the reserve's ordinal 1 to 4, not the column index, so reserve 4
            // sits in column 11.
            SetDataGridCellRed(dgv_data1, 0, 10, dat.ChkFloorLen());
            SetDataGridCellRed(dgv_data1, 0, 11, dat.ChkReserve(4));
            //
            dgv_data1.Enabled = false;
            dgv_data1.CurrentCell = null;

            // The floor arrays stay unallocated when Analyze stops early; only the PaddingLen
            // bytes that were on the wire are shown.
            dgv_data2.Rows.Insert(0, Common.ToHexString(dat.SettingFloor, dat.FloorLen));
            // The setting floor cell gets no check, so it never turns red.
            dgv_data2.Enabled = false;
            dgv_data2.CurrentCell = null;

            // The floor arrays use FloorLen as their length and the padding uses PaddingLen, so
            // each cell can differ in size.
            dgv_data3.Rows.Insert(0, Common.ToHexString(dat.EffectiveFloor, dat.FloorLen)
                    , Common.ToHexString(dat.Padding, dat.PaddingLen));
            SetDataGridCellRed(dgv_data3, 0, 1, dat.ChkPadding());
            //
            dgv_data3.Enabled = false;
            dgv_data3.CurrentCell = null;
        }

        /// <summary>
        /// Only paints a cell when the check fails and never resets the colour, so a cell that
        /// passes keeps the Window colour from the default cell style.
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
            // Closing is the only action this form offers; nothing is written back to the packet.
            Close();
        }
    }
}
