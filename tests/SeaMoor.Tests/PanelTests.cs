/*
 * Opens the four optional panels of a filled-in mooring and checks their figures, label colours,
 * layout and hover help. Most tests share the mooring built by Mooring: they tick a panel's
 * checkbox, read its labels through Driver, then untick it and check the layout returns. Red marks
 * a figure that fails against the chosen chain, grey a column or figure not in use, and black one
 * in force. Checkbox positions follow one rule: each open panel pushes every checkbox below it
 * down by its own height.
 */
using System.Drawing;
using System.Windows.Forms;
using Mooring_Calculator;
using Xunit;

namespace SeaMoor.Tests
{
    // Jobs 8 to 12: the IALA 1998, IALA 2009 and Cydero 2009 panels, the parts list and the hover help.
    public class PanelTests
    {
        // Nautilus 2200, 10 m to 20 m, the given chain, 30 kts wind, 3 kts water, the given length, 3600 kg.
        static Form1 Mooring(int chain = 5, string length = "60")
        {
            // Chain 5 with a 60 m length is a slack mooring, so every panel shows its normal black
            // figures. Other cases pass a weaker chain or a shorter length.
            var form = Driver.Start("Yes");
            form.Fill(2, "10", "20", chain, "30", "3", length, "3600");
            return form;
        }

        static int Y(Form1 form, string control) => form.Get<Control>(control).Location.Y;

        [Fact]
        public void Iala1998PanelShowsItsFiguresAndMovesThePanelsBelow()
        {
            using (var form = Mooring())
            {
                // The open panel pushes CHK_IALA2009 down by its 220 px height: 85 + 220 = 305.
                // Unticking returns it to 85.
                form.Check("CHK_IALA1998", true);
                Assert.True(form.Get<GroupBox>("GRP_IALA1998").Visible);
                Assert.Equal(305, Y(form, "CHK_IALA2009"));
                // The CHK_Cydero2009 panel shows the same forces to three decimals (478.757 N,
                // 831.704 N). The 37.3 m minimum length matches the 2009 panel's upper
                // transitional length of 37.321 m.
                Assert.Equal("Wind Force = 478.8 N", form.Text("LBL_IALA1998_WindForce"));
                Assert.Equal("Tide Force = 831.7 N", form.Text("LBL_IALA1998_TideForce"));
                Assert.Equal("Tension Angle = 33.627 °", form.Text("LBL_IALA1998_TensionAngle"));
                Assert.Equal("Swing Radius = 59.2 m", form.Text("LBL_IALA1998_SwingRadius"));
                Assert.Equal("Minimum Proof Load = 11831.9 N, (1.207 Tonnes)", form.Text("LBL_IALA1998_ProofLoad"));
                Assert.Equal("Minimum Chain Length = 37.3 m", form.Text("LBL_IALA1998_Length1"));
                Assert.Equal("Maximum Chain Length = 195.034 m", form.Text("LBL_IALA1998_Length2"));
                foreach (var label in new[] { "WindForce", "TideForce", "TensionAngle", "SwingRadius", "ProofLoad", "Length1", "Length2" })
                    Assert.Equal(Color.Black, form.Colour("LBL_IALA1998_" + label));

                form.Check("CHK_IALA1998", false);
                Assert.False(form.Get<GroupBox>("GRP_IALA1998").Visible);
                Assert.Equal(85, Y(form, "CHK_IALA2009"));
            }
        }

        [Fact]
        public void Iala1998FlagsAWeakChainAShortChainAndAHeavyChainInRed()
        {
            using (var form = Mooring(3, "8"))
            {
                // With chain 3 and an 8 m length in up to 20 m of water, the proof load fails and
                // the swing radius shows Math Error. The length is flagged as taut, but the chain
                // is not too heavy, so Length2 stays black.
                Assert.Equal(Color.Red, form.Colour("LBL_IALA1998_ProofLoad"));
                Assert.Equal("Minimum Proof Load = 7744.5 N, (0.790 Tonnes)\n *Selected chain is not strong enough", form.Text("LBL_IALA1998_ProofLoad"));
                Assert.Equal(Color.Red, form.Colour("LBL_IALA1998_SwingRadius"));
                Assert.StartsWith("Swing Radius = Math Error", form.Text("LBL_IALA1998_SwingRadius"));
                Assert.Equal(Color.Red, form.Colour("LBL_IALA1998_Length1"));
                Assert.EndsWith("\n *Taut Mooring, chain is too short", form.Text("LBL_IALA1998_Length1"));
                Assert.Equal(Color.Black, form.Colour("LBL_IALA1998_Length2"));
            }
            using (var form = Driver.Start("Yes"))
            {
                // Buoy 8 in 8 m of water with chain 0 gives a 5.374 m maximum length, under the 20
                // m used. The chain is flagged as too heavy while its proof load passes.
                form.Fill(8, "8", "8", 0, "10", "1", "20", "80");
                Assert.Equal(Color.Red, form.Colour("LBL_IALA1998_Length2"));
                Assert.Equal("Maximum Chain Length = 5.374 m\n *Selected chain is too heavy", form.Text("LBL_IALA1998_Length2"));
                Assert.Equal(Color.Black, form.Colour("LBL_IALA1998_ProofLoad"));
            }
        }

