/*
 * Runs a device write from a WinForms timer so the dialog keeps repainting. The first tick calls
 * BeginWriting once. Later ticks run WriteStep in batches of about 100 ms, and EndWriting runs
 * after the last step. StepIndex and StepCount carry the progress between ticks.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace jrdFirmwareUpdate
{
    /// <summary>
    /// Progress dialog of a write to a device: once shown it carries out the steps that the derived form gives
    /// (BeginWriting, WriteStep for each, EndWriting) on the GUI thread between repaints, and closes itself with
    /// DialogResult.OK when all succeeded or DialogResult.Abort at the first failure.
    /// </summary>
    public class FormFlashWriting : Form
    {
        public ProgressBar progressBarWriting;
        public Label labelState;
        private Timer timerWriting;
        /// <summary>
        /// -1 means BeginWriting has not run yet, which is how the first tick knows to start the
        /// write.
        /// </summary>
        private int StepIndex = -1;
        private int StepCount = 0;

        public FormFlashWriting()
        {
            InitializeComponent();
        }

        /// <summary>Prepares the write; returns the number of steps, or -1 when it cannot start.</summary>
        protected virtual int BeginWriting()
        {
            return 0;
        }

        protected virtual bool WriteStep(int index)
        {
            return true;
        }

        protected virtual bool EndWriting()
        {
            return true;
        }

        private void Finish(bool result)
        {
            // Stops the timer first, so no later tick runs more steps after the result is set.
            timerWriting.Enabled = false;
            labelState.Text = result ? "Done." : "Failed.";
            DialogResult = result ? DialogResult.OK : DialogResult.Abort;
        }

        private void FormFlashWriting_Shown(object sender, EventArgs e)
        {
            timerWriting.Enabled = true;
        }

        private void timerWriting_Tick(object sender, EventArgs e)
        {
            if (StepIndex < 0)
            {
                StepCount = BeginWriting();
                if (StepCount < 0)
                {
                    Finish(false);
                    return;
                }
                StepIndex = 0;
                // Max keeps the bar's maximum at 1 or more. With StepCount 0 the loop is skipped
                // and EndWriting runs on the same tick.
                progressBarWriting.Maximum = Math.Max(StepCount, 1);
            }
            Stopwatch time = Stopwatch.StartNew();
            // The stopwatch starts at 0, so each tick runs at least one remaining step. It then
            // stops after 100 ms: steps of 30 ms give 4 per tick.
            while (StepIndex < StepCount && time.ElapsedMilliseconds < 100)
            {
                if (WriteStep(StepIndex) == false)
                {
                    Finish(false);
                    return;
                }
                StepIndex++;
            }
            progressBarWriting.Value = StepIndex;
            labelState.Text = String.Format("Writing... {0} / {1}", StepIndex, StepCount);
            if (StepIndex >= StepCount)
            {
                Finish(EndWriting());
            }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.progressBarWriting = new ProgressBar();
            this.labelState = new Label();
            this.timerWriting = new Timer();
            this.SuspendLayout();
            this.labelState.Location = new Point(12, 12);
            this.labelState.Name = "labelState";
            this.labelState.Size = new Size(336, 16);
            this.labelState.Text = "Waiting...";
            this.progressBarWriting.Location = new Point(12, 36);
            this.progressBarWriting.Name = "progressBarWriting";
            this.progressBarWriting.Size = new Size(336, 22);
            this.timerWriting.Interval = 10;
            this.timerWriting.Tick += new EventHandler(this.timerWriting_Tick);
            this.ClientSize = new Size(360, 72);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.progressBarWriting);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormFlashWriting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Writing";
            this.Shown += new EventHandler(this.FormFlashWriting_Shown);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
