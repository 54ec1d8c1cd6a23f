using System;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_PowerOn : Form
    {
        public const int LL_RCV_POWER_ON = 0;   // row from the receive grid
        public const int LL_SND_POWER_ON = 1;   // row from the send grid
        //
        private PacketAnalyze AnalyzeData;
        private LimitValue DataLimit;
        private int GridKind;
        //
        public Form_PowerOn(PacketAnalyze pktData, int intGridKind)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
            this.GridKind = intGridKind;
        }

        private void Form_PowerOn_Load(object sender, EventArgs e)
        {
            PowerON po = AnalyzeData.PowerOnData;
            // The window can shrink, but it cannot grow past its designed size.
            MaximumSize = Size;
            // If 0xF3 is absent from the COMMAND list, the designer title stays.
            int idx = DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_POWER_ON);
            if (idx >= 0)
            {
                this.Text = DataLimit.Command.Name[idx];
            }

            // Values follow the column order; byte arrays show as one hex string, e.g. "00000000".
            dgv_header.Rows.Insert(0, po.Identifier.ToString("X4"), po.DataLength.ToString("X4"), po.DstDevType.ToString("X2"), po.DstDevNumber.ToString("X2"),
                po.SrcDevType.ToString("X2"), po.SrcDevNumber.ToString("X2"), Common.ToHexString(po.HeaderReserve, 4));
            dgv_data1.Rows.Insert(0, po.CmndNumber.ToString("X2"), po.CmndLength.ToString("X2"), po.DeviceType.ToString("X2"), po.EleNumber.ToString("X2"),
                po.Reserve1.ToString("X2"), Common.ToHexString(po.Padding, 3));

            // Only a received packet is checked, with the same checks as CheckPowerOnData. They are called on
            // PowerON itself: the base ChkSrcDevNumber would throw, as its DataLimit is never set.
            if (GridKind == LL_RCV_POWER_ON)
            {
                SetDataGridCellRed(dgv_header, 0, 4, po.ChkSrcDevType());
                SetDataGridCellRed(dgv_header, 0, 5, po.ChkSrcDevNumber());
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
