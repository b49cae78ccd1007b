/*
 * Drives the main window without a user: each test builds and shows a fresh form, reaches its
 * private controls by reflection and calls their protected event methods directly. Tick stands in
 * for one timer interval, so a countdown runs instantly and in order. Message boxes are modal, so
 * CaptionOfMessageBox arms a second timer before the action, and that timer closes whatever box
 * appears and reports its caption. AssertStopped is the shared check for the idle state, used
 * after start-up, a refused start, a stop and a finished countdown.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Cooking_Notifier.Tests
{
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own form and no state
        /// carries over.
        /// </summary>
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            // Shown so the controls are visible, because PerformClick does nothing on a button
            // that cannot be selected.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name)
        {
            // Reads a private instance field by name; a wrong name makes GetField return null and
            // the test throws.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Raise(object control, string method)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        private void Tick()
        {
            // Calls the timer's OnTick directly, so one call counts as one elapsed interval with
            // no waiting.
            Raise(Get<Timer>("timer1"), "OnTick");
        }

        // Runs the action and closes the message box it shows; returns the box's caption, or null if none came up.
        private string CaptionOfMessageBox(Action action)
        {
            string caption = null;
            using (Timer closer = new Timer { Interval = 100 })
            {
                closer.Tick += (sender, e) =>
                {
                    // Runs on the UI thread while the modal box pumps messages; any open form
                    // other than the main one is taken to be the box.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box != null)
                    {
                        caption = box.Text;
                        box.Close();
                    }
                };
                closer.Start();
                action();
            }
            return caption;
        }

        private void AssertStopped()
        {
            Assert.Equal("Старт", Get<Button>("timerButton").Text);
            Assert.True(Get<TextBox>("foodTypeTextBox").Enabled);
            Assert.True(Get<TrackBar>("trackBar1").Enabled);
            Assert.Equal("", Get<Label>("timerLabel").Text);
            Assert.Equal("", Get<Label>("remainingTimeLabel").Text);
            Assert.False(Get<Timer>("timer1").Enabled);
        }

        private void StartTimer(string food, int minutes)
        {
            Get<TextBox>("foodTypeTextBox").Text = food;
            // Setting Value in code does not raise Scroll, so the chosen-time label is not updated
            // here.
            Get<TrackBar>("trackBar1").Value = minutes;
            Get<Button>("timerButton").PerformClick();
        }

        [Fact]
        public void Start_OpensTheWindowWithItsControls()
        {
            TrackBar trackBar = Get<TrackBar>("trackBar1");
            Assert.Equal("Cooking Notifier", form.Text);
            Assert.NotSame(new Form().Icon, form.Icon);
            Assert.Equal(new[] { 1, 60, 1 }, new[] { trackBar.Minimum, trackBar.Maximum, trackBar.Value });
            Assert.Equal("1", Get<Label>("selectedTimeLabel").Text);
            AssertStopped();
        }

        [Fact]
        public void ChooseTime_ShowsTheChosenMinutes()
        {
            Get<TrackBar>("trackBar1").Value = 25;
            Raise(Get<TrackBar>("trackBar1"), "OnScroll");
            Assert.Equal("25", Get<Label>("selectedTimeLabel").Text);
        }

        [Fact]
        public void StartTimer_CountsDownEachSecond()
        {
            StartTimer("Паста", 2);
            Assert.Equal("Стоп", Get<Button>("timerButton").Text);
            Assert.Equal("Осталось:", Get<Label>("timerLabel").Text);
            Assert.False(Get<TextBox>("foodTypeTextBox").Enabled);
            Assert.False(Get<TrackBar>("trackBar1").Enabled);
            Assert.True(Get<Timer>("timer1").Enabled);
            Tick();
            // The first tick shows the full chosen time, 2 min 0 s, and the second tick takes off
            // one second.
            Assert.Equal("2 мин. 0 сек. ", Get<Label>("remainingTimeLabel").Text);
            Tick();
            Assert.Equal("1 мин. 59 сек. ", Get<Label>("remainingTimeLabel").Text);
        }

        [Fact]
        public void StartTimer_WithoutFood_WarnsAndDoesNotStart()
        {
            Assert.Equal("Уведомление", CaptionOfMessageBox(() => StartTimer("", 2)));
            AssertStopped();
        }

        [Fact]
        public void StopTimer_ResetsTheFormAndStartsAgainFromTheFullTime()
        {
            StartTimer("Паста", 1);
            Tick();
            Tick();
            Get<Button>("timerButton").PerformClick();
            AssertStopped();
            Get<Button>("timerButton").PerformClick();
            // After a stop and a new start, the first tick shows the full minute again, so the
            // countdown was reset rather than resumed.
            Tick();
            Assert.Equal("1 мин. 0 сек. ", Get<Label>("remainingTimeLabel").Text);
        }

        [Fact]
        public void TimeIsUp_PlaysTheSoundResetsTheFormAndNotifies()
        {
            StartTimer("Паста", 1);
            for (int second = 1; second < 60; second++)
            {
                Tick();
            }
            // After 59 ticks of a one-minute run the timer is still going; the 60th tick ends it
            // and shows the notice.
            Assert.True(Get<Timer>("timer1").Enabled);
            Assert.Equal("Уведомление", CaptionOfMessageBox(Tick));
            AssertStopped();
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "sound.wav")));
        }
    }
}
