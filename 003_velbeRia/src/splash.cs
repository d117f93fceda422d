/*
 * Shows a fixed, borderless-control 400 by 200 window centred on the screen, with a bold message
 * filling it and a days-left line docked along its bottom. Both texts come from
 * WBGlobalSettings.GetString. A timer started in the constructor and a click on either label all
 * lead to one handler, which stops the timer and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace velbeRia
{
    /// <summary>
    /// The start-up screen of the PRO trial: the splash message and the days left of the trial.
    /// It closes itself after the given time, or on a click.
    /// </summary>
    public class splash : Form
    {
        private Label labelMessage;
        private Label labelDaysLeft;
        private Timer timer;

        /// <summary>
        /// milliseconds must be at least 1, or the Interval setter throws. For daysLeft 12 the
        /// bottom label reads "12 " followed by the looked-up days-left text.
        /// </summary>
        public splash(int daysLeft, int milliseconds)
        {
            labelMessage = new Label();
            labelMessage.Text = WBGlobalSettings.GetString("SPLASH_msg");
            labelMessage.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
            labelMessage.TextAlign = ContentAlignment.MiddleCenter;
            labelMessage.Dock = DockStyle.Fill;

            labelDaysLeft = new Label();
            labelDaysLeft.Text = daysLeft + " " + WBGlobalSettings.GetString("MAIN_days_left");
            labelDaysLeft.TextAlign = ContentAlignment.MiddleCenter;
            labelDaysLeft.Dock = DockStyle.Bottom;
            labelDaysLeft.Height = 40;

            // The Fill label is added before the Bottom one, so the bottom label takes its 40
            // pixels first and the message fills the rest.
            Controls.Add(labelMessage);
            Controls.Add(labelDaysLeft);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 200);
            Text = WBGlobalSettings.ApplicationTitle;

            labelMessage.Click += new EventHandler(closeSplash);
            labelDaysLeft.Click += new EventHandler(closeSplash);
            timer = new Timer();
            timer.Interval = milliseconds;
            timer.Tick += new EventHandler(closeSplash);
            timer.Start();
        }

        private void closeSplash(object sender, EventArgs e)
        {
            // The timer is stopped first so that a later tick cannot call Close again.
            timer.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is created directly rather than in a components container, so it is
                // released here.
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