        [Fact]
        public void Iala2009PanelShowsItsColumnsAndMovesThePanelsBelow()
        {
            using (var form = Mooring())
            {
                // CHK_Cydero2009 drops by this panel's 280 px: 105 + 280 = 385.
                form.Check("CHK_IALA2009", true);
                Assert.True(form.Get<GroupBox>("GRP_IALA2009").Visible);
                Assert.Equal(385, Y(form, "CHK_Cydero2009"));
                Assert.Equal("Horozontal Load = 1310.5 N", form.Text("LBL_IALA2009_SlackHorozontal"));
                // The 24.422 m to 37.321 m transitional range sets the three column titles. The 60
                // m chain lies above it, so only the Slack column is black and the Trans and Taut
                // proof loads are grey.
                Assert.Equal("Transitional Length = 24.422 m, 37.321 m", form.Text("LBL_IALA2009_TransLength"));
                Assert.Equal("Transitional Mooring\n24.422m to 37.321m", form.Text("LBL_IALA2009_TransTitle"));
                Assert.Equal("Slack Mooring\n > 37.321m", form.Text("LBL_IALA2009_SlackTitle"));
                Assert.Equal("Taut Mooring\n < 24.422m", form.Text("LBL_IALA2009_TautTitle"));
                Assert.Equal("Minimum Proof Load = 11831.9 N\n1.21 Tonne", form.Text("LBL_IALA2009_SlackProofLoad"));
                Assert.Equal("Reserve Buoyancy = 0.827 m³", form.Text("LBL_IALA2009_SlackBuoyancy"));
                Assert.Equal("Min Sinker Mass = 350.4 kg, 230.8 kg", form.Text("LBL_IALA2009_TransMass"));
                Assert.Equal(Color.Black, form.Colour("LBL_IALA2009_SlackProofLoad"));
                Assert.Equal(Color.Gray, form.Colour("LBL_IALA2009_TransProofLoad"));
                Assert.Equal(Color.Gray, form.Colour("LBL_IALA2009_TautProofLoad"));

                form.Check("CHK_IALA2009", false);
                Assert.False(form.Get<GroupBox>("GRP_IALA2009").Visible);
                Assert.Equal(105, Y(form, "CHK_Cydero2009"));
            }
        }

        [Fact]
        public void Cydero2009PanelShowsBothTidesAndMovesThePartsListDown()
        {
            using (var form = Mooring())
            {
                // CHK_Invoice drops by this panel's 340 px: 125 + 340 = 465.
                form.Check("CHK_Cydero2009", true);
                Assert.True(form.Get<GroupBox>("GRP_Cydero2009").Visible);
                Assert.Equal(465, Y(form, "CHK_Invoice"));
                Assert.Equal("High Tide - Slack Mooring", form.Text("LBL_Cydero2009_HTitle"));
                Assert.Equal("Low Tide - Slack Mooring", form.Text("LBL_Cydero2009_LTitle"));
                Assert.Equal("Wind Force (Buoy) = 478.757 N", form.Text("LBL_Cydero2009_HWindForce"));
                Assert.Equal("Tide Force (Buoy) = 831.704 N", form.Text("LBL_Cydero2009_LTideForce"));
                Assert.Equal("Tide Force (Sinker) = 1111.255 N", form.Text("LBL_Cydero2009_HSinkerForce"));
                // High tide shows the longer transitional length and low tide the shorter, the two
                // ends of the 2009 panel's range. The 60 m chain exceeds both, so both tides read
                // Slack.
                Assert.Equal("Transitional Chain Length = 37.321 m", form.Text("LBL_Cydero2009_HLength1"));
                Assert.Equal("Transitional Chain Length = 24.422 m", form.Text("LBL_Cydero2009_LLength1"));
                Assert.Equal("Maximum Chain Drop Length = 195.034 m", form.Text("LBL_Cydero2009_HLength2"));
                Assert.Equal("Watch Circle Radius = 52.384 m", form.Text("LBL_Cydero2009_HRadius"));
                Assert.Equal("Tension Angle (Buoy) = 33.627 °", form.Text("LBL_Cydero2009_HTension"));
                Assert.StartsWith("Listing Angle = ", form.Text("LBL_Cydero2009_HListing"));
                Assert.Equal(Color.Black, form.Colour("LBL_Cydero2009_HSinker"));

                form.Check("CHK_Cydero2009", false);
                Assert.False(form.Get<GroupBox>("GRP_Cydero2009").Visible);
                Assert.Equal(125, Y(form, "CHK_Invoice"));
            }
        }

