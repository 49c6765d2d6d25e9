/*
 * Handles typed input for maximum water depth, chain length and sinker mass on the mooring form,
 * turning each text box's digits into a whole number stored in a shared form field, with -1
 * meaning the box is empty. After a change the handlers cap the value, refresh the recommendation
 * labels and rerun Calc_IALA1998, Calc_IALA2009 and Calc_Cydero2009, then pass the values to
 * ChainSimulation and call Init_Simulation with the result of isSimulationReady. isSimulationReady
 * walks the input steps in order and enables the next group of controls only once the previous
 * step holds a value. The recommendation routines branch on Buoy_Index and Water_Speed to cap the
 * depth and to write a suggested chain size, chain length and sinker mass into the labels.
 * Calc_WaterDepth has to run before the size and length routines, because they read the capped
 * depth.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Mooring_Calculator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs after each key release in the maximum-depth box and rebuilds Water_DepthMax from
        /// the whole text rather than from the key pressed, so edits anywhere in the box, including
        /// deletions, are picked up.
        /// </summary>
        private void TXT_WaterDepthMax_KeyUp(object sender, KeyEventArgs e)
        {
            int i = 0;
            // Starting from zero matters because the loop below accumulates digits into the field
            // itself; any leftover value would be shifted into the new number.
            Water_DepthMax = 0;//Reset Water Depth Max Variable when new input in detected
            // An empty box stores the -1 sentinel that isSimulationReady and Calc_RecChainSize
            // treat as no depth entered. Only the three standard calculations rerun here, so the
            // recommendation labels keep their old text and Init_Simulation is not called.
            if (TXT_WaterDepth_Max.TextLength == 0)
            {
                Water_DepthMax = -1;
                Calc_IALA1998();
                Calc_IALA2009();
                Calc_Cydero2009();
            }
            else
            {
                // Decimal parsing by hand: each character shifts the running total one place left
                // and then adds its digit. For "125" the value goes 0, then 1, then 12, then 125.
                while (TXT_WaterDepth_Max.TextLength > i)
                {
                    Water_DepthMax *= 10;
                    switch (TXT_WaterDepth_Max.Text[i])
                    {
                        case '0':
                            Water_DepthMax += 0;
                            break;
                        case '1':
                            Water_DepthMax += 1;
                            break;
                        case '2':
                            Water_DepthMax += 2;
                            break;
                        case '3':
                            Water_DepthMax += 3;
                            break;
                        case '4':
                            Water_DepthMax += 4;
                            break;
                        case '5':
                            Water_DepthMax += 5;
                            break;
                        case '6':
                            Water_DepthMax += 6;
                            break;
                        case '7':
                            Water_DepthMax += 7;
                            break;
                        case '8':
                            Water_DepthMax += 8;
                            break;
                        case '9':
                            Water_DepthMax += 9;
                            break;
                    }
                    i++;
                }

                // Calc_WaterDepth runs first because it may lower Water_DepthMax and
                // Water_DepthMin to the selected buoy's limit, and the chain size and length
                // recommendations that follow read those capped values.
                Calc_WaterDepth();
                Calc_RecChainSize();
                Calc_RecChainLength();
                Calc_RecSinkerWeight();
                Calc_IALA1998();
                Calc_IALA2009();
                Calc_Cydero2009();
                // Calc_WaterDepth has already passed this depth to the simulation; it is set again
                // with the same capped value just before Init_Simulation.
                ChainSimulation.SetDepth(Water_DepthMax);
                // Init_Simulation receives the readiness flag, so it only gets true once every
                // step checked in isSimulationReady has a value and the chain length is positive.
                ChainSimulation.Init_Simulation(isSimulationReady());
            }
        }

        /// <summary>
        /// Uses the same digit-by-digit rebuild as the depth handler, applied to Chain_Length, with
        /// a fixed upper cap instead of a per-buoy limit.
        /// </summary>
        private void TXT_ChainLength_KeyUp(object sender, KeyEventArgs e)
        {
            int i = 0;
            Chain_Length = 0;//Reset Chain Length variable as new input is detected
            if (TXT_ChainLength.TextLength == 0)
            {
                // While Chain_Length holds -1, isSimulationReady returns false at the chain length
                // step and leaves the sinker controls untouched.
                Chain_Length = -1;
                Calc_IALA1998();
                Calc_IALA2009();
                Calc_Cydero2009();
            }
            else
            {
                // Builds the length from left to right, one decimal place per character, exactly
                // as for the depth.
                while (TXT_ChainLength.TextLength > i)
                {
                    Chain_Length *= 10;
                    switch (TXT_ChainLength.Text[i])
                    {
                        case '0':
                            Chain_Length += 0;
                            break;
                        case '1':
                            Chain_Length += 1;
                            break;
                        case '2':
                            Chain_Length += 2;
                            break;
                        case '3':
                            Chain_Length += 3;
                            break;
                        case '4':
                            Chain_Length += 4;
                            break;
                        case '5':
                            Chain_Length += 5;
                            break;
                        case '6':
                            Chain_Length += 6;
                            break;
                        case '7':
                            Chain_Length += 7;
                            break;
                        case '8':
                            Chain_Length += 8;
                            break;
                        case '9':
                            Chain_Length += 9;
                            break;
                    }
                    i++;
                }
                // Lengths above 999 are capped and written back to the box so the text matches the
                // stored value; typing "1500" leaves "999" on screen.
                if (Chain_Length > 999)
                {
                    Chain_Length = 999;
                    TXT_ChainLength.Text = Chain_Length.ToString();
                }
                // The simulation gets the new length before Calc_RecInvoice and the three standard
                // calculations rerun, and Init_Simulation is called last, after all of them.
                ChainSimulation.SetLength(Chain_Length);
                Calc_RecInvoice();
                Calc_IALA1998();
                Calc_IALA2009();
                Calc_Cydero2009();
                ChainSimulation.Init_Simulation(isSimulationReady());
            }
        }

        /// <summary>
        /// Rebuilds Sinker_Mass from the box text the same way as the other two handlers, then
        /// derives a sinker area from the mass and hands both to the simulation.
        /// </summary>
        private void TXT_SinkerMass_KeyUp(object sender, KeyEventArgs e)
        {
            int i = 0;
            
            Sinker_Mass = 0;//Reset Sinker Mass Variable as new input is detected
            if (TXT_SinkerMass.TextLength == 0)
            {
                // -1 marks the mass as unset; isSimulationReady stops at the sinker step while it
                // holds.
                Sinker_Mass = -1;
                Calc_IALA1998();
                Calc_IALA2009();
                Calc_Cydero2009();
            }
            else
            {
                // Same left-to-right accumulation: "480" becomes 4, then 48, then 480.
                while (TXT_SinkerMass.TextLength > i)
                {
                    Sinker_Mass *= 10;
                    switch (TXT_SinkerMass.Text[i])
                    {
                        case '0':
                            Sinker_Mass += 0;
                            break;
                        case '1':
                            Sinker_Mass += 1;
                            break;
                        case '2':
                            Sinker_Mass += 2;
                            break;
                        case '3':
                            Sinker_Mass += 3;
                            break;
                        case '4':
                            Sinker_Mass += 4;
                            break;
                        case '5':
                            Sinker_Mass += 5;
                            break;
                        case '6':
                            Sinker_Mass += 6;
                            break;
                        case '7':
                            Sinker_Mass += 7;
                            break;
                        case '8':
                            Sinker_Mass += 8;
                            break;
                        case '9':
                            Sinker_Mass += 9;
                            break;
                    }
                    i++;
                }
                // The 9999 cap is written back to the box; it also holds 9 times the squared mass
                // in the formula below to about 900 million at most.
                if (Sinker_Mass > 9999)
                {
                    Sinker_Mass = 9999;
                    TXT_SinkerMass.Text = Sinker_Mass.ToString();
                }
                float Sinker_Area;//This programs sinker area variable

                // The area is the cube root of 9 times the squared mass divided by 5,760,000, then
                // divided by three. For a mass of 4800: 9 times 4800 squared is 207,360,000,
                // divided by 5,760,000 gives 36, whose cube root is about 3.30, so the area is
                // about 1.10.
                Sinker_Area = (float)((Math.Pow((9 * Sinker_Mass * Sinker_Mass) / 5760000, 1.0 / 3) / 3));
                // Mass and area are both set before Init_Simulation so the simulation starts with
                // a matching pair; here the simulation is initialised before the recalculations,
                // the reverse of the chain length handler.
                ChainSimulation.SetSinker_Mass(Sinker_Mass);
                ChainSimulation.SetSinker_Area(Sinker_Area);
                ChainSimulation.Init_Simulation(isSimulationReady());
                Calc_RecInvoice();
                Calc_IALA1998();
                Calc_IALA2009();
                Calc_Cydero2009();
            }
        }
        
        /// <summary>
        /// Checks the steps in the order the user fills them: buoy, water depth, chain size, wind
        /// speed, water speed, chain length, sinker mass. Each passed step enables the controls of
        /// the next, and a missing value returns false at once, leaving later controls as they
        /// were. Controls are only enabled in this method, never disabled, so calling it also
        /// changes the form's state.
        /// </summary>
        public bool isSimulationReady()//Function to determine if simulation is ready to start
        {
            // With no buoy chosen the method returns before touching any control, so the depth
            // boxes keep whatever state they had.
            if (CMB_Buoy.SelectedIndex == -1)
            {
                return false;
            }
            {
                LBL_WaterDepth.Enabled = true;
                TXT_WaterDepth_Min.Enabled = true;
                TXT_WaterDepth_Max.Enabled = true;

                // Either depth still at the -1 sentinel stops the walk here, before the chain
                // controls are enabled.
                if (Water_DepthMin == -1 || Water_DepthMax == -1)
                {
                    return false;
                }

                LBL_Chain.Enabled = true;
                CMB_Chain.Enabled = true;
                LBL_ChainDetails.Enabled = true;

                // SelectedIndex stays -1 until a chain is picked in the combo box.
                if (CMB_Chain.SelectedIndex == -1)
                {
                    return false;
                }
                LBL_WindSpeed.Enabled = true;
                TXT_WindSpeed.Enabled = true;
                if (Wind_Speed == -1)
                {
                    return false;
                }
                LBL_WaterSpeed.Enabled = true;
                TXT_WaterSpeed.Enabled = true;
                if (Water_Speed == -1)
                {
                    return false;
                }

                // The chain length box only becomes usable after both wind and water speeds are
                // set.
                LBL_ChainLength.Enabled = true;
                TXT_ChainLength.Enabled = true;
                if (Chain_Length == -1)
                {
                    return false;
                }

                LBL_SinkerMass.Enabled = true;
                TXT_SinkerMass.Enabled = true;
                if (Sinker_Mass == -1)
                {
                    return false;
                }
                // All inputs are present, so the load and location labels are enabled even when
                // the chain length turns out to be zero.
                LBL_DynamicLoads.Enabled = true;
                LBL_StaticLoads.Enabled = true;
                LBL_BuoyLocation.Enabled = true;
                // A chain length of 0 passes the -1 check above but still reports not ready, so
                // only a positive length lets the simulation start.
                return Chain_Length > 0;
            }
        }

        /// <summary>
        /// Caps both water depth fields to the deepest value allowed for the selected buoy, using a
        /// smaller cap when Water_Speed is above that buoy's threshold, and writes any capped value
        /// back to its text box so the display matches. Values within the limit, and the -1
        /// sentinel, are left as they are.
        /// </summary>
        private void Calc_WaterDepth()//Function to determine water depth contingency based on the chosen buoy
        {
            // Example: Buoy_Index 4 with Water_Speed 3 is above the threshold of 2 and uses the
            // cap of 20, so a maximum depth of 35 becomes 20 and the box shows "20".
            switch(Buoy_Index)
            {
                case 0://Canadian Whistle Buoy
                case 1://English Whistle Buoy
                    // Indexes 0 and 1 share one 150 cap that does not depend on water speed.
                    if (Water_DepthMin > 150)
                    {
                        Water_DepthMin = 150;
                        TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                    }
                    if (Water_DepthMax > 150)
                    {
                        Water_DepthMax = 150;
                        TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                    }
                break;
                case 2://US Buoy 1
                    // An unset Water_Speed of -1 is at most 4, so it gets the larger 75 cap until
                    // a speed is entered.
                    if (Water_Speed <= 4)
                    {

                        if (Water_DepthMin > 75)
                        {
                            Water_DepthMin = 75;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 75)
                        {
                            Water_DepthMax = 75;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    else
                    {
                        if (Water_DepthMin > 50)
                        {
                            Water_DepthMin = 50;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 50)
                        {
                            Water_DepthMax = 50;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    break;
                case 3://US Buoy 2
                    if (Water_Speed <= 4)
                    {

                        if (Water_DepthMin > 40)
                        {
                            Water_DepthMin = 40;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 40)
                        {
                            Water_DepthMax = 40;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    else
                    {
                        if (Water_DepthMin > 30)
                        {
                            Water_DepthMin = 30;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 30)
                        {
                            Water_DepthMax = 30;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    break;
                case 4://US Buoy 3
                    // From this buoy onward the speed threshold that selects the smaller cap drops
                    // from 4 to 2.
                    if (Water_Speed <= 2)
                    {

                        if (Water_DepthMin > 25)
                        {
                            Water_DepthMin = 25;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 25)
                        {
                            Water_DepthMax = 25;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    else
                    {
                        if (Water_DepthMin > 20)
                        {
                            Water_DepthMin = 20;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 20)
                        {
                            Water_DepthMax = 20;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    break;
                case 5://US Buoy 4
                    if (Water_Speed <= 2)
                    {

                        if (Water_DepthMin > 25)
                        {
                            Water_DepthMin = 25;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 25)
                        {
                            Water_DepthMax = 25;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    else
                    {
                        if (Water_DepthMin > 18)
                        {
                            Water_DepthMin = 18;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 18)
                        {
                            Water_DepthMax = 18;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    break;
                case 6://US Buoy 5
                    if (Water_Speed <= 2)
                    {

                        if (Water_DepthMin > 22)
                        {
                            Water_DepthMin = 22;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 22)
                        {
                            Water_DepthMax = 22;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    else
                    {
                        if (Water_DepthMin > 18)
                        {
                            Water_DepthMin = 18;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 18)
                        {
                            Water_DepthMax = 18;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    break;
                case 7://US Buoy 6
                    if (Water_Speed <= 2)
                    {

                        if (Water_DepthMin > 18)
                        {
                            Water_DepthMin = 18;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 18)
                        {
                            Water_DepthMax = 18;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    else
                    {
                        if (Water_DepthMin > 16)
                        {
                            Water_DepthMin = 16;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 16)
                        {
                            Water_DepthMax = 16;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    break;
                case 8://US Buoy 7
                    if (Water_Speed <= 2)
                    {
                        if (Water_DepthMin > 9)
                        {
                            Water_DepthMin = 9;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 9)
                        {
                            Water_DepthMax = 9;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    else
                    {
                        if (Water_DepthMin > 8)
                        {
                            Water_DepthMin = 8;
                            TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                        }
                        if (Water_DepthMax > 8)
                        {
                            Water_DepthMax = 8;
                            TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                        }
                    }
                    break;
                // Any Buoy_Index outside 0 to 8, as when no buoy is chosen, falls back to a
                // general 50 cap.
                default://No Buoy selected yet
                    if (Water_DepthMin > 50)
                    {
                        Water_DepthMin = 50;
                        TXT_WaterDepth_Min.Text = Water_DepthMin.ToString();
                    }
                    if (Water_DepthMax > 50)
                    {
                        Water_DepthMax = 50;
                        TXT_WaterDepth_Max.Text = Water_DepthMax.ToString();
                    }
                    break;
            }
            // The capped maximum is passed on here, so the simulation ends up with a depth the
            // buoy allows even when only this method runs.
            ChainSimulation.SetDepth(Water_DepthMax);
        }

        /// <summary>
        /// Rewrites the chain label as the step heading plus at most one recommended chain size
        /// taken from the selected buoy's depth bands, using the midpoint of the minimum and
        /// maximum depth.
        /// </summary>
        private void Calc_RecChainSize()//Function to determine chain size recommendation to user
        {
            // Resetting the heading on every call keeps earlier recommendation lines from piling
            // up in the label.
            LBL_Chain.Text = "Step 3. Select Chain Size";
            // Either bound unset gives -1, which is below every lower bound used for buoys 0 to 4,
            // so those show only the heading. Example: minimum 20 and maximum 30 give a depth of
            // 25.
            float Water_Depth = (Water_DepthMin == -1 || Water_DepthMax == -1) ? -1 : (Water_DepthMin + Water_DepthMax) / 2;
            // Within a buoy, bands are checked from shallow to deep and the first upper bound the
            // depth is under wins; for Buoy_Index 2 a depth of 25 is not under 14 or 22 but is
            // under 32, giving 32mm. Depths below the first bound, or at or past the last one, get
            // no recommendation.
            switch (Buoy_Index)
            {
                case 0:
                case 1:
                    if(Water_Depth >= 10)
                    {
                        if(Water_Depth < 85)
                        {
                            LBL_Chain.Text += "\nRecommended: 38mm";
                        }
                        else if(Water_Depth < 150)
                        {
                            LBL_Chain.Text += "\nRecommended: 32mm";
                        }
                    }
                    break;
                case 2:
                    if(Water_Depth >= 6)
                    {
                        if(Water_Depth < 14)
                        {
                            LBL_Chain.Text += "\nRecommended: 44mm";
                        }
                        else if(Water_Depth < 22)
                        {
                            LBL_Chain.Text += "\nRecommended: 38mm";
                        }
                        else if(Water_Depth < 32)
                        {
                            LBL_Chain.Text += "\nRecommended: 32mm";
                        }
                        else if(Water_Depth < 50)
                        {
                            LBL_Chain.Text += "\nRecommended: 25mm";
                        }
                        else if(Water_Depth < 75)
                        {
                            LBL_Chain.Text += "\nRecommended: 22mm";
                        }
                    }
                    break;
                case 3:
                    if (Water_Depth >= 3)
                    {
                        if (Water_Depth < 14)
                        {
                            LBL_Chain.Text += "\nRecommended: 32mm";
                        }
                        else if (Water_Depth < 18)
                        {
                            LBL_Chain.Text += "\nRecommended: 28mm";
                        }
                        else if (Water_Depth < 22)
                        {
                            LBL_Chain.Text += "\nRecommended: 25mm";
                        }
                        else if (Water_Depth < 28)
                        {
                            LBL_Chain.Text += "\nRecommended: 22mm";
                        }
                        else if (Water_Depth < 40)
                        {
                            LBL_Chain.Text += "\nRecommended: 20mm";
                        }
                    }
                    break;
                case 4:
                    if (Water_Depth >= 3)
                    {
                        if (Water_Depth < 6)
                        {
                            LBL_Chain.Text += "\nRecommended: 28mm";
                        }
                        else if (Water_Depth < 15)
                        {
                            LBL_Chain.Text += "\nRecommended: 25mm";
                        }
                        else if (Water_Depth < 20)
                        {
                            LBL_Chain.Text += "\nRecommended: 22mm";
                        }
                        else if (Water_Depth < 25)
                        {
                            LBL_Chain.Text += "\nRecommended: 20mm";
                        }
                    }
                    break;
                // Buoys 5 to 8 recommend a single size whatever the depth, even when no depth is
                // set.
                case 5:
                    LBL_Chain.Text += "\nRecommended: 16mm";
                    break;
                case 6:
                    LBL_Chain.Text += "\nRecommended: 10mm";
                    break;
                case 7:
                    LBL_Chain.Text += "\nRecommended: 8mm";
                    break;
                case 8:
                    LBL_Chain.Text += "\nRecommended: 8mm";
                    break;
            }
        }

        /// <summary>
        /// Sets the chain length label to a minimum of two, two and a half or three times the
        /// maximum water depth, choosing the multiplier from Water_Speed bands that differ by buoy;
        /// in the fastest band only the heading is shown. It reads Water_DepthMax after
        /// Calc_WaterDepth has capped it.
        /// </summary>
        private void Calc_RecChainLength()//Function to calculate chain length recommendation to user
        {
            // Example: Buoy_Index 2 with Water_Speed 3 is above 2 but not above 4, so a maximum
            // depth of 20 gives "Recommended no less than 50.0 m".
            switch (Buoy_Index)
            {
                case 0:
                case 1:
                    if (Water_Speed > 6)
                    {
                        LBL_ChainLength.Text = "Simulation Chain Length:";
                    }
                    else if (Water_Speed > 4)
                    {
                        // The {0:0.0} format prints the product with one decimal place, so 3 times
                        // 12 shows as 36.0.
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax * 3);
                    }
                    else if (Water_Speed > 2)
                    {
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax * 2.5f);
                    }
                    else
                    {
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax * 2);
                    }
                    break;
                case 2:
                case 3:
                    if (Water_Speed > 6)
                    {
                        LBL_ChainLength.Text = "Simulation Chain Length:";
                    }
                    else if (Water_Speed > 4)
                    {
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax*3);
                    }
                    else if (Water_Speed > 2)
                    {
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax * 2.5f);
                    }
                    else
                    {
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax * 2);
                    }
                    break;
                // Buoy 4 uses lower speed bands, above 4, above 2 and above 1, than buoys 0 to 3,
                // so a given current asks for a longer chain.
                case 4:
                    if (Water_Speed > 4)
                    {
                        LBL_ChainLength.Text = "Simulation Chain Length:";
                    }
                    else if (Water_Speed > 2)
                    {
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax * 3);
                    }
                    else if (Water_Speed > 1)
                    {
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax * 2.5f);
                    }
                    else
                    {
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax * 2);
                    }
                    break;
                // Buoys 5 to 8 have no two and a half multiplier: speeds above 2 up to 4 use three
                // times the depth, slower currents twice the depth.
                case 5:
                case 6:
                case 7:
                case 8:
                    if (Water_Speed > 4)
                    {
                        LBL_ChainLength.Text = "Simulation Chain Length";
                    }
                    else if (Water_Speed > 2)
                    {
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax * 3);
                    }
                    else
                    {
                        LBL_ChainLength.Text = string.Format("Simulation Chain Length\nRecommended no less than {0:0.0} m", Water_DepthMax * 2);
                    }
                    break;
                // With no buoy selected only the heading is shown, whatever the speed or depth.
                default:
                    LBL_ChainLength.Text = "Simulation Chain Length";
                    break;
            }
        }

        /// <summary>
        /// Resets the sinker label to its heading and appends a fixed minimum mass for the selected
        /// buoy; the value does not depend on depth or speed, and with no buoy only the heading
        /// remains.
        /// </summary>
        private void Calc_RecSinkerWeight()//Function to calculate sinker mass recommendation to user
        {
            LBL_SinkerMass.Text = "Simulation Sinker Mass:";
            switch (Buoy_Index)
            {
                case 0:
                case 1:
                    LBL_SinkerMass.Text += "\nRecommended no less than 4800kg";
                    break;
                case 2:
                    LBL_SinkerMass.Text += "\nRecommended no less than 3600kg";
                    break;
                case 3:
                    LBL_SinkerMass.Text += "\nRecommended no less than 1800kg";
                    break;
                case 4:
                    LBL_SinkerMass.Text += "\nRecommended no less than 1000kg";
                    break;
                case 5:
                    LBL_SinkerMass.Text += "\nRecommended no less than 100kg";
                    break;
                // The three highest indexes share the same 80kg minimum.
                case 6:
                case 7:
                case 8:
                    LBL_SinkerMass.Text += "\nRecommended no less than 80kg";
                    break;
            }
        }
    }
}
