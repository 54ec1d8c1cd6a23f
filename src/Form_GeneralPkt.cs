using System;
using System.Linq;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_GeneralPkt : Form
    {
        public const int LL_RCV_GENERAL_PKT = 0x4F;   // row from the receive grid
        public const int LL_SND_GENERAL_PKT = 0xCF;   // row from the send grid
        //
        private PacketAnalyze AnalyzeData;
        private LimitValue DataLimit;
        private int CmndNumber;
        //
        public Form_GeneralPkt(PacketAnalyze pktData, int intCmndNumber)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
            this.CmndNumber = intCmndNumber;
        }

        private void Form_GeneralPkt_Load(object sender, EventArgs e)
        {
            // Typed as GeneralPkt so the Chk* calls reach its own methods, which hide HeaderData's.
            GeneralPkt gp = AnalyzeData.GeneralPktData;
            // The window can shrink, but it cannot grow past its designed size.
            MaximumSize = Size;
            // If the command is absent from the COMMAND list, the designer title stays.
            int idx = DataLimit.Command.Val.IndexOf(CmndNumber);
            if (idx >= 0)
            {
                this.Text = DataLimit.Command.Name[idx];
            }

            // Values follow the column order; byte arrays show as one hex string, e.g. "00000000".
            dgv_header.Rows.Insert(0, gp.Identifier.ToString("X4"), gp.DataLength.ToString("X4"), gp.DstDevType.ToString("X2"), gp.DstDevNumber.ToString("X2"),
                gp.SrcDevType.ToString("X2"), gp.SrcDevNumber.ToString("X2"), Common.ToHexString(gp.HeaderReserve, 4));
            dgv_data1.Rows.Insert(0, gp.CmndNumber.ToString("X2"), gp.CmndLength.ToString("X2"),
                Common.ToHexString(gp.bytData, gp.CmndLength), Common.ToHexString(gp.Padding, gp.PaddingLen));

            // Only a received packet is checked. The same checks as CheckGeneralPktData, one cell each.
            if (CmndNumber == LL_RCV_GENERAL_PKT)
            {
                SetDataGridCellRed(dgv_header, 0, 0, gp.ChkIDcode());
                SetDataGridCellRed(dgv_header, 0, 1, gp.ChkDataLength());
                SetDataGridCellRed(dgv_header, 0, 2, gp.ChkDstDevType());
                SetDataGridCellRed(dgv_header, 0, 3, gp.ChkDstDevNumber());
                SetDataGridCellRed(dgv_header, 0, 4, gp.ChkSrcDevType());
                SetDataGridCellRed(dgv_header, 0, 5, gp.ChkSrcDevNumber());
                SetDataGridCellRed(dgv_header, 0, 6, gp.ChkHeaderReserve());
                SetDataGridCellRed(dgv_data1, 0, 1, gp.ChkCmndLength());
                SetDataGridCellRed(dgv_data1, 0, 3, gp.ChkPadding());
            }
            dgv_header.Enabled = false;
            // Clears the default first-cell highlight.
            dgv_header.CurrentCell = null;
            dgv_data1.Enabled = false;
            dgv_data1.CurrentCell = null;
        }

        /// <summary>
        /// Only turns a cell red when setval is false; it never restores the colour.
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
