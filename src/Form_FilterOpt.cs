/*
 * A dialog that edits a FilterOption in place: each entry of its Val list gets a color button and
 * a checkbox built at runtime, and the user's choices are written straight back into GridColor and
 * Enabled. The constructor sizes the control arrays, and the Load handler then creates and places
 * the controls, storing each row's index in the control's Tag. The click and check handlers use
 * that Tag to find the entry to update, so changes apply at once, with no cancel step. The dialog
 * size and the Close button position are computed after all rows are laid out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    //////////////////////////////////
    //  Command Filter Option part  //
    //////////////////////////////////
    public class Form_FilterOpt : Form
    {
        /// <summary>
        /// Val, Name, Enabled and GridColor are read with the same index, so each needs at least
        /// Val.Count entries.
        /// </summary>
        private FilterOption FilterOpt;                                                  // Include Filter Name
        private CheckBox[] chkFilterName;
        private Button[] btnColor;
        private IContainer components;
        private Button Exit;

        /// <summary>
        /// 指定した FilterOption の項目でフォームを作成する
        /// </summary>
        /// <param name="filter"></param>
        public Form_FilterOpt(FilterOption filter)
        {
            InitializeComponent();
            FilterOpt = filter;

            // These arrays stay empty until the Load handler fills them, one slot per Val entry.
            chkFilterName = new CheckBox[FilterOpt.Val.Count];
            btnColor = new Button[FilterOpt.Val.Count];
        }

        /// <summary>
        /// フォームロード時の初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_FilterOpt_Load(object sender, EventArgs e)
        {
            int max_width = 0;

            for (int i = 0; i < FilterOpt.Val.Count; i++)
            {
                Font font = new Font("MS UI Gothic", 8f);

                /////////////////////////////////
                // グリッド設定色選択ボタン作成 //
                /////////////////////////////////
                btnColor[i] = new Button();
                // Rows are 30 pixels apart. For row 2, the button top is 70 and the checkbox top
                // is 75, which is offset by 5 to line up with the button text.
                btnColor[i].Location = new Point(10, 10 + i * 30);
                btnColor[i].Size = new Size(50, 25);
                btnColor[i].BackColor = FilterOpt.GridColor[i];

                btnColor[i].Text = "Color";
                // The row index in Tag is how btnColor_Click finds which GridColor entry to
                // change.
                btnColor[i].Tag = i;
                btnColor[i].Font = font;
                btnColor[i].TextAlign = ContentAlignment.MiddleCenter;
                btnColor[i].Click += btnColor_Click;
                Controls.Add(btnColor[i]);

                //////////////////////////////////////////////
                // フィルターオン／オフ指定チェックボタン作成 //
                //////////////////////////////////////////////
                chkFilterName[i] = new CheckBox();
                chkFilterName[i].Location = new Point(70, 15 + i * 30);
                chkFilterName[i].Size = new Size(200, 20);
                // X2 gives two uppercase hex digits, so a Val of 10 shows as "[0A] " followed by
                // the name.
                chkFilterName[i].Text = "[" + FilterOpt.Val[i].ToString("X2") + "] " + FilterOpt.Name[i];
                chkFilterName[i].Tag = i;
                chkFilterName[i].Checked = FilterOpt.Enabled[i];
                // AutoSize makes Width follow the text length, which the max_width check below
                // relies on.
                chkFilterName[i].AutoSize = true;
                chkFilterName[i].CheckedChanged += chkFilterNameChecked;
                Controls.Add(chkFilterName[i]);

                // 一番長い文字列の長さを測る（エグジットボタンの位置に使う）
                if (max_width < chkFilterName[i].Width)
                {
                    max_width = chkFilterName[i].Width;
                }
            }

            // ダイアログのの高さと幅を調整
            Height = 10 + FilterOpt.Val.Count * 30 + Exit.Height + 40;      // Filteringリスト高さ＋ボタン高さ＋余白（適当）
            // For example, with 3 rows, an Exit height of 34 and a max_width of 150, Height =
            // 10+90+34+40 = 174 and Width = 70+150+50 = 270.
            Width = 70 + max_width + 50;                                    // ボタン幅＋最長テキスト長さ＋余白（適当）

            //Exitボタンを移動させる
            Exit.Top = Height - Exit.Height - 50;
            // Continuing the example, Top = 174-34-50 = 90 and Left = 270-80-20 = 170.
            Exit.Left = Width - Exit.Width - 20;
        }

        /// <summary>
        /// Exitボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// チェックボックスチェック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkFilterNameChecked(object sender, EventArgs e)
        {
            var chk = (CheckBox)sender;
            // The change is stored immediately, so closing the dialog keeps it.
            FilterOpt.Enabled[(int)chk.Tag] = chk.Checked;      // 要素の位置はチェックボックスのTagに入ってる
        }

        /// <summary>
        /// 色選択ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnColor_Click(object sender, System.EventArgs e)
        {
            Button btn = (Button)sender;
            ColorDialog dialog = new ColorDialog();

            // The button and the list change only on OK; cancelling leaves both as they were.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                btn.BackColor = dialog.Color;
                FilterOpt.GridColor[(int)btn.Tag] = dialog.Color; // 要素の位置はボタンのTagに入ってる
            }
            // Each click creates its own ColorDialog, so it is released here.
            dialog.Dispose();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Exit location set here is overwritten by the Load handler once the rows are sized.
        /// </summary>
        private void InitializeComponent()
        {
            Exit = new Button();
            SuspendLayout();
            //
            // Exit
            //
            Exit.ImeMode = ImeMode.NoControl;
            Exit.Location = new Point(237, 199);
            Exit.Name = "Exit";
            Exit.Size = new Size(80, 34);
            Exit.TabIndex = 92;
            Exit.Text = "Close";
            Exit.UseVisualStyleBackColor = true;
            Exit.Click += Exit_Click;
            //
            // Form_FilterOpt
            //
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(329, 246);
            Controls.Add(Exit);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_FilterOpt";
            Text = "Command Filter";
            Load += Form_FilterOpt_Load;
            ResumeLayout(false);
        }
    }
}
