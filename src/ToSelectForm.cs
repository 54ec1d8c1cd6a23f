/*
 * Edits front and rear floor data in two grids, each with 32 rows of one hex byte and its eight
 * bits. Each numeric up-down sets how many rows can be edited, and SetLength keeps the matching
 * lock array in step. The shared Common helpers use those lock arrays to handle bit clicks and hex
 * edits. Callers read the lengths and bytes back through the GET_ methods, and a user close only
 * hides the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    /// <summary>
    /// Front and rear floor-unlock data of one bank (packet 0xC3). One row per floor byte, rows
    /// beyond the set length are locked.
    /// </summary>
    public partial class ToSelectForm : Form
    {
        private const int LL_FLOOR_MAX = 32;                // EleCallInfoSetting holds 32 bytes per side
        //
        private Common comm = new Common();                 // one instance, so Z_SetKeyPressGridData can remove its handler
        /// <summary>
        /// lockF[j] is true when front row j is locked; SetLength writes it and the Z_ helpers read
        /// it.
        /// </summary>
        private bool[] lockF = new bool[LL_FLOOR_MAX];
        private bool[] lockR = new bool[LL_FLOOR_MAX];
        //
        public ToSelectForm(string title)
        {
            this.InitializeComponent();
            this.Text = title;
            LimitValue DataLimit = new LimitValue();

            // Bit columns, most significant bit first, as the Z_ helpers expect.
            foreach (DataGridView dgv in new DataGridView[] { dgvFront, dgvRear })
            {
                // This adds columns headed "7" down to "0" after the hex column, so bit 7 sits in
                // column 1.
                for (int b = 7; b >= 0; b--)
                {
                    dgv.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = b.ToString(), Width = 24, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
                }
            }
            comm.Z_InitGid(ref dgvFront, LL_FLOOR_MAX, lockF, true);
            comm.Z_InitGid(ref dgvRear, LL_FLOOR_MAX, lockR, true);
            for (int j = 0; j < LL_FLOOR_MAX; j++)
            {
                // Row headers count from one, so row 0 shows "1".
                dgvFront.Rows[j].HeaderCell.Value = dgvRear.Rows[j].HeaderCell.Value = (j + 1).ToString();
            }

            // The clamp stops the length passing the 32 rows, so GetUnlock never reads a row that
            // is not there; for example, a limit maximum of 40 gives 32.
            nudFront.Maximum = Math.Min(DataLimit.FrontDstFloorLen.Max, LL_FLOOR_MAX);
            nudFront.Minimum = DataLimit.FrontDstFloorLen.Min;
            nudRear.Maximum = Math.Min(DataLimit.RearDstFloorLen.Max, LL_FLOOR_MAX);
            nudRear.Minimum = DataLimit.RearDstFloorLen.Min;
            // Applies the lock state for the starting value straight away, rather than waiting for
            // the first ValueChanged.
            SetLength(dgvFront, lockF, (int)nudFront.Value);
            SetLength(dgvRear, lockR, (int)nudRear.Value);
        }

        public byte GET_TOFRONT_LENGTH()
        {
            return (byte)nudFront.Value;
        }

        public byte GET_TOREAR_LENGTH()
        {
            return (byte)nudRear.Value;
        }

        /// <summary>
        /// data must hold at least the front length in bytes; only that many leading entries are
        /// written.
        /// </summary>
        public void GET_TOFRONT_UNLOCK(byte[] data)
        {
            GetUnlock(dgvFront, GET_TOFRONT_LENGTH(), data);
        }

        public void GET_TOREAR_UNLOCK(byte[] data)
        {
            GetUnlock(dgvRear, GET_TOREAR_LENGTH(), data);
        }

        private void GetUnlock(DataGridView dgv, int len, byte[] data)
        {
            for (int i = 0; i < len; i++)
            {
                // Parses the cell text as base 16, so "A5" gives 165; a row with a null value
                // throws here.
                data[i] = Convert.ToByte(dgv.Rows[i].Cells[0].Value.ToString(), 16);
            }
        }

        /// <summary>
        /// Unlocks the first len rows and locks (greys) the rest. Locked rows keep their data.
        /// </summary>
        private void SetLength(DataGridView dgv, bool[] ub_lock, int len)
        {
            for (int j = 0; j < ub_lock.Length; j++)
            {
                // With len 3, rows 0 to 2 are unlocked and rows 3 to 31 are locked.
                ub_lock[j] = (j >= len);
                // Only the hex cell changes ReadOnly; the bit cells were read-only from the start
                // and change only through clicks.
                dgv.Rows[j].Cells[0].ReadOnly = ub_lock[j];
                for (int i = 0; i < dgv.ColumnCount; i++)
                {
                    dgv.Rows[j].Cells[i].Style.BackColor = ub_lock[j] ? Color.LightGray : Color.White;
                }
            }
            dgv.Invalidate();
        }

        private void nudFront_ValueChanged(object sender, EventArgs e)
        {
            SetLength(dgvFront, lockF, (int)nudFront.Value);
        }

        private void nudRear_ValueChanged(object sender, EventArgs e)
        {
            SetLength(dgvRear, lockR, (int)nudRear.Value);
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Both grids share this handler, and the sender picks the lock array to use.
            comm.Z_ClickGridBit(ref dgv, (dgv == dgvFront) ? lockF : lockR, e);
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            comm.Z_ChangeGridHex(ref dgv, (dgv == dgvFront) ? lockF : lockR, e);
        }

        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            comm.Z_SetKeyPressGridData(sender, e);
        }

        private void ToSelectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form is shown again later, so closing only hides it and the data stay.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form and its grid data, so the GET_ methods can still be
                // called; other close reasons close the form normally.
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
