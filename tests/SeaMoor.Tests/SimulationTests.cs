/*
 * Runs whole simulations through the form and checks the results against physical expectations.
 * These are drift downwind within the chain's reach, rest over the sinker in calm water, buoyancy
 * of parts under water, and a friction cap on links lying on the seabed. Simulate fills every
 * input, ticks the draw timer 600 times and repaints. It then returns the two result labels,
 * whether the buoy picture sits on the simulated buoy, and the Chain object.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Mooring_Calculator;
using Xunit;

namespace SeaMoor.Tests
{
    public class SimulationTests
    {
        /// <summary>
        /// Takes the text after "name: " up to the next space, drops a trailing m and parses it in
        /// the current culture. A missing name leaves an empty string, and float.Parse throws.
        /// </summary>
        static float Figure(string text, string name) =>
            float.Parse(Regex.Match(text, Regex.Escape(name) + @": (\S+)").Groups[1].Value.TrimEnd('m'), CultureInfo.CurrentCulture);

        // Sets every input as a user does in step order, then lets the draw timer run the simulation.
        static (string peak, string location, bool pictureOnTop, Chain simulation) Simulate(int buoy, string min, string max, int chain, string wind, string water, string length, string sinker)
        {
            using (var form = Driver.Start("Yes"))
            {
                form.Fill(buoy, min, max, chain, wind, water, length, sinker);
                for (int i = 0; i < 600; i++) form.Tick();
                form.Refresh();
                var simulation = form.Get<Chain>("ChainSimulation");
                var picture = form.Get<PictureBox>("PIC_Buoy");
                // The picture counts as on top when it is visible and its bottom centre sits on
                // the simulated buoy's screen point.
                bool onTop = picture.Visible && picture.Left + picture.Width / 2 == simulation.GetBuoyLocation_ScreenX() && picture.Bottom == simulation.GetBuoyLocation_ScreenY();
                return (form.Text("LBL_DynamicLoads"), form.Text("LBL_BuoyLocation"), onTop, simulation);
            }
        }

        [Fact]
        public void WindAndCurrentDriftTheBuoyDownwindWithinTheChainsReach()
        {
            var (peak, location, pictureOnTop, _) = Simulate(2, "10", "20", 5, "30", "3", "60", "3600");
            float force = Figure(peak, "Peak Chain Force (N)");
            float x = Figure(location, "Buoy Location");
            Assert.True(!float.IsNaN(force) && !float.IsInfinity(force) && force > 0, peak);
            // Positive x is downwind, and the buoy can be no farther out than the 60 m chain.
            Assert.True(x > 0 && x <= 60, location);
            Assert.Contains("Minimum Proof Load (tonne)", peak);
            Assert.Matches(@"Draft: -?\d+\.\d m", location);
            Assert.True(pictureOnTop);
        }

        [Fact]
        public void InCalmWaterTheBuoyStaysOverItsSinker()
        {
            var (peak, location, _, simulation) = Simulate(6, "8", "8", 0, "0", "0", "20", "80");
            float force = Figure(peak, "Peak Chain Force (N)");
            Assert.True(!float.IsNaN(force) && !float.IsInfinity(force), peak);
            Assert.InRange(Math.Abs(Figure(location, "Buoy Location")), 0, 1);

            // Under water a link and the sinker are buoyed by the weight of the water they displace.
            int links = simulation.Field<int>("Links");
            // Index links / 2 is a middle link and index links is the sinker. The middle link is
            // first checked to lie under Depth, then both buoyancy-to-gravity ratios are compared
            // with fixed values.
            var buoyancy = simulation.Field<float[]>("Force_Buoyancy");
            var gravity = simulation.Field<float[]>("Force_Gravity");
            Assert.True(simulation.Field<float[]>("Position_Y")[links / 2] < simulation.Field<float>("Depth"));
            Assert.Equal(1027f / 7800f, -buoyancy[links / 2] / gravity[links / 2], 4);
            Assert.Equal(1027f / 2400f, -buoyancy[links] / gravity[links], 4);
        }

        [Fact]
        public void ALinkOnTheSeabedIsHeldByNoMoreThanItsFrictionEitherWay()
        {
            using (var form = Driver.Start("Yes"))
            {
                // A 5 m depth with a 60 m chain and strong wind and current leaves links on the
                // seabed. Each of 1000 ticks checks every link with Y below 0, allowing 0.01 N for
                // rounding.
                form.Fill(2, "5", "5", 5, "60", "5", "60", "3600");
                var simulation = form.Get<Chain>("ChainSimulation");
                int links = simulation.Field<int>("Links");
                var friction = simulation.Field<float[]>("Force_Friction");
                var ground = simulation.Field<float[]>("Force_Ground");
                var height = simulation.Field<float[]>("Position_Y");
                for (int tick = 0; tick < 1000; tick++)
                {
                    form.Tick();
                    for (int i = 0; i <= links; i++)
                        if (height[i] < 0)
                            Assert.True(Math.Abs(friction[i]) <= Math.Abs(ground[i]) * Chain.FRICTION_SINKER + 0.01f, $"tick {tick}, link {i}: friction {friction[i]} N, ground {ground[i]} N");
                }
            }
        }
    }
}
