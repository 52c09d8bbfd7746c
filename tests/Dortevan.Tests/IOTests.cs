/*
 * Tests an I/O connection to a device: connecting and disconnecting, reading and writing single
 * points and blocks by I/O type, transition events, pulsing triggers, packing of I/O words, and
 * the two views that show points and drive triggers. Each test gets a new instance with a fresh
 * engine, connection and transition list, and the constructor subscribes IOTransition once. Tests
 * that expect events call Wait, which sleeps and pumps Windows messages between checks before the
 * list is read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Dortevan.Communications;
using Dortevan.Devices;
using Dortevan.Display.Reporting;
using Dortevan.StandIn;
using Dortevan.Steps;
using Xunit;

namespace Dortevan.Tests
{
    public class IOTests
    {
        readonly VsDevice cam1;
        readonly IOConnection io = new IOConnection();
        /// <summary>
        /// Filled by the IOTransition handler. Tests read it, and one clears it partway through.
        /// </summary>
        readonly List<IOConnectionEventArgs> transitions = new List<IOConnectionEventArgs>();

        public IOTests()
        {
            Engine.Start(DeviceTests.Here("devices.txt"));
            cam1 = DeviceFinder.FindDeviceByName("Camera1");
            io.IOTransition += (s, e) => transitions.Add(e);
        }

        /// <summary>
        /// Sleeps in 10 ms slices and pumps messages after each, so ms is rounded down to a
        /// multiple of 10. For example, Wait(25) sleeps twice, and anything under 10 does not wait
        /// at all.
        /// </summary>
        static void Wait(int ms)
        {
            for (int i = 0; i < ms / 10; i++)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        [Fact]
        public void ConnectsAndDisconnects()
        {
            Assert.True(io.Connect(cam1));
            io.Disconnect();
            Assert.False(io.IsConnected());
            // After Disconnect, reading a point throws instead of returning a value.
            Assert.Throws<InvalidOperationException>(() => io.PointRead(0));
        }

        [Fact]
        public void ReadsAndWritesPointsAndBlocksByType()
        {
            io.Connect(cam1);
            io.PointWrite(3, true);
            // Writes and reads without a type address the same points, but Virtual points are
            // separate, so Virtual point 3 stays false.
            Assert.True(io.PointRead(3));
            Assert.False(io.PointRead(VsIoType.Virtual, 3));
            io.BlockWrite(VsIoType.Virtual, 4, new[] { true, false, true });
            Assert.Equal(new[] { true, false, true }, io.BlockRead(VsIoType.Virtual, 4, 3));
            // The typeless block read does not see the Virtual writes above.
            Assert.Equal(new[] { false, false, false }, io.BlockRead(4, 3));
        }

        [Fact]
        public void RaisesTransitionsOfTheEnabledPointsOnly()
        {
            io.Connect(cam1);
            // Start 0 and count 4 enable points 0 to 3, so writing point 4 raises no event.
            io.EnableTransitions(0, 4);
            io.PointWrite(3, true);
            io.PointWrite(4, true);
            Wait(20);
            IOConnectionEventArgs e = Assert.Single(transitions);
            Assert.Equal(3, e.IoNum);
            // Writes without a type land on Output points.
            Assert.Equal(VsIoType.Output, e.IoType);
            Assert.True(e.On);
        }

        [Fact]
        public void TriggerPulsesItsPointUntilStopped()
        {
            io.Connect(cam1);
            io.EnableTransitions(3, 1);
            // Returns an id that StopTrigger needs to end the pulsing.
            int id = io.StartTrigger(3, 40);
            Wait(200);
            io.StopTrigger(id);
            Assert.Contains(transitions, e => e.IoNum == 3 && e.On);
            Assert.Contains(transitions, e => e.IoNum == 3 && !e.On);
            // Pulses already under way settle first, then the list is cleared, and a longer wait
            // must see nothing, so StopTrigger left no pulse running.
            Wait(60);
            transitions.Clear();
            Wait(120);
            Assert.Empty(transitions);
        }

        [Fact]
        public void EncodesDecodesAndNamesIoWords()
        {
            // The type goes above bit 16 and the index below it: Strobe is 4, so index 2 gives (4
            // << 16) + 2 = 262146, and GetIoData splits the word back.
            int word = IoUtils.MakeIoWord(VsIoType.Strobe, 2);
            IoUtils.GetIoData(word, out VsIoType type, out int index);
            Assert.Equal((4 << 16) + 2, word);
            Assert.Equal(VsIoType.Strobe, type);
            Assert.Equal(2, index);
            // Display strings number from 1, so index 2 reads "Strobe 3". An unknown type gives a
            // fixed prefix followed by index + 1.
            Assert.Equal("Strobe 3", IoUtils.GetIoString(word));
            Assert.Equal("<unknown type>1", IoUtils.GetIoString(IoUtils.MakeIoWord((VsIoType)9, 0)));
        }

        [Fact]
        public void IOViewShowsAndTogglesItsOutputPoints()
        {
            io.Connect(cam1);
            io.PointWrite(1, true);
            // IOCount sets how many point buttons are made. Gainsboro means off and LightGreen
            // means on, and point 1 is on from the write above.
            var view = new IOView { IOCount = 4 };
            Assert.True(view.Connect(cam1));
            Assert.Equal(new[] { Color.Gainsboro, Color.LightGreen, Color.Gainsboro, Color.Gainsboro }, view.Controls.Cast<Button>().Select(b => b.BackColor));
            ((Button)view.Controls[2]).PerformClick();
            Wait(20);
            Assert.True(io.PointRead(2));
            Assert.Equal(Color.LightGreen, view.Controls[2].BackColor);
            view.Disconnect();
        }

        [Fact]
        public void IOTriggerViewStartsAndStopsATriggerOnAPoint()
        {
            var view = new IOTriggerView();
            Assert.True(view.Connect(cam1));
            Control row = view.Controls[0];
            Button button = row.Controls.OfType<Button>().First();
            // Picks the fifth entry, which is point index 4, with 40 as the trigger setting. While
            // the trigger runs, the button shows the one-based point number 5.
            row.Controls.OfType<ComboBox>().First().SelectedIndex = 4;
            row.Controls.OfType<TextBox>().First().Text = "40";
            button.PerformClick();
            Assert.Equal("5", button.Text);
            // A separate connection watches point 4 to prove the view's trigger is pulsing.
            io.Connect(cam1);
            io.EnableTransitions(4, 1);
            Wait(200);
            Assert.Contains(transitions, e => e.IoNum == 4 && e.On);
            button.PerformClick();
            // A second click stops the trigger and restores the start text.
            Assert.Equal(view.CanStartText, button.Text);
            view.Disconnect();
        }
    }
}
