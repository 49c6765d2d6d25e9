/*
 * Checks what each disclaimer answer does. Yes leaves a shown window with only the buoy choice
 * enabled, every panel closed and the figures grey. No makes the window close itself at the first
 * draw-timer tick.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SeaMoor.Tests
{
    public class StartTests
    {
        [Fact]
        public void YesOpensTheMainWindowWithOnlyStepOneEnabled()
        {
            using (var form = Driver.Start("Yes"))
            {
                // One tick is run first, showing that after Yes the timer leaves the window open.
                form.Tick();
                Assert.False(form.IsDisposed);
                Assert.Equal("SeaMoor™ - " + form.ProductVersion, form.Text);
                Assert.NotNull(form.Icon);
                Assert.NotNull(form.Get<PictureBox>("PIC_Cydero").Image);
                Assert.StartsWith("Cydero mooring calculations", form.Text("LBL_Disclaimer"));
                Assert.Equal("Mooring Setup", form.Text("GRP_Mooring"));
                Assert.True(form.Get<ComboBox>("CMB_Buoy").Enabled);
                foreach (var step in new[] { "TXT_WaterDepth_Min", "CMB_Chain", "TXT_WindSpeed", "TXT_WaterSpeed", "TXT_ChainLength", "TXT_SinkerMass", "LBL_DynamicLoads" })
                    Assert.False(form.Get<Control>(step).Enabled, step);
                foreach (var box in new[] { "CHK_IALA1998", "CHK_IALA2009", "CHK_Cydero2009", "CHK_Invoice" })
                    Assert.False(form.Get<CheckBox>(box).Checked, box);
                Assert.Equal(Color.Gray, form.Get<Label>("LBL_IALA1998_WindForce").ForeColor);
            }
        }

        [Fact]
        public void NoClosesTheWindowAtTheFirstTimerTick()
        {
            var form = Driver.Start("No");
            var watchdog = new Timer { Interval = 5000 };
            bool timedOut = false;
            watchdog.Tick += (s, e) => { timedOut = true; form.Dispose(); };
            watchdog.Start();
            // Application.Run shows the form and returns when it closes. If it is still open after
            // 5 s, the watchdog disposes it to end the loop and marks the run as timed out.
            Application.Run(form);
            watchdog.Dispose();
            Assert.False(timedOut);
            Assert.True(form.IsDisposed);
        }
    }
}
