/*
 * Shows one heartbeat packet from the shared PacketAnalyze as two read-only rows of hex text: the
 * packet header in dgv_header and the command bytes in dgv_data1. The constructor only stores the
 * packet source and the grid kind. The Load handler does the rest: it sets the title from the
 * command list, fills both grids, and, for a received packet, paints red each cell whose check
 * returns false.
 */
using System;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_HeartBeat : Form
    {
        public const int LL_RCV_HEART_BEAT = 0;   // row from the receive grid
        public const int LL_SND_HEART_BEAT = 1;   // row from the send grid
        //
        private PacketAnalyze AnalyzeData;
        private LimitValue DataLimit;
        /// <summary>
        /// Only LL_RCV_HEART_BEAT turns on the checks, so any other value is shown like a sent
        /// packet.
        /// </summary>
        private int GridKind;
        //
        public Form_HeartBeat(PacketAnalyze pktData, int intGridKind)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
            this.GridKind = intGridKind;
        }

        private void Form_HeartBeat_Load(object sender, EventArgs e)
        {
            HeartBeat hb = AnalyzeData.HeartBeatData;
            // Caps the window at its size when loading, so it cannot be enlarged past the grids.
            MaximumSize = Size;
            // If 0xF1 is absent from the COMMAND list, the designer title stays.
            int idx = DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_HEARTBEAT);
            if (idx >= 0)
            {
                this.Text = DataLimit.Command.Name[idx];
            }

            // Values follow the column order; byte arrays show as one hex string, e.g. "00000000".
            dgv_header.Rows.Insert(0, hb.Identifier.ToString("X4"), hb.DataLength.ToString("X4"), hb.DstDevType.ToString("X2"), hb.DstDevNumber.ToString("X2"),
                hb.SrcDevType.ToString("X2"), hb.SrcDevNumber.ToString("X2"), Common.ToHexString(hb.HeaderReserve, 4));
            // Each byte shows as two hex digits, e.g. 5 as "05", and header words as four, e.g. 26
            // as "001A". Column 0 (CmndNumber) gets no check below, so it never turns red.
            dgv_data1.Rows.Insert(0, hb.CmndNumber.ToString("X2"), hb.CmndLength.ToString("X2"), hb.ToEleData.ToString("X2"), hb.EleData1.ToString("X2"),
                hb.EleData2.ToString("X2"), hb.Reserve1.ToString("X2"), hb.Reserve2.ToString("X2"), hb.Reserve3.ToString("X2"));

            // Only a received packet is checked, with the same checks as CheckHeartBeatData, one cell each.
            if (GridKind == LL_RCV_HEART_BEAT)
            {
                SetDataGridCellRed(dgv_header, 0, 0, hb.ChkIDcode());
                SetDataGridCellRed(dgv_header, 0, 1, hb.ChkDataLength());
                SetDataGridCellRed(dgv_header, 0, 2, hb.ChkDstDevType());
                SetDataGridCellRed(dgv_header, 0, 3, hb.ChkDstDevNumber());
                SetDataGridCellRed(dgv_header, 0, 4, hb.ChkSrcDevType());
                SetDataGridCellRed(dgv_header, 0, 5, hb.ChkSrcDevNumber());
                SetDataGridCellRed(dgv_header, 0, 6, hb.ChkHeaderReserve());
                SetDataGridCellRed(dgv_data1, 0, 1, hb.ChkCmndLength());
                SetDataGridCellRed(dgv_data1, 0, 2, hb.ChkToEleData());
                SetDataGridCellRed(dgv_data1, 0, 3, hb.ChkEleData1());
                SetDataGridCellRed(dgv_data1, 0, 4, hb.ChkEleData2());
                // Indexes 0, 1 and 2 are checked against columns 5, 6 and 7, which hold Reserve1,
                // Reserve2 and Reserve3.
                SetDataGridCellRed(dgv_data1, 0, 5, hb.ChkHBReserve(0));
                SetDataGridCellRed(dgv_data1, 0, 6, hb.ChkHBReserve(1));
                SetDataGridCellRed(dgv_data1, 0, 7, hb.ChkHBReserve(2));
            }
            // Disabling the grids and clearing CurrentCell leaves no cell drawn as selected and
            // blocks editing.
            dgv_header.Enabled = false;
            dgv_header.CurrentCell = null;
            dgv_data1.Enabled = false;
            dgv_data1.CurrentCell = null;
        }

        /// <summary>
        /// Paints one cell red when its check failed (setval false). A passing check leaves the
        /// style untouched, so nothing here resets a red cell.
        /// </summary>
        private void SetDataGridCellRed(DataGridView dtGridView, int row, int cell, bool setval)
        {
            if (!setval)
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
