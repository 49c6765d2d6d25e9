/*
 * Walks the mooring setup one step at a time and checks that each input is cut to its limit, shows
 * its figures, reaches the Chain simulation and enables only the next step. Limits come from the
 * boxes' character counts and from depth limits that depend on the buoy and the water speed. Key
 * tests drive the number filter through Driver.Type and read SuppressKeyPress to see whether a key
 * was swallowed.
 */
using System.Drawing;
using System.Windows.Forms;
using Mooring_Calculator;
using Xunit;

namespace SeaMoor.Tests
{
    // Jobs 2 to 6 and 13: the mooring setup steps, the simulation inputs and the input mistakes.
    public class SetupTests
    {
        [Fact]
        public void ChoosingABuoyShowsItsFiguresAndEnablesStepTwo()
        {
            using (var form = Driver.Start("Yes"))
            {
                // Buoy 5 alone sets the 16mm chain and 100kg sinker recommendations; the chain
                // list still waits for both depths. The Bm = 70 in the explanation reaches the
                // simulation as its buoy mass.
                form.Fill(5, null, null);
                Assert.Equal("Reserve Buoyancy: 155 kg\nWind Area: 1.44 m²\nWater Area: 0.32 m²", form.Text("LBL_BuoyDetails"));
                var picture = form.Get<PictureBox>("PIC_Buoy");
                Assert.True(picture.Visible);
                Assert.NotNull(picture.Image);
                Assert.Equal(new Size(54, 100), picture.Size);
                Assert.True(form.Get<TextBox>("TXT_WaterDepth_Min").Enabled);
                Assert.True(form.Get<TextBox>("TXT_WaterDepth_Max").Enabled);
                Assert.False(form.Get<ComboBox>("CMB_Chain").Enabled);
                Assert.Equal("Step 3. Select Chain Size\nRecommended: 16mm", form.Text("LBL_Chain"));
                Assert.Equal("Simulation Sinker Mass:\nRecommended no less than 100kg", form.Text("LBL_SinkerMass"));
                Assert.Contains("Bm = 70, Br = 155", form.Text("LBL_IALA1998_Explanation"));
                Assert.Equal(70f, form.Get<Chain>("ChainSimulation").GetBuoy_Mass());
            }
        }

        [Fact]
        public void WaterDepthIsCutToTheBuoysLimitAndGivesTheRecommendations()
        {
            using (var form = Driver.Start("Yes"))
            {
                // No recommendation from a depth range with one end still unset.
                form.Fill(2, null, "14");
                Assert.Equal("Step 3. Select Chain Size", form.Text("LBL_Chain"));

                // Re-picking the same buoy index raises no change event. The 99 m maximum is cut
                // to buoy 2's 75 m limit, and the simulation's depth takes the cut value.
                form.Fill(2, "10", "99");
                Assert.Equal("75", form.Text("TXT_WaterDepth_Max"));
                Assert.Equal("Step 3. Select Chain Size\nRecommended: 25mm", form.Text("LBL_Chain"));
                Assert.Equal("Simulation Chain Length\nRecommended no less than 150.0 m", form.Text("LBL_ChainLength"));
                Assert.Equal("Simulation Sinker Mass:\nRecommended no less than 3600kg", form.Text("LBL_SinkerMass"));
                Assert.Equal(75f, form.Get<Chain>("ChainSimulation").Field<float>("Depth"));
                // Both depths enable the chain list. Wind speed stays off until a chain is picked.
                Assert.True(form.Get<ComboBox>("CMB_Chain").Enabled);
                Assert.False(form.Get<TextBox>("TXT_WindSpeed").Enabled);
            }
        }

        [Fact]
        public void ChoosingAChainShowsItsWeightAndProofLoadAndEnablesStepFour()
        {
            using (var form = Driver.Start("Yes"))
            {
                // The simulation's chain mass equals the 4.8 kg/m shown. Water speed stays off
                // until a wind speed is typed.
                form.Fill(2, "10", "20", 1);
                Assert.Equal("Weight: 4.8 kg/m\nProof Load: 2.6 Tonnes", form.Text("LBL_ChainDetails"));
                Assert.Equal(4.8f, form.Get<Chain>("ChainSimulation").GetChain_Mass());
                Assert.True(form.Get<TextBox>("TXT_WindSpeed").Enabled);
                Assert.False(form.Get<TextBox>("TXT_WaterSpeed").Enabled);
            }
        }