        [Theory]
        [InlineData("60", "Slack", "High Tide - Slack Mooring", "Low Tide - Slack Mooring")]
        [InlineData("30", "Trans", "High Tide - Taut Mooring", "Low Tide - Slack Mooring")]
        [InlineData("22", "Taut", "High Tide - Taut Mooring", "Low Tide - Taut Mooring")]
        public void ChainLengthAgainstTransitionalLengthChoosesSlackTransitionalOrTaut(string length, string iala2009Column, string highTide, string lowTide)
        {
            // Worked against 24.422 m to 37.321 m. A 60 m chain is above both ends, so it is slack
            // at both tides. A 30 m chain lies between them, giving the Trans column: taut at high
            // tide (under 37.321 m) and slack at low tide (over 24.422 m). A 22 m chain is below
            // both, so it is taut throughout.
            using (var form = Mooring(5, length))
            {
                foreach (var column in new[] { "Slack", "Trans", "Taut" })
                {
                    var colour = column == iala2009Column ? Color.Black : Color.Gray;
                    Assert.Equal(colour, form.Colour("LBL_IALA2009_" + column + "Title"));
                    Assert.Equal(colour, form.Colour("LBL_IALA2009_" + column + "Radius"));
                }
                Assert.Equal(highTide, form.Text("LBL_Cydero2009_HTitle"));
                Assert.Equal(lowTide, form.Text("LBL_Cydero2009_LTitle"));
                Assert.Equal(Color.Black, form.Colour("LBL_Cydero2009_HTitle"));
            }
        }

        [Fact]
        public void EachPanelMovesOnlyThePanelsBelowItAndPutsThemBack()
        {
            using (var form = Driver.Start("Yes"))
            {
                // The boxes are listed top to bottom with their closed positions and the heights
                // of the three panels that have a box below them.
                var boxes = new[] { "CHK_IALA1998", "CHK_IALA2009", "CHK_Cydero2009", "CHK_Invoice" };
                var start = new[] { 65, 85, 105, 125 };
                var height = new[] { 220, 280, 340 };
                for (int open = 0; open < 3; open++)
                {
                    form.Check(boxes[open], true);
                    for (int i = 0; i < 4; i++)
                    {
                        int below = 0;
                        // Adds the heights of the open panels above box i; each group box sits 5
                        // px under its checkbox. With all three open, CHK_Invoice is at 125 + 220
                        // + 280 + 340 = 965.
                        for (int j = 0; j <= open && j < i; j++) below += height[j];
                        Assert.Equal(start[i] + below, Y(form, boxes[i]));
                        Assert.Equal(start[i] + 5 + below, Y(form, boxes[i].Replace("CHK", "GRP")));
                    }
                }
                // Closing only the middle panel takes its 280 px back from the two boxes under it:
                // 325 = 105 + 220 and 685 = 125 + 220 + 340.
                form.Check("CHK_IALA2009", false);
                Assert.Equal(new[] { 65, 305, 325, 685 }, new[] { Y(form, boxes[0]), Y(form, boxes[1]), Y(form, boxes[2]), Y(form, boxes[3]) });
                form.Check("CHK_IALA1998", false);
                form.Check("CHK_Cydero2009", false);
                for (int i = 0; i < 4; i++) Assert.Equal(start[i], Y(form, boxes[i]));
            }
        }

