using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Xunit;

namespace SeaMoor.Tests
{
    public class SimulationTests
    {
        static float Figure(string text, string name) =>
            float.Parse(Regex.Match(text, Regex.Escape(name) + @": (\S+)").Groups[1].Value.TrimEnd('m'), CultureInfo.CurrentCulture);

        // Sets every input as a user does in step order, then lets the draw timer run the simulation.
        static (string peak, string location) Simulate(int buoy, string min, string max, int chain, string wind, string water, string length, string sinker)
        {
            using (var form = Driver.Start("Yes"))
            {
                form.Show();
                form.Pick("CMB_Buoy", buoy);
                form.Type("TXT_WaterDepth_Min", min);
                form.Type("TXT_WaterDepth_Max", max);
                form.Pick("CMB_Chain", chain);
                form.Type("TXT_WindSpeed", wind);
                form.Type("TXT_WaterSpeed", water);
                form.Type("TXT_ChainLength", length);
                form.Type("TXT_SinkerMass", sinker);
                for (int i = 0; i < 600; i++) form.Tick();
                form.Refresh();
                return (form.Text("LBL_DynamicLoads"), form.Text("LBL_BuoyLocation"));
            }
        }

        [Fact]
        public void WindAndCurrentDriftTheBuoyDownwindWithinTheChainsReach()
        {
            var (peak, location) = Simulate(2, "10", "20", 5, "30", "3", "60", "3600");
            float force = Figure(peak, "Peak Chain Force (N)");
            float x = Figure(location, "Buoy Location");
            Assert.True(!float.IsNaN(force) && !float.IsInfinity(force) && force > 0, peak);
            Assert.True(x > 0 && x <= 60, location);
            Assert.Contains("Minimum Proof Load (tonne)", peak);
            Assert.Matches(@"Draft: -?\d+\.\d m", location);
        }

        [Fact]
        public void InCalmWaterTheBuoyStaysOverItsSinker()
        {
            var (peak, location) = Simulate(6, "8", "8", 0, "0", "0", "20", "80");
            float force = Figure(peak, "Peak Chain Force (N)");
            Assert.True(!float.IsNaN(force) && !float.IsInfinity(force), peak);
            Assert.InRange(Math.Abs(Figure(location, "Buoy Location")), 0, 1);
        }
    }
}