        [Fact]
        public void SpeedsAreCutDownAndEnableTheNextStepAndWaterSpeedReappliesTheDepthLimit()
        {
            using (var form = Driver.Start("Yes"))
            {
                // The two-character wind box keeps 99 of a typed 150, and the force label is
                // worked from 99. The simulation stores 99 × 463 / 900.
                form.Fill(2, "10", "60", 5, "150");
                Assert.Equal("99", form.Text("TXT_WindSpeed"));
                Assert.Equal("Wind Force = 5213.7 N", form.Text("LBL_IALA1998_WindForce"));
                Assert.Equal(99 * 463f / 900f, form.Get<Chain>("ChainSimulation").Field<float>("WindSpeed"), 4);
                Assert.True(form.Get<TextBox>("TXT_WaterSpeed").Enabled);
                Assert.False(form.Get<TextBox>("TXT_ChainLength").Enabled);
                Assert.Equal("60", form.Text("TXT_WaterDepth_Max"));

                // A water speed of 20 is cut to 15, and the lower limit it gives buoy 2 cuts the
                // 60 m maximum to 50. That changes the chain recommendation and drops the length
                // recommendation.
                form.Fill(-1, null, null, -1, null, "20");
                Assert.Equal("15", form.Text("TXT_WaterSpeed"));
                Assert.Equal(15 * 463f / 900f, form.Get<Chain>("ChainSimulation").Field<float>("WaterSpeed"), 4);
                Assert.Equal("50", form.Text("TXT_WaterDepth_Max"));
                Assert.Equal(50f, form.Get<Chain>("ChainSimulation").Field<float>("Depth"));
                Assert.Equal("Step 3. Select Chain Size\nRecommended: 32mm", form.Text("LBL_Chain"));
                Assert.Equal("Simulation Chain Length:", form.Text("LBL_ChainLength"));
                Assert.True(form.Get<TextBox>("TXT_ChainLength").Enabled);
                Assert.False(form.Get<TextBox>("TXT_SinkerMass").Enabled);
            }
        }

        [Fact]
        public void ChainLengthAndSinkerMassAreCutDownAndStartTheSimulation()
        {
            using (var form = Driver.Start("Yes"))
            {
                // The three-character length box keeps 999 of 1200. Until a sinker mass is
                // entered, the dynamic-loads label stays disabled.
                form.Fill(6, "8", "8", 0, "20", "1", "1200");
                Assert.Equal("999", form.Text("TXT_ChainLength"));
                Assert.False(form.Get<Label>("LBL_DynamicLoads").Enabled);
                Assert.Equal(Color.Black, form.Colour("LBL_IALA1998_SwingRadius"));

                // The four-character sinker box keeps 9999 of 12000, which also ends the parts
                // list's size column. Entering the mass turns the drawing on.
                form.Fill(-1, null, null, -1, null, null, null, "12000");
                Assert.Equal("9999", form.Text("TXT_SinkerMass"));
                Assert.EndsWith("\n9999kg", form.Text("LBL_InvoiceSize"));
                Assert.Equal(Color.Black, form.Colour("LBL_Cydero2009_HSinkerForce"));
                Assert.True(form.Get<Label>("LBL_DynamicLoads").Enabled);
                Assert.True(form.Get<Chain>("ChainSimulation").Field<bool>("Draw_Simulation"));
                Assert.Equal(1.7952f, form.Get<Chain>("ChainSimulation").Field<float>("Sinker_Area"), 4);

                // A zero chain length turns the drawing off again, and the sinker box stays
                // enabled.
                form.Fill(-1, null, null, -1, null, null, "0");
                Assert.False(form.Get<Chain>("ChainSimulation").Field<bool>("Draw_Simulation"));
                Assert.True(form.Get<TextBox>("TXT_SinkerMass").Enabled);
            }
        }

