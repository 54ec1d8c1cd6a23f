/*
 * Tests for the receive and send monitor grids of the main window. Each test gets its own
 * MainForm, made on first use through Main, and a TestPeer on the emulator's send port; Dispose
 * closes both. StartQuiet stops the periodic timers after Start, so rows enter the grids only when
 * a test calls Refresh. Save, Load and the filter's colour button open modal dialogs, which
 * AnswerDialog answers from a timer that ticks inside the modal loop, with ChooseFile and
 * PickColour working the dialog's controls found by type name. The Exit test runs the built
 * executable under mono and clicks its button with xdotool.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELSGW_Emulator.Tests
{
    /// <summary>
    /// The two monitor grids (receive and send): their rows, colours and counters, the command filter,
    /// Save, Load and Clear, and Exit. File and colour dialogs are answered through their own controls
    /// while they are open (see AnswerDialog).
    /// </summary>
    public class MonitorTests : IDisposable
    {
        /// <summary>
        /// A well-formed call that the emulator answers with a 0x81 acceptance.
        /// </summary>
        const string SingleFloorCall = "1730 0014 01 01 11 01 00000000  01 12 0005 01 01 20 00 0003 0005 00 01 00 00 00 07 00 00";
        // The same call with a non-zero header reserve byte, which fails the check.
        const string FailedCall = "1730 0014 01 01 11 01 00000001  01 12 0005 01 01 20 00 0003 0005 00 01 00 00 00 07 00 00";
        /// <summary>
        /// Command byte 0x55 is not a known command, so its row reads [55]Unknown.
        /// </summary>
        const string UnknownCommand = "1730 0008 01 01 11 01 00000000  55 06 0000 0000 0000";
        /// <summary>
        /// Only five bytes, too short to hold a command byte, so its row reads [??]Unknown.
        /// </summary>
        const string ShortPacket = "1730 0008 01";
        /// <summary>
        /// Colours are compared as ARGB ints because Color equality also compares names, so a known
        /// colour and the same FromArgb value would differ.
        /// </summary>
        static readonly int SingleFloorColour = Color.FromArgb(0xCC, 0xFF, 0xCC).ToArgb();   // [COMMAND] in ELSGW.ini

        /// <summary>
        /// Stays null until Main is first read, so Dispose only closes a window that was made.
        /// </summary>
        MainForm form;
        readonly TestPeer peer = new TestPeer();

        /// <summary>Made on first use, so the Exit test has no Exit button of its own on the display.</summary>
        MainForm Main { get { return form ?? (form = new MainForm()); } }

        public void Dispose()
        {
            if (form != null)
                form.Dispose();
            peer.Dispose();
        }

        /// <summary>Start, with the timers stopped so that only the test's packets and Refresh move rows.</summary>
        void StartQuiet()
        {
            Main.Start();
            // Stopped after Start so heartbeat, state and other periodic sends add no rows; only
            // the power-on sent by Start and the replies to the test's packets remain.
            foreach (string t in new[] { "tmrUpdateMonitor", "tmrHeartBeat", "tmrEleState", "tmrTimeInfo", "tmrEleCallInfo", "tmrSmartphoneInfo" })
                Main.Get<System.Timers.Timer>(t).Stop();
        }

        string Counter(string label)
        {
            return Main.Get<Label>(label).Text;
        }

        static List<int> Colours(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor.ToArgb()).ToList();
        }

        [Fact]
        public void MonitorShowsRowsInCommandColourRedOnFailedCheckOrUnknownAndCounts()
        {
            StartQuiet();
            // All four are sent before one Refresh, so they land in the grid together.
            foreach (string packet in new[] { SingleFloorCall, FailedCall, UnknownCommand, ShortPacket })
                peer.Send(packet);
            Main.Refresh();

            // Rows are newest first: the short packet, sent last, is row 0 and the valid call,
            // sent first, is the last row and the only one not red.
            Assert.Equal(new[] { "[??]Unknown", "[55]Unknown", "[01]Single Floor Call", "[01]Single Floor Call" }, MainForm.Commands(Main.ReceiveGrid));
            int red = Color.Red.ToArgb();
            Assert.Equal(new[] { red, red, red, SingleFloorColour }, Colours(Main.ReceiveGrid));
            // The counter counts every received packet, failed or unknown ones included.
            Assert.Equal("4", Counter("lblRcvCnt"));
            // Only the valid call got an acceptance; the failed one got no reply.
            Assert.Equal(new[] { "[81]Verification Acceptance", "[F3]Power ON" }, MainForm.Commands(Main.SendGrid));
            Assert.Equal("2", Counter("lblSndCnt"));
        }

        [Fact]
        public void MonitorKeepsAtMost5000RowsDroppingTheOldest()
        {
            StartQuiet();
            DataGridView grid = Main.ReceiveGrid;
            // With 4999 blank rows plus two new ones there would be 5001; each new row is added at
            // the top, so the row at 4997 moves to 4999 and the one at 4998 is dropped.
            grid.Rows.Add(4999);
            grid.Rows[4997].Cells[0].Value = "second oldest";
            peer.Send(SingleFloorCall);
            peer.Send(SingleFloorCall);
            Main.Refresh();

            Assert.Equal(5000, grid.Rows.Count);
            Assert.Equal("second oldest", grid.Rows[4999].Cells[0].Value);
            Assert.Equal("[01]Single Floor Call", grid.Rows[0].Cells[6].Value);
        }

        [Fact]
        public void FilterChangesTheColourAndHidesACommandButStillCountsAndAnswers()
        {
            StartQuiet();
            Main.Click("btnFilter_Click");
            // After two clicks exactly one filter window must be open, which Single checks.
            Main.Click("btnFilter_Click");
            Form_FilterOpt filter = MainForm.OtherWindows().OfType<Form_FilterOpt>().Single();
            CheckBox single = filter.Controls.OfType<CheckBox>().Single(c => c.Text == "[01] Single Floor Call");
            // The colour button belongs to the checkbox that has the same Tag value.
            Button colour = filter.Controls.OfType<Button>().Single(b => Equals(b.Tag, single.Tag));

            // The colour is chosen before the packet is sent, so the new row takes yellow instead
            // of the ini colour.
            AnswerDialog(colour.PerformClick, PickColour(Color.Yellow));
            peer.Send(SingleFloorCall);
            Main.Refresh();
            Assert.Equal(new[] { Color.Yellow.ToArgb() }, Colours(Main.ReceiveGrid));

            single.Checked = false;
            peer.Send(SingleFloorCall);
            // A hidden command is still answered.
            Assert.Single(peer.ReceiveCommand(0x81));
            Main.Refresh();
            // The grid keeps only the first row while the counter also counts the hidden second
            // one.
            Assert.Equal(1, Main.ReceiveGrid.Rows.Count);
            Assert.Equal("2", Counter("lblRcvCnt"));
        }

        [Theory]
        [InlineData("Rcv", "dtGridSEACtoELSGW", "lblRcvCnt")]
        [InlineData("Snd", "dtGridELSGWtoSEAC", "lblSndCnt")]
        public void SavedGridClearedAndLoadedBackGivesTheSameRows(string which, string gridName, string counter)
        {
            Button load = Main.Get<Button>("btn" + which + "Load");
            StartQuiet();
            // Load is disabled while running and enabled once stopped.
            Assert.False(load.Enabled);
            peer.Send(SingleFloorCall);
            peer.Send(FailedCall);
            Main.Refresh();
            // The same button stops a running emulator.
            Main.Click("btnStart_Click");
            Assert.True(load.Enabled);
            DataGridView grid = Main.Get<DataGridView>(gridName);
            // Snapshot of the cell values and colours, compared again after loading.
            List<string> shown = Rows(grid);
            Assert.Equal(2, shown.Count);
            // A unique file in the temp folder, deleted in finally even if the test fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            try
            {
                AnswerDialog(() => Main.Click("btn" + which + "Save_Click"), ChooseFile(file));
                Main.Click("btn" + which + "GridClr_Click");
                Assert.Equal(0, grid.Rows.Count);
                // Clear also resets the counter to 0.
                Assert.Equal("0", Counter(counter));

                AnswerDialog(() => Main.Click("btn" + which + "Load_Click"), ChooseFile(file));
                Assert.Equal(shown, Rows(grid));
                // Loading sets the counter from the rows read.
                Assert.Equal("2", Counter(counter));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Theory]
        [InlineData("Rcv", "dtGridSEACtoELSGW")]
        [InlineData("Snd", "dtGridELSGWtoSEAC")]
        public void LoadRefusesAFileWithoutTheTimeHeader(string which, string gridName)
        {
            // Both lines are data rows with no header line before them, so Load refuses the whole
            // file and the grid stays empty.
            string row = "1/1/2026,10:00:00.000,127.0.0.1(52001),127.0.0.1(52000),SEAC[001],ELSGW[Bank01],[01]Single Floor Call,"
                + "17 30 00 14 01 01 11 01 00 00 00 00 01 12 00 05 01 01 20 00 00 03 00 05 00 01 00 00 00 07 00 00,1";
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllLines(file, new[] { row, row });
            try
            {
                AnswerDialog(() => Main.Click("btn" + which + "Load_Click"), ChooseFile(file));
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Equal(new[] { "Unable to load the file." }, Main.Messages);
            Assert.Equal(0, Main.Get<DataGridView>(gridName).Rows.Count);
        }

        /// <summary>
        /// Exit ends the process, so the real exe is started under mono and its Exit button clicked
        /// with xdotool on the same display.
        /// </summary>
        [Fact]
        public void ExitEndsTheProgramWithCodeZero()
        {
            // Exit windows already on the display are recorded so only the new process's button is
            // taken.
            List<string> before = Xdotool("search --onlyvisible --name ^Exit$");
            ProcessStartInfo start = new ProcessStartInfo("mono", "ELSGW_Emulator.exe")
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(typeof(Form_Main).Assembly.Location)
            };
            // MONO_IOMAP=all lets mono resolve file paths regardless of case and path separators.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process app = Process.Start(start))
            {
                try
                {
                    string exit = null;
                    Stopwatch watch = Stopwatch.StartNew();
                    // Polls every 200 ms for up to 30 s, stopping early if the process has already
                    // exited.
                    while (exit == null && watch.ElapsedMilliseconds < 30000 && !app.HasExited)
                    {
                        System.Threading.Thread.Sleep(200);
                        exit = Xdotool("search --onlyvisible --name ^Exit$").Except(before).FirstOrDefault();
                    }
                    Assert.NotNull(exit);
                    // The click lands 10 pixels into the button's window.
                    Xdotool("mousemove --window " + exit + " 10 10 click 1");
                    Assert.True(app.WaitForExit(10000));
                    Assert.Equal(0, app.ExitCode);
                }
                finally
                {
                    // The process is killed if still running, so a failed test leaves nothing
                    // behind.
                    if (!app.HasExited)
                        app.Kill();
                }
            }
        }

        /// <summary>Each row's cells joined with commas, then its colour.</summary>
        static List<string> Rows(DataGridView grid)
        {
            // Each row becomes its cell values joined by commas, a space and its colour as eight
            // hex digits.
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)) + " " + r.DefaultCellStyle.BackColor.ToArgb().ToString("X8"))
                .ToList();
        }

        static List<string> Xdotool(string args)
        {
            ProcessStartInfo start = new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(start))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                // xdotool prints one window id per line.
                return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
        }

        /// <summary>
        /// Runs open, which shows a modal file or colour dialog, and answers the dialog once it shows.
        /// A dialog still open 5 s after the answer is closed and the test fails.
        /// </summary>
        static void AnswerDialog(Action open, Action<Form> answer)
        {
            // Shared with the tick handler below: set when the answer is given, so the dialog is
            // answered only once.
            Stopwatch answered = null;
            string failed = null;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // A dialog is recognised only by its type name and being visible.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                    if (dialog == null)
                        return;
                    if (answered == null)
                    {
                        answered = Stopwatch.StartNew();
                        answer(dialog);
                    }
                    else if (answered.ElapsedMilliseconds > 5000)
                    {
                        failed = "The dialog '" + dialog.Text + "' stayed open.";
                        dialog.Close();
                    }
                };
                timer.Start();
                // open blocks in the dialog's modal loop; the timer's ticks are processed there,
                // which is how the dialog gets answered.
                open();
            }
            // answered stays null when no dialog showed while open ran.
            Assert.True(answered != null, "No dialog opened.");
            Assert.Null(failed);
        }

        /// <summary>
        /// Goes to the personal folder (the dialog may open in one that does not exist, e.g. ~/Desktop),
        /// types the full path into "File name:" and presses Save or Open.
        /// </summary>
        static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                Click(All(dialog).Single(c => c.GetType().Name == "PopupButton" && c.Text == "Personal"));
                Label name = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                // The file name combo is the one on the same row as its label.
                dialog.Controls.OfType<ComboBox>().Single(c => c.Top == name.Top).Text = path;
                // The visible button on that row is Save or Open, depending on the dialog.
                dialog.Controls.OfType<Button>().Single(b => b.Visible && b.Top == name.Top).PerformClick();
            };
        }

        /// <summary>Clicks the swatch of that colour (the user colours are all white) and presses OK.</summary>
        static Action<Form> PickColour(Color colour)
        {
            return dialog =>
            {
                // The swatch colour is read through its InternalColor property and matched by
                // ARGB; with the user colours all white, only one swatch matches a colour such as
                // yellow.
                Click(All(dialog).Single(c => c.GetType().Name == "SmallColorControl"
                    && ((Color)c.GetType().GetProperty("InternalColor").GetValue(c)).ToArgb() == colour.ToArgb()));
                All(dialog).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
        }

        /// <summary>A click on a dialog part that has no public PerformClick.</summary>
        static void Click(Control control)
        {
            // Invoking OnClick raises the control's Click event as a mouse click would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Yields each control followed by all its descendants, depth first.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
