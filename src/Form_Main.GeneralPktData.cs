/*
 * Edits and assembles the general packet bytes of four banks held in GeneralPktOption. Key presses
 * are filtered, and edited fields are padded to two characters. A bank's copy button validates
 * that bank's fields, then joins them, separated by spaces, into the bank's label. Validation
 * marks gaps pink and ignores trailing empty fields.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_Main : System.Windows.Forms.Form
    {
        // General Packet Copy for Send or Receive
        private void txtGeneralPktIp_KeyPress(Object sender, KeyPressEventArgs e)
        {
            TextBox targetTextBox = (TextBox)sender;
            Common ComuFunc = new Common();

            // When Z_KeyNumChk rejects the key, marking it handled keeps the character out of the
            // box and leaves the box colour unchanged.
            if (ComuFunc.Z_KeyNumChk(e) == false)
            {
                e.Handled = true;
                return;
            }

            // Accepted input clears any pink mark set by CheckGeneralPktDataSetting.
            targetTextBox.BackColor = Color.White;
        }

        private bool CheckGeneralPktDataSetting(int intBankIdx)
        {
            int length;
            bool result = true;

            length = GeneralPktOption[intBankIdx].txtData.Length;

            // Scans back from the last box, whitening empty ones, until it reaches a non-empty
            // box; length ends as that box's index plus one, or 0 when all are empty. E.g. boxes
            // "1","","3","","" give length 3.
            for (; length > 0; length--)
            {
                GeneralPktOption[intBankIdx].txtData[length - 1].BackColor = Color.White;

                if (GeneralPktOption[intBankIdx].txtData[length - 1].Text != "")
                {
                    break;
                }
            }

            // Only boxes before the last filled one must be filled; in the example, box 1 turns
            // pink and false is returned.
            for (int idx = 0; idx < length; idx++)
            {
                if (GeneralPktOption[intBankIdx].txtData[idx].Text == "")
                {
                    GeneralPktOption[intBankIdx].txtData[idx].BackColor = Color.Pink;
                    result = false;
                }
                else
                {
                    // "5" becomes "05"; longer texts are left unchanged.
                    GeneralPktOption[intBankIdx].txtData[idx].Text = GeneralPktOption[intBankIdx].txtData[idx].Text.PadLeft(2, '0');
                }
            }

            return result;
        }

        private void txtGeneralPktData_Leave(object sender, EventArgs e)
        {
            TextBox targetTextBox = (TextBox)sender;

            if (targetTextBox.Text != "")
            {
                targetTextBox.Text = targetTextBox.Text.PadLeft(2, '0');
            }
        }

        private void btnGeneralPktCopy_B1_Click(object sender, EventArgs e)
        {
            btnGeneralPktCopy(0);
        }

        private void btnGeneralPktCopy_B2_Click(object sender, EventArgs e)
        {
            btnGeneralPktCopy(1);
        }

        private void btnGeneralPktCopy_B3_Click(object sender, EventArgs e)
        {
            btnGeneralPktCopy(2);
        }

        private void btnGeneralPktCopy_B4_Click(object sender, EventArgs e)
        {
            btnGeneralPktCopy(3);
        }

        private void btnGeneralPktCopy(int intBankIdx)
        {
            string strCmdData = "";

            if (CheckGeneralPktDataSetting(intBankIdx) == true)
            {
                // Stops at the first empty box, which after a passing check is where the trailing
                // blanks begin; if every box is empty, the label becomes empty.
                for (int idx = 0; ((idx < GeneralPktOption[intBankIdx].txtData.Length) && (GeneralPktOption[intBankIdx].txtData[idx].Text != "")); idx++)
                {
                    strCmdData += GeneralPktOption[intBankIdx].txtData[idx].Text + " ";
                }

                GeneralPktOption[intBankIdx].lblData.Text = strCmdData;
            }
        }

        private void IncCounterLabel(Label count)
        {
            // Resets to 0 at Int32.MaxValue so adding one cannot overflow; the label must hold an
            // integer or Parse throws.
            if (Int32.Parse(count.Text) >= Int32.MaxValue)
                count.Text = "0";
            
            count.Text = Convert.ToString(Int32.Parse(count.Text) + 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