        [Fact]
        public void ALetterIsSwallowedAndAnEmptiedBoxTurnsItsFiguresGrey()
        {
            using (var form = Driver.Start("Yes"))
            {
                form.Fill(2, "10", "20", 5, "30", "3", "60", "3600");
                Assert.Equal(Color.Black, form.Colour("LBL_IALA1998_WindForce"));
                // The letter key is suppressed, so Type leaves the earlier 30 in place.
                Assert.True(form.Type("TXT_WindSpeed", "30a", Keys.A).SuppressKeyPress);
                Assert.Equal("30", form.Text("TXT_WindSpeed"));

                // Emptying a box stores -1 for it and greys every figure worked from it on all
                // three panels. An emptied water speed greys the sinker force.
                form.Type("TXT_WindSpeed", "", Keys.Back);
                Assert.Equal(-1f, form.Get<float>("Wind_Speed"));
                Assert.Equal(Color.Gray, form.Colour("LBL_IALA1998_WindForce"));
                Assert.Equal(Color.Gray, form.Colour("LBL_IALA2009_WindForce"));
                Assert.Equal(Color.Gray, form.Colour("LBL_Cydero2009_HWindForce"));

                form.Type("TXT_WaterSpeed", "", Keys.Back);
                Assert.Equal(Color.Gray, form.Colour("LBL_Cydero2009_HSinkerForce"));
            }
        }

        [Fact]
        public void OnlyDigitsAndEditingKeysPassTheNumberFilter()
        {
            using (var form = Driver.Start("Yes"))
            {
                // Digits on either row, Backspace, Delete and the arrow keys all pass; the key
                // name is the failure message. A shifted digit is suppressed.
                foreach (var key in new[] { Keys.D7, Keys.NumPad7, Keys.Back, Keys.Delete, Keys.Left, Keys.Right })
                    Assert.False(form.Type("TXT_ChainLength", "", key).SuppressKeyPress, key.ToString());
                Assert.True(form.Type("TXT_ChainLength", "", Keys.D7 | Keys.Shift).SuppressKeyPress);
            }
        }

        [Theory]
        [InlineData("TXT_WindSpeed", "12")]
        [InlineData("TXT_WaterSpeed", "12")]
        [InlineData("TXT_WaterDepth_Min", "012")]
        [InlineData("TXT_WaterDepth_Max", "012")]
        public void AFullBoxTakesNoMoreDigitsButStillEdits(string box, string full)
        {
            using (var form = Driver.Start("Yes"))
            {
                // The box starts one character short of full: speeds take two characters, depths
                // three. One digit fills it, and a further digit is refused with the text
                // unchanged. Backspace still passes, and with all text selected a digit passes
                // because it replaces the selection.
                var textBox = form.Get<TextBox>(box);
                textBox.Text = full.Substring(1);
                Assert.False(form.Type(box, full, Keys.D1).SuppressKeyPress);
                Assert.True(form.Type(box, full + "4", Keys.D4).SuppressKeyPress);
                Assert.Equal(full, textBox.Text);
                Assert.False(form.Type(box, full, Keys.Back).SuppressKeyPress);
                textBox.SelectAll();
                Assert.False(form.Type(box, "4", Keys.D4).SuppressKeyPress);
            }
        }

        [Theory]
        [InlineData(-1, "0", 50)]
        [InlineData(0, "9", 150)]
        [InlineData(2, "4", 75)]
        [InlineData(2, "5", 50)]
        [InlineData(3, "4", 40)]
        [InlineData(3, "5", 30)]
        [InlineData(4, "2", 25)]
        [InlineData(4, "3", 20)]
        [InlineData(5, "2", 25)]
        [InlineData(5, "3", 18)]
        [InlineData(6, "2", 22)]
        [InlineData(6, "3", 18)]
        [InlineData(7, "2", 18)]
        [InlineData(7, "3", 16)]
        [InlineData(8, "2", 9)]
        [InlineData(8, "3", 8)]
        public void DepthsAreCutToTheLimitOfTheBuoyAndWaterSpeed(int buoy, string waterSpeed, int limit)
        {
            using (var form = Driver.Start("Yes"))
            {
                // Water speed is typed before the depths, so both are cut to the limit for that
                // buoy and speed; buoy -1 leaves none picked. For each buoy a faster current gives
                // the lower limit, e.g. buoy 8 allows 9 m at 2 and 8 m at 3.
                form.Fill(buoy, null, null, -1, null, waterSpeed);
                form.Fill(-1, "999", "999");
                Assert.Equal(limit.ToString(), form.Text("TXT_WaterDepth_Min"));
                Assert.Equal(limit.ToString(), form.Text("TXT_WaterDepth_Max"));
                // The minimum box is full after the cut, so its text is selected to let the next
                // digit through. One below the limit is then kept as typed.
                form.Get<TextBox>("TXT_WaterDepth_Min").SelectAll();
                form.Fill(-1, (limit - 1).ToString(), null);
                Assert.Equal((limit - 1).ToString(), form.Text("TXT_WaterDepth_Min"));
            }
        }
    }
}
