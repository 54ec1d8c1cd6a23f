/*
 * Shows one decoded packet held by the PacketAnalyze object as read-only tables. On load, the
 * header and payload fields of ServFlrRepData are formatted as hexadecimal into single rows of two
 * grids, and the grids are disabled. The window title comes from the LimitValue command table.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_ServiceFloorReply : Form
    {
        public const int LL_RCV_HEART_BEAT = 0;
        public const int LL_SND_HEART_BEAT = 1;
        //
        private PacketAnalyze AnalyzeData;
        /// <summary>
        /// Command.Val and Command.Name are read as parallel lists: the index of a command code in
        /// Val picks its display name in Name.
        /// </summary>
        private LimitValue DataLimit;
        //
        public Form_ServiceFloorReply(PacketAnalyze pktData)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
        }

        private void Form_ServiceFloorReply_Load(object sender, EventArgs e)
        {
            // Fixes the window's maximum to its size at load, so it can shrink but not grow.
            MaximumSize = Size;
            //
            if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SERVICE_FLR_REP) >= 0)
            {
                this.Text = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SERVICE_FLR_REP));
            }

            // X4 pads 16-bit fields to four hex digits and X2 pads bytes to two. The four reserve
            // bytes are joined, so 0x01, 0x02, 0x00, 0xFF shows as "010200FF". HeaderReserve needs
            // at least four elements.
            dgv_header.Rows.Insert(0, AnalyzeData.ServFlrRepData.Identifier.ToString("X4")
                    , AnalyzeData.ServFlrRepData.DataLength.ToString("X4")
                    , AnalyzeData.ServFlrRepData.DstDevType.ToString("X2")
                    , AnalyzeData.ServFlrRepData.DstDevNumber.ToString("X2")
                    , AnalyzeData.ServFlrRepData.SrcDevType.ToString("X2")
                    , AnalyzeData.ServFlrRepData.SrcDevNumber.ToString("X2")
                    , AnalyzeData.ServFlrRepData.HeaderReserve[0].ToString("X2") + AnalyzeData.ServFlrRepData.HeaderReserve[1].ToString("X2") +
                        AnalyzeData.ServFlrRepData.HeaderReserve[2].ToString("X2") + AnalyzeData.ServFlrRepData.HeaderReserve[3].ToString("X2"));
            //
            dgv_header.Enabled = false;
            // Clearing the current cell removes the selection highlight from the first cell.
            dgv_header.CurrentCell = null;

            // The three padding bytes are joined into one hex string the same way, so Padding
            // needs at least three elements.
            dgv_data1.Rows.Insert(0, AnalyzeData.ServFlrRepData.CmndNumber.ToString("X2")
                    , AnalyzeData.ServFlrRepData.CmndLength.ToString("X2")
                    , AnalyzeData.ServFlrRepData.SequenceNum.ToString("X2")
                    , AnalyzeData.ServFlrRepData.Reserve1.ToString("X2")
                    , AnalyzeData.ServFlrRepData.Reserve2.ToString("X2")
                    , AnalyzeData.ServFlrRepData.Padding[0].ToString("X2") + AnalyzeData.ServFlrRepData.Padding[1].ToString("X2") + AnalyzeData.ServFlrRepData.Padding[2].ToString("X2"));
            //
            dgv_data1.Enabled = false;
            dgv_data1.CurrentCell = null;
        }

        /// <summary>
        /// Paints the cell red only when setval is false and never resets its colour.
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
