/*
 * Counts down a chosen number of minutes and alerts the user when it ends. The button handler
 * requires a food name, then toggles between starting (locking the inputs and converting slider
 * minutes to seconds) and stopping. The once-a-second tick shows the time left from the seconds
 * elapsed, and at the target it resets the shared state, plays a sound and shows a message.
 */
using System;
using System.Media;
using System.Windows.Forms;

namespace Cooking_Notifier
{
    public partial class Form1 : Form
    {
        private bool timerState;
        /// <summary>
        /// Total countdown length in seconds; the slider range of 1 to 60 gives 60 to 3600.
        /// </summary>
        private int timerValue;
        /// <summary>
        /// Seconds elapsed in the current run; reset to 0 on stop and on finish so the next start
        /// counts from the full length.
        /// </summary>
        private int count;

        public Form1()
        {
            InitializeComponent();
            remainingTimeLabel.Text = null;
            timerLabel.Text = null;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            selectedTimeLabel.Text = Convert.ToString(trackBar1.Value);
        }

        private void timerButton_Click(object sender, EventArgs e)
        {
            if (foodTypeTextBox.Text == "")
            {
                MessageBox.Show("Введите название еды" + foodTypeTextBox.Text, "Уведомление",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            else
            {
                if (timerState == false)
                {
                    timerState = true;
                    timerButton.Text = "Стоп";
                    timerLabel.Text = "Осталось:";

                    foodTypeTextBox.Enabled = false;
                    trackBar1.Enabled = false;

                    timerValue = trackBar1.Value * 60;

                    timer1.Start();
                }
                else if (timerState == true)
                {
                    timerState = false;
                    timerButton.Text = "Старт";

                    foodTypeTextBox.Enabled = true;
                    trackBar1.Enabled = true;

                    count = 0;
                    remainingTimeLabel.Text = null;
                    timerLabel.Text = null;

                    timer1.Stop();
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Integer division happens before the conversion to double, so M is whole minutes;
            // e.g. 120 seconds with count 1 leaves 119, giving M = 1 and S = 59.
            double M = (timerValue - count) / 60;
            double S = (timerValue - count) - M * 60;
            remainingTimeLabel.Text = M + " мин. " + S + " сек. ";
            // The label is updated before the increment, so the first tick shows the full time and
            // the last tick shows 1 second.
            count += 1;
            if (timerValue == count)
            {
                count = 0;
                timerState = false;
                timerButton.Text = "Старт";

                foodTypeTextBox.Enabled = true;
                trackBar1.Enabled = true;

                timer1.Stop();
                PlaySound();

                remainingTimeLabel.Text = null;
                timerLabel.Text = null;

                MessageBox.Show("У вас готовится еда: " + foodTypeTextBox.Text, "Уведомление",
                    MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void PlaySound()
        {
            SoundPlayer player = new SoundPlayer(Application.StartupPath + @"\sound.wav");
            // Play returns without waiting, so the message box appears while the sound is still
            // playing.
            player.Play();
        }
    }
}