        [Fact]
        public void PartsListShowsTheChosenBuoysPartsWithTheSimulationInputs()
        {
            using (var form = Driver.Start("Yes"))
            {
                // With no buoy picked, the list holds only the header, a blank line and the
                // unknown-list line.
                form.Check("CHK_Invoice", true);
                Assert.True(form.Get<GroupBox>("GRP_Invoice").Visible);
                Assert.Equal("Description\n\nUnknown Parts List", form.Text("LBL_InvoiceDesc"));

                form.Fill(6, "8", "8", 0, "10", "1", "20", "80");
                // Each column opens with its header and a blank line, so row k of one label lines
                // up with row k of the others. The assembly row has an empty size, the chain
                // quantity is the typed 20 m length and the sinker size is the typed 80 kg mass.
                Assert.Equal("Code\n\nSLB700_Buoy_Assembly.dxf\nSDS.G30.16\nSDS.G30.10\nC.G30.10\nSNK-0.08T", form.Text("LBL_InvoiceCode"));
                Assert.Equal("Description\n\nSLB700 Buoy Assembly\nD-Shackle\nD-Shackle\nChain\nSinker", form.Text("LBL_InvoiceDesc"));
                Assert.Equal("Size\n\n\n16mm\n10mm\nChain\n80kg", form.Text("LBL_InvoiceSize"));
                Assert.Equal("Quantity\n\n1\n1\n2\n20m\n1", form.Text("LBL_InvoiceCount"));

                // A known price stands on its part's row, never on the chain's.
                foreach (var (buoy, price) in new[] { (2, "$388"), (4, "$122") })
                {
                    // Changing only the buoy rebuilds the list. Rows are found by their
                    // description, so each price is read from its own part's row.
                    form.Pick("CMB_Buoy", buoy);
                    var rows = form.Text("LBL_InvoiceDesc").Split('\n');
                    var costs = form.Text("LBL_InvoiceCost").Split('\n');
                    Assert.Equal(price, costs[System.Array.IndexOf(rows, "Swivel, Eye to Eye")]);
                    Assert.Equal("?", costs[System.Array.IndexOf(rows, "Chain")]);
                }
                // Every buoy's cost column has a row for each part, then a blank row and the total.
                for (int buoy = 0; buoy < form.Get<ComboBox>("CMB_Buoy").Items.Count; buoy++)
                {
                    form.Pick("CMB_Buoy", buoy);
                    // Buoy 6, for example, lists five parts: 7 description lines and so 9 cost
                    // lines.
                    Assert.Equal(form.Text("LBL_InvoiceDesc").Split('\n').Length + 2, form.Text("LBL_InvoiceCost").Split('\n').Length);
                }

                form.Check("CHK_Invoice", false);
                Assert.False(form.Get<GroupBox>("GRP_Invoice").Visible);
            }
        }

        [Fact]
        public void HoveringAResultShowsItsExplanationAndLeavingHidesIt()
        {
            using (var form = Mooring())
            {
                form.Check("CHK_IALA1998", true);
                var box = form.Get<Label>("LBL_MouseHover");
                var formula = form.Get<PictureBox>("PIC_MouseHover");

                form.Hover("LBL_IALA1998_WindForce");
                Assert.True(box.Visible);
                // On the 1998 panel the box sits at (538, 178), with the formula picture 4 px
                // right and 20 px down from it. The text starts with the hovered label's own line.
                Assert.Equal(new Point(538, 178), box.Location);
                Assert.Equal(BorderStyle.FixedSingle, box.BorderStyle);
                Assert.StartsWith("Wind Force = 478.8 N\n", box.Text);
                Assert.Contains("prevailing winds", box.Text);
                Assert.True(formula.Visible);
                Assert.NotNull(formula.Image);
                Assert.Equal(new Point(542, 198), formula.Location);

                // The pointer is moved to the screen's top-left corner, away from the box, before
                // the leave event is raised.
                Cursor.Position = Point.Empty;
                Driver.Raise(box, "OnMouseLeave", System.EventArgs.Empty);
                Assert.False(box.Visible);
                Assert.False(formula.Visible);

                form.Check("CHK_IALA2009", true);
                form.Hover("LBL_IALA2009_TautVertical");
                Assert.True(box.Visible && formula.Visible);
                Assert.StartsWith(form.Text("LBL_IALA2009_TautVertical"), box.Text);

                form.Check("CHK_Cydero2009", true);
                form.Hover("LBL_Cydero2009_LWindForce");
                // The CHK_Cydero2009 panel places the box at (798, 728). Its text is the label's
                // line, a blank line and then the explanation with its own line breaks.
                Assert.Equal(new Point(798, 728), box.Location);
                Assert.Equal("Wind Force (Buoy) = 478.757 N\n\nThis is the force that is applied to the dry area of the\nbuoy by the prevailing winds. (Newtons)", box.Text);
            }
        }
    }
}
