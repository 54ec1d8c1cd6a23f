/*
 * Shows one smartphone-info packet read-only. The load handler takes the SmphnInfo record from the
 * PacketAnalyze passed to the constructor and, when the COMMAND list has a matching entry, uses
 * its name as the title. It then fills one header row and one data row with uppercase hex text,
 * and marks no cell.
 */
using System;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_SmartphoneInfo : Form
    {
        /// <summary>
        /// Packet record passed in by the caller; it is read only in the load handler.
        /// </summary>
        private PacketAnalyze AnalyzeData;
        private LimitValue DataLimit;
        //
        public Form_SmartphoneInfo(PacketAnalyze pktData)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
        }

        private void Form_SmartphoneInfo_Load(object sender, EventArgs e)
        {
            SmartphoneInfo sp = AnalyzeData.SmphnInfo;
            // Fixes the largest window size to the size at load, so the window can shrink but
            // never grow.
            MaximumSize = Size;
            // If 0xA2 is absent from the COMMAND list, the designer title stays.
            int idx = DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SMARTPHONE_INFO);
            if (idx >= 0)
            {
                this.Text = DataLimit.Command.Name[idx];
            }

            // Only sent, so nothing is checked. SmartphoneInfo never sets DataLimit, so the base
            // ChkSrcDevNumber would throw anyway.
            dgv_header.Rows.Insert(0, sp.Identifier.ToString("X4"), sp.DataLength.ToString("X4"), sp.DstDevType.ToString("X2"), sp.DstDevNumber.ToString("X2"),
                sp.SrcDevType.ToString("X2"), sp.SrcDevNumber.ToString("X2"), Common.ToHexString(sp.HeaderReserve, 4));
            // Values must keep the designer's column order, because Insert fills the cells by
            // position; for example, a command number of 10 shows as "0A".
            dgv_data1.Rows.Insert(0, sp.CmndNumber.ToString("X2"), sp.CmndLength.ToString("X2"), sp.EleNumber.ToString("X2"), sp.CarPosArrive.ToString("X2"),
                sp.CarPosDisp.ToString("X2"), sp.ArriveCheck1.ToString("X2"), sp.ArriveCheck2.ToString("X2"), sp.Reserve1.ToString("X2"));
            // Disabling the grid and clearing CurrentCell leaves no cell selected or highlighted.
            dgv_header.Enabled = false;
            dgv_header.CurrentCell = null;
            dgv_data1.Enabled = false;
            dgv_data1.CurrentCell = null;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
