/*
 * Shows one elevator call info packet, taken from the PacketAnalyze passed to the constructor, as
 * hex text in three read-only grids. The constructor stores the packet and creates a LimitValue.
 * The Load handler then takes its title from that object's command list and inserts one row into
 * each grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_ElevatorCallInfo : Form
    {
        private PacketAnalyze AnalyzeData;
        private LimitValue DataLimit;
        //
        public Form_ElevatorCallInfo(PacketAnalyze pktData)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
        }

        private void Form_ElevatorCallInfo_Load(object sender, EventArgs e)
        {
            ElevatorCallInfo ec = AnalyzeData.EleCallInfo;
            // Caps the window at its size when loading, so the user can shrink it but not enlarge
            // it.
            MaximumSize = Size;
            // If 0xC3 is absent from the COMMAND list, the designer title stays.
            int idx = DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_ELE_CALL_INFO);
            if (idx >= 0)
            {
                this.Text = DataLimit.Command.Name[idx];
            }

            // Only sent, so nothing is checked. Values follow the column order.
            dgv_header.Rows.Insert(0, ec.Identifier.ToString("X4"), ec.DataLength.ToString("X4"), ec.DstDevType.ToString("X2"), ec.DstDevNumber.ToString("X2"),
                ec.SrcDevType.ToString("X2"), ec.SrcDevNumber.ToString("X2"), Common.ToHexString(ec.HeaderReserve, 4));
            // X2 gives at least two uppercase hex digits, so a value of 10 shows as "0A".
            dgv_data1.Rows.Insert(0, ec.CmndNumber.ToString("X2"), ec.CmndLength.ToString("X2"), ec.SubCommand.ToString("X2"), ec.Direction.ToString("X2"),
                ec.EleNumber.ToString("X2"), ec.CallAttr.ToString("X2"), ec.Reserve1.ToString("X2"), ec.Deck.ToString("X2"),
                ec.Reserve2.ToString("X2"), ec.Reserve3.ToString("X2"), ec.FloorLen_F.ToString("X2"), ec.FloorLen_R.ToString("X2"));
            // Floor data and padding show only the bytes in use, e.g. "0102030A".
            dgv_data2.Rows.Insert(0, Common.ToHexString(ec.FloorData_F, ec.FloorLen_F), Common.ToHexString(ec.FloorData_R, ec.FloorLen_R), Common.ToHexString(ec.Padding, ec.PaddingLen));
            // Disabling each grid and clearing its current cell leaves no highlighted or editable
            // cell, so the grids only display values.
            dgv_header.Enabled = false;
            dgv_header.CurrentCell = null;
            dgv_data1.Enabled = false;
            dgv_data1.CurrentCell = null;
            dgv_data2.Enabled = false;
            dgv_data2.CurrentCell = null;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
