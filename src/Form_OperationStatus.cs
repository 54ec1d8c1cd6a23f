using System;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_OperationStatus : Form
    {
        public const int LL_RCV_OPERATION_STATUS = 0;   // row from the receive grid
        public const int LL_SND_OPERATION_STATUS = 1;   // row from the send grid
        //
        private PacketAnalyze AnalyzeData;
        private LimitValue DataLimit;
        private int GridKind;
        //
        public Form_OperationStatus(PacketAnalyze pktData, int intGridKind)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
            this.GridKind = intGridKind;
        }

        private void Form_OperationStatus_Load(object sender, EventArgs e)
        {
            EleOperation op = AnalyzeData.EleOperationData;
            // The window can shrink, but it cannot grow past its designed size.
            MaximumSize = Size;
            // If 0x91 is absent from the COMMAND list, the designer title stays.
            int idx = DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_ELE_OPERATION);
            if (idx >= 0)
            {
                this.Text = DataLimit.Command.Name[idx];
            }

            // Values follow the column order; byte arrays show as one hex string, e.g. "00000000".
            dgv_header.Rows.Insert(0, op.Identifier.ToString("X4"), op.DataLength.ToString("X4"), op.DstDevType.ToString("X2"), op.DstDevNumber.ToString("X2"),
                op.SrcDevType.ToString("X2"), op.SrcDevNumber.ToString("X2"), Common.ToHexString(op.HeaderReserve, 4));
            dgv_data1.Rows.Insert(0, op.CmndNumber.ToString("X2"), op.CmndLength.ToString("X2"), op.OperationCar1.ToString("X2"), op.OperationCar2.ToString("X2"),
                op.Reserve1.ToString("X2"), op.Reserve2.ToString("X2"), op.Reserve3.ToString("X2"), op.Reserve4.ToString("X2"));

            // Only a received packet is checked, with the same checks as CheckEleOperationData. They are called on
            // EleOperation itself: the base ChkSrcDevNumber would throw, as its DataLimit is never set.
            if (GridKind == LL_RCV_OPERATION_STATUS)
            {
                SetDataGridCellRed(dgv_header, 0, 4, op.ChkSrcDevType());
                SetDataGridCellRed(dgv_header, 0, 5, op.ChkSrcDevNumber());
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
