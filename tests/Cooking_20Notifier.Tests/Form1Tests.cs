using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Cooking_Notifier.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form = new Form1();

        public Form1Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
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
    }
}
