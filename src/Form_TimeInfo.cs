using System;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_TimeInfo : Form
    {
        public const int LL_RCV_TIME_INFO = 0;   // row from the receive grid
        public const int LL_SND_TIME_INFO = 1;   // row from the send grid
        //
        private PacketAnalyze AnalyzeData;
        private LimitValue DataLimit;
        private int GridKind;
        //
        public Form_TimeInfo(PacketAnalyze pktData, int intGridKind)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
            this.GridKind = intGridKind;
        }

        private void Form_TimeInfo_Load(object sender, EventArgs e)
        {
            TimeInfo ti = AnalyzeData.TimeInfoData;
            // The window can shrink, but it cannot grow past its designed size.
            MaximumSize = Size;
            // If 0xF2 is absent from the COMMAND list, the designer title stays.
            int idx = DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_TIME_INFO);
            if (idx >= 0)
            {
                this.Text = DataLimit.Command.Name[idx];
            }

            // Values follow the column order; byte arrays show as one hex string, e.g. "00000000".
            dgv_header.Rows.Insert(0, ti.Identifier.ToString("X4"), ti.DataLength.ToString("X4"), ti.DstDevType.ToString("X2"), ti.DstDevNumber.ToString("X2"),
                ti.SrcDevType.ToString("X2"), ti.SrcDevNumber.ToString("X2"), Common.ToHexString(ti.HeaderReserve, 4));
            dgv_data1.Rows.Insert(0, ti.CmndNumber.ToString("X2"), ti.CmndLength.ToString("X2"), ti.Year.ToString("X2"), ti.Month.ToString("X2"),
                ti.Day.ToString("X2"), ti.Hour.ToString("X2"), ti.Minute.ToString("X2"), ti.Week.ToString("X2"));

            // Only a received packet is checked, with the same checks as CheckTimeInfoData. They are called on
            // TimeInfo itself: the base ChkSrcDevNumber would throw, as its DataLimit is never set.
            if (GridKind == LL_RCV_TIME_INFO)
            {
                SetDataGridCellRed(dgv_header, 0, 4, ti.ChkSrcDevType());
                SetDataGridCellRed(dgv_header, 0, 5, ti.ChkSrcDevNumber());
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
