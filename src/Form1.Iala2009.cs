/*
 * Computes buoy mooring figures from the form's inputs and writes them into labels for three
 * mooring styles: transitional, slack and taut. Wind and tide drag are added into one horizontal
 * load. That load and the chain's weight per metre give the hanging chain length at minimum and
 * maximum depth, which in turn drive vertical load, proof load, reserve buoyancy, swing radius,
 * sinker mass and hauling capacity. Every figure is computed and written whatever the inputs;
 * flags passed from step to step only pick its colour: black when usable, gray when an input is
 * unset or unselected, red for a math error. A last step compares the chain length with the two
 * hanging lengths and greys the two columns that do not apply.
 */
namespace Mooring_Calculator
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes no arguments and reads every input from form fields, so it must run after those
        /// fields hold current values. The sections must stay in this order: later ones reuse
        /// earlier locals (horizontalLoad, maxTransLength, verticalLoad, the slack masses) and the
        /// validity flags, and the final block must run last so its colours win.
        /// </summary>
        private void Calc_IALA2009()
        {
            // Both values scale Chain_Mass by the same factor and are later multiplied by lengths,
            // so they are per metre of chain. chainWeight includes g and is used wherever a force
            // in N is needed; chainMassWet is used where a mass in kg is needed.
            float chainWeight = g * Chain_Mass * 0.86833334f;
            float chainMassWet = Chain_Mass * 0.86833334f;
            // Plain assignment resets the text before the two appends below, so repeated calls do
            // not pile up copies.
            LBL_IALA2009_Explanation.Text = "IALA Recomendation E-107 May 2009 is available as a seperate reference. These calculations are based on extensive formulas to provide ideal mooring parameters to maintain the buoy in the most upright position given wind and current conditions. Hence the length of mooring chain may be substantially longer than typical industry use.";
            LBL_IALA2009_Explanation.Text += string.Format("\n(Cd air = {0}, Cd water = {1}, g = {2}, ρ air = {3}, ρ water = {4}, ρ concrete = {5}, ρ steel = {6}", Buoy_Aerodynamic, Buoy_Hydrodynamic, g, DENSITY_AIR, DENSITY_WATER_SALT, DENSITY_CONCRETE, DENSITY_STEEL);
            LBL_IALA2009_Explanation.Text += string.Format("\nKsafety = {0}, Kwear = {1}, phi = {2}, Bm = {3}, Br = {4})", IALA_SAFETYFACTOR, IALA_WEARFACTOR, IALA_FRICTIONANGLE, Buoy_Mass, Buoy_DspBuoyancy);

            bool windValid;
            // The speed is passed through KTStoMPS and squared, then scaled by the above-water
            // area and aerodynamic coefficient. The force is written even when inputs are unset;
            // the check below only greys it.
            float windForce = 0.6f * KTStoMPS(Wind_Speed) * KTStoMPS(Wind_Speed) * Buoy_DryArea * Buoy_Aerodynamic;
            LBL_IALA2009_WindForce.Text = string.Format("Wind Force = {0:0.0} N", windForce);
            // A value of -1 marks an unset speed, and SelectedIndex -1 means no buoy is chosen in
            // the combo box.
            if (Wind_Speed == -1f || CMB_Buoy.SelectedIndex == -1)
            {
                windValid = false;
                LBL_IALA2009_WindForce.ForeColor = Color.Gray;
            }
            else
            {
                windValid = true;
                LBL_IALA2009_WindForce.ForeColor = Color.Black;
            }

            bool tideValid;
            // Same form as the wind force but with its own constant, the underwater area and the
            // hydrodynamic coefficient.
            float tideForce = 513.5f * KTStoMPS(Water_Speed) * KTStoMPS(Water_Speed) * Buoy_WetArea * Buoy_Hydrodynamic;
            LBL_IALA2009_TideForce.Text = string.Format("Tide Force = {0:0.0} N", tideForce);
            if (Water_Speed == -1f || CMB_Buoy.SelectedIndex == -1)
            {
                tideValid = false;
                LBL_IALA2009_TideForce.ForeColor = Color.Gray;
            }
            else
            {
                tideValid = true;
                LBL_IALA2009_TideForce.ForeColor = Color.Black;
            }

            bool loadValid;
            // One horizontal load is shared by all three columns, and it is usable only when both
            // forces are.
            float horizontalLoad = windForce + tideForce;
            LBL_IALA2009_TransHorozontal.Text = string.Format("Horozontal Load = {0:0.0} N", horizontalLoad);
            LBL_IALA2009_SlackHorozontal.Text = string.Format("Horozontal Load = {0:0.0} N", horizontalLoad);
            LBL_IALA2009_TautHorozontal.Text = string.Format("Horozontal Load = {0:0.0} N", horizontalLoad);
            if (!windValid || !tideValid)
            {
                loadValid = false;
                LBL_IALA2009_TransHorozontal.ForeColor = Color.Gray;
                LBL_IALA2009_SlackHorozontal.ForeColor = Color.Gray;
                LBL_IALA2009_TautHorozontal.ForeColor = Color.Gray;
            }
            else
            {
                loadValid = true;
                LBL_IALA2009_TransHorozontal.ForeColor = Color.Black;
                LBL_IALA2009_SlackHorozontal.ForeColor = Color.Black;
                LBL_IALA2009_TautHorozontal.ForeColor = Color.Black;
            }

            bool lengthValid;
            // Catenary length from the buoy to the point where the chain meets the seabed,
            // sqrt(D(D + 2H/w)). Example: H 1000 N, w 100 N/m, D 10 m gives sqrt(10 × 30) = 17.32
            // m. The deeper depth gives the longer length.
            float maxTransLength = (float)Math.Sqrt(Water_DepthMax * (Water_DepthMax + 2f * horizontalLoad / chainWeight));
            float minTransLength = (float)Math.Sqrt(Water_DepthMin * (Water_DepthMin + 2f * horizontalLoad / chainWeight));
            // Chain beyond the hanging part at maximum depth lies on the seabed; this is positive
            // only when the chain is longer than maxTransLength.
            float groundLength = Chain_Length - maxTransLength;
            LBL_IALA2009_TransLength.Text = string.Format("Transitional Length = {0:0.000} m, {1:0.000} m", minTransLength, maxTransLength);
            // Title texts are rewritten only in the valid branch, so when inputs are missing the
            // titles keep whatever text they had before.
            if (!loadValid || CMB_Chain.SelectedIndex == -1 || Chain_Length == -1f || Water_DepthMax == -1f || Water_DepthMin == -1f)
            {
                lengthValid = false;
                LBL_IALA2009_TransLength.ForeColor = Color.Gray;
                LBL_IALA2009_TransTitle.ForeColor = Color.Gray;
                LBL_IALA2009_SlackTitle.ForeColor = Color.Gray;
                LBL_IALA2009_TautTitle.ForeColor = Color.Gray;
            }
            else
            {
                lengthValid = true;
                LBL_IALA2009_TransLength.ForeColor = Color.Black;
                LBL_IALA2009_TransTitle.ForeColor = Color.Black;
                LBL_IALA2009_SlackTitle.ForeColor = Color.Black;
                LBL_IALA2009_TautTitle.ForeColor = Color.Black;
                LBL_IALA2009_TransTitle.Text = string.Format("Transitional Mooring\n{0:0.000}m to {1:0.000}m", minTransLength, maxTransLength);
                LBL_IALA2009_SlackTitle.Text = string.Format("Slack Mooring\n > {0:0.000}m", maxTransLength);
                LBL_IALA2009_TautTitle.Text = string.Format("Taut Mooring\n < {0:0.000}m", minTransLength);
            }

            // The transitional and slack columns always show a vertical load of zero; only the
            // taut column computes one.
            LBL_IALA2009_TransVertical.Text = "Vertical Load = 0.0 N";
            LBL_IALA2009_SlackVertical.Text = "Vertical Load = 0.0 N";
            if (!lengthValid)
            {
                LBL_IALA2009_TransVertical.ForeColor = Color.Gray;
                LBL_IALA2009_SlackVertical.ForeColor = Color.Gray;
            }
            else
            {
                LBL_IALA2009_TransVertical.ForeColor = Color.Black;
                LBL_IALA2009_SlackVertical.ForeColor = Color.Black;
            }

            // tautValid starts true and is cleared either by the length guard or by an upstream
            // invalid flag.
            bool tautValid = true;
            float verticalLoad = 0f;
            // The formula below needs L² − D² to be positive. At equality the denominator would be
            // zero, so equal lengths are rejected as well. When rejected, verticalLoad stays 0 for
            // every later taut figure.
            if (Chain_Length <= Water_DepthMax)
            {
                tautValid = false;
                LBL_IALA2009_TautVertical.Text = "Vertical Load = Math Error\nUnable to perform the square root of a negative number\n *\"Chain Length\" must be greater than the \"Maximum Water Depth\"";
                LBL_IALA2009_TautVertical.ForeColor = Color.Red;
            }
            else
            {
                // Example: w 100, H 1000, L 12, D 10 gives L² − D² = 44; sqrt(4,000,000 + 440,000)
                // = 2107.1, divided by 2 × sqrt(440,000) = 1326.6, times w·D = 1000 gives 1588.3,
                // minus wL/2 = 600 gives about 988 N.
                verticalLoad = chainWeight * Water_DepthMax * (float)Math.Sqrt(4f * horizontalLoad * horizontalLoad + chainWeight * chainWeight * (Chain_Length * Chain_Length - Water_DepthMax * Water_DepthMax)) / (2f * (float)Math.Sqrt(chainWeight * chainWeight * (Chain_Length * Chain_Length - Water_DepthMax * Water_DepthMax))) - chainWeight * Chain_Length / 2f;
                LBL_IALA2009_TautVertical.Text = string.Format("Vertical Load = {0:0.0} N", verticalLoad);
                // The value is written before this check, so an invalid load or length only greys
                // it and does not hide it.
                if (!loadValid || !lengthValid)
                {
                    tautValid = false;
                    LBL_IALA2009_TautVertical.ForeColor = Color.Gray;
                }
                else
                {
                    LBL_IALA2009_TautVertical.ForeColor = Color.Black;
                }
            }

            // Wear factor times the weight of chain hanging at maximum depth plus the horizontal
            // load. With w 100, Dmax 10 and H 1000, the bracket is 2000 N. The second text line
            // divides by 9806.65 to show the same figure in tonnes.
            float proofLoad = IALA_WEARFACTOR * (chainWeight * Water_DepthMax + horizontalLoad);
            LBL_IALA2009_TransProofLoad.Text = string.Format("Minimum Proof Load = {0:0.0} N\n{1:0.00} Tonne", proofLoad, proofLoad / 9806.65f);
            LBL_IALA2009_SlackProofLoad.Text = string.Format("Minimum Proof Load = {0:0.0} N\n{1:0.00} Tonne", proofLoad, proofLoad / 9806.65f);
            if (!loadValid || CMB_Chain.SelectedIndex == -1 || Water_DepthMax == -1f)
            {
                LBL_IALA2009_TransProofLoad.ForeColor = Color.Gray;
                LBL_IALA2009_SlackProofLoad.ForeColor = Color.Gray;
            }
            else
            {
                LBL_IALA2009_TransProofLoad.ForeColor = Color.Black;
                LBL_IALA2009_SlackProofLoad.ForeColor = Color.Black;
            }

            // Uses the resultant of horizontal and vertical load. When the taut guard failed,
            // verticalLoad is 0, so this equals the transitional proof load.
            float tautProofLoad = IALA_WEARFACTOR * (chainWeight * Water_DepthMax + (float)Math.Sqrt(horizontalLoad * horizontalLoad + verticalLoad * verticalLoad));
            LBL_IALA2009_TautProofLoad.Text = string.Format("Minimum Proof Load = {0:0.000} N\n{1:0.00} Tonne", tautProofLoad, tautProofLoad / 9806.65f);
            if (!tautValid)
            {
                LBL_IALA2009_TautProofLoad.ForeColor = Color.Gray;
            }
            else
            {
                LBL_IALA2009_TautProofLoad.ForeColor = Color.Black;
            }

            // Subtracts the mass of chain hanging at maximum depth from the buoy's buoyancy mass,
            // then divides by water density to turn the remaining kilograms into cubic metres. The
            // slack column shows the same value.
            float transBuoyancy = (Buoy_DspBuoyancy - chainMassWet * maxTransLength) / DENSITY_WATER_SALT;
            LBL_IALA2009_TransBuoyancy.Text = string.Format("Reserve Buoyancy = {0:0.000} m³", transBuoyancy);
            LBL_IALA2009_SlackBuoyancy.Text = string.Format("Reserve Buoyancy = {0:0.000} m³", transBuoyancy);
            if (!lengthValid)
            {
                LBL_IALA2009_TransBuoyancy.ForeColor = Color.Gray;
                LBL_IALA2009_SlackBuoyancy.ForeColor = Color.Gray;
            }
            else
            {
                LBL_IALA2009_TransBuoyancy.ForeColor = Color.Black;
                LBL_IALA2009_SlackBuoyancy.ForeColor = Color.Black;
            }

            // In the taut case the whole chain hangs, and verticalLoad / g turns the extra
            // downward pull from newtons into kilograms before the same division by water density.
            float tautBuoyancy = (Buoy_DspBuoyancy - chainMassWet * Chain_Length - verticalLoad / g) / DENSITY_WATER_SALT;
            LBL_IALA2009_TautBuoyancy.Text = string.Format("Reserve Buoyancy = {0:0.000} m³", tautBuoyancy);
            if (!tautValid || !lengthValid)
            {
                LBL_IALA2009_TautBuoyancy.ForeColor = Color.Gray;
            }
            else
            {
                LBL_IALA2009_TautBuoyancy.ForeColor = Color.Black;
            }

            // Swing radius is the chain lying on the seabed at minimum depth plus the horizontal
            // span of the hanging part.
            float swingRadius = Chain_Length - minTransLength;
            // Argument of arcCosh for the catenary span, wD/H + 1. Example: Dmin 10, w 100, H 1000
            // gives 2.
            float coshArg = Water_DepthMin * chainWeight / horizontalLoad + 1f;
            // arcCosh is built below as ln(x + sqrt(x² − 1)), which needs x ≥ 1. Any x not above 1
            // is shown in red, including an unset depth of -1 and a NaN argument, since
            // comparisons with NaN are false.
            if (coshArg > 1f)
            {
                // Math.Log with base Math.E is the natural log. For coshArg 2, arcCosh is 1.317,
                // and H/w = 10 adds 13.17 m.
                swingRadius += horizontalLoad / chainWeight * (float)Math.Log(coshArg + (float)Math.Sqrt(coshArg * coshArg - 1f), Math.E);
                LBL_IALA2009_TransRadius.Text = string.Format("Swing Radius = {0:0.000} m", swingRadius);
                LBL_IALA2009_SlackRadius.Text = string.Format("Swing Radius = {0:0.000} m", swingRadius);
                if (!loadValid || Water_DepthMin == -1f || Chain_Length == -1f || CMB_Chain.SelectedIndex == -1)
                {
                    LBL_IALA2009_TransRadius.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackRadius.ForeColor = Color.Gray;
                }
                else
                {
                    LBL_IALA2009_TransRadius.ForeColor = Color.Black;
                    LBL_IALA2009_SlackRadius.ForeColor = Color.Black;
                }
            }
            else
            {
                LBL_IALA2009_TransRadius.Text = "Swing Radius = Math Error, arcCosh( x )";
                LBL_IALA2009_SlackRadius.Text = "Swing Radius = Math Error, arcCosh( x )";
                LBL_IALA2009_TransRadius.ForeColor = Color.Red;
                LBL_IALA2009_SlackRadius.ForeColor = Color.Red;
            }

            // Taut span is (H/w)(arcCosh(wD/H + sqrt(H² + V²)/H) − arcSinh(V/H)), with arcSinh
            // built as ln(x + sqrt(x² + 1)). When V is 0, the arcSinh term vanishes and this
            // reduces to the hanging span alone, with no ground chain added.
            coshArg = chainWeight * Water_DepthMin / horizontalLoad + (float)Math.Sqrt(horizontalLoad * horizontalLoad + verticalLoad * verticalLoad) / horizontalLoad;
            float sinhArg = verticalLoad / horizontalLoad;
            if (coshArg > 1f)
            {
                float tautSwingRadius = horizontalLoad / chainWeight * (float)Math.Log(coshArg + (float)Math.Sqrt(coshArg * coshArg - 1f), Math.E) - horizontalLoad / chainWeight * (float)Math.Log(sinhArg + (float)Math.Sqrt(sinhArg * sinhArg + 1f), Math.E);
                LBL_IALA2009_TautRadius.Text = string.Format("Swing Radius = {0:0.000} m", tautSwingRadius);
                if (!tautValid)
                {
                    LBL_IALA2009_TautRadius.ForeColor = Color.Gray;
                }
                else
                {
                    LBL_IALA2009_TautRadius.ForeColor = Color.Black;
                }
            }
            else
            {
                LBL_IALA2009_TautRadius.Text = "Swing Radius = Math Error, arcCosh( x )";
                LBL_IALA2009_TautRadius.ForeColor = Color.Red;
            }

            // Math.Tan takes radians, so IALA_FRICTIONANGLE must be in radians. Concrete and steel
            // results differ only in density and their fixed divisor.
            float concreteMass = IALA_SAFETYFACTOR * horizontalLoad * DENSITY_CONCRETE / (13464.53f * (float)Math.Tan(IALA_FRICTIONANGLE));
            float steelMass = IALA_SAFETYFACTOR * horizontalLoad * DENSITY_STEEL / (66420.445f * (float)Math.Tan(IALA_FRICTIONANGLE));
            LBL_IALA2009_TransMass.Text = string.Format("Min Sinker Mass = {0:0.0} kg, {1:0.0} kg", concreteMass, steelMass);
            if (!loadValid || Water_DepthMax == -1f)
            {
                LBL_IALA2009_TransMass.ForeColor = Color.Gray;
            }
            else
            {
                LBL_IALA2009_TransMass.ForeColor = Color.Black;
            }

            float slackConcreteMass = 0f;
            float slackSteelMass = 0f;
            // When the chain does not reach beyond the hanging length, the slack masses stay 0.
            // That later makes the slack hauling capacity the chain term alone.
            if (groundLength <= 0f)
            {
                LBL_IALA2009_SlackMass.Text = "Minimum Sinker Mass = Math Error, negative Ground Length";
                LBL_IALA2009_SlackMass.ForeColor = Color.Red;
            }
            else
            {
                // The wet weight of chain lying on the seabed, times the friction tangent and
                // divided by the safety factor, is the holding it adds. That amount is taken off
                // both sinker masses.
                float groundChainHold = chainMassWet * groundLength * (float)Math.Tan(IALA_FRICTIONANGLE) / IALA_SAFETYFACTOR;
                slackConcreteMass = concreteMass - groundChainHold;
                slackSteelMass = steelMass - groundChainHold;
                LBL_IALA2009_SlackMass.Text = string.Format("Min Sinker Mass = {0:0.0} kg, {1:0.0} kg", slackConcreteMass, slackSteelMass);
                if (!lengthValid)
                {
                    LBL_IALA2009_SlackMass.ForeColor = Color.Gray;
                }
                else
                {
                    LBL_IALA2009_SlackMass.ForeColor = Color.Black;
                }
            }

            // Equals the transitional masses plus verticalLoad / g, so the anchor also carries the
            // vertical pull in kilograms. With verticalLoad 0 the taut masses match the
            // transitional ones.
            float tautConcreteMass = IALA_SAFETYFACTOR * horizontalLoad * DENSITY_CONCRETE / (13464.53f * (float)Math.Tan(IALA_FRICTIONANGLE)) + verticalLoad / g;
            float tautSteelMass = IALA_SAFETYFACTOR * horizontalLoad * DENSITY_STEEL / (66420.445f * (float)Math.Tan(IALA_FRICTIONANGLE)) + verticalLoad / g;
            LBL_IALA2009_TautMass.Text = string.Format("Min Sinker Mass = {0:0.0} kg, {1:0.0} kg", tautConcreteMass, tautSteelMass);
            if (!tautValid)
            {
                LBL_IALA2009_TautMass.ForeColor = Color.Gray;
            }
            else
            {
                LBL_IALA2009_TautMass.ForeColor = Color.Black;
            }

            // Each capacity is a sinker term scaled by the constant over concrete density, plus
            // the wet mass of chain hanging at maximum depth.
            float transHaul = 2f * concreteMass * 1373f / DENSITY_CONCRETE + Water_DepthMax * chainMassWet;
            // A slack sinker mass of zero or less means the ground chain alone holds the mooring,
            // so only the chain term is kept.
            float slackHaul = slackConcreteMass > 0f ? 2f * slackConcreteMass * 1373f / DENSITY_CONCRETE + Water_DepthMax * chainMassWet : Water_DepthMax * chainMassWet;
            float tautHaul = 2f * tautConcreteMass * 1373f / DENSITY_CONCRETE + Water_DepthMax * chainMassWet;
            LBL_IALA2009_TransHaul.Text = string.Format("Min Hauling Capacity = {0:0.000} kg", transHaul);
            LBL_IALA2009_SlackHaul.Text = string.Format("Min Hauling Capacity = {0:0.000} kg", slackHaul);
            LBL_IALA2009_TautHaul.Text = string.Format("Min Hauling Capacity = {0:0.000} kg", tautHaul);
            // These checks set only the hauling labels; the final block below may still grey them.
            if (!loadValid || (Water_DepthMin == -1f) || (Water_DepthMax == -1f) || (Chain_Length == -1f) || (CMB_Chain.SelectedIndex == -1))
            {
                LBL_IALA2009_TransHaul.ForeColor = Color.Gray;
                LBL_IALA2009_SlackHaul.ForeColor = Color.Gray;
                LBL_IALA2009_TautHaul.ForeColor = Color.Gray;
            }
            else
            {
                LBL_IALA2009_TransHaul.ForeColor = Color.Black;
                if (groundLength < 0f)
                {
                    LBL_IALA2009_SlackHaul.ForeColor = Color.Gray;
                }
                else
                {
                    LBL_IALA2009_SlackHaul.ForeColor = Color.Black;
                }

                if (!tautValid)
                {
                    LBL_IALA2009_TautHaul.ForeColor = Color.Gray;
                }
                else
                {
                    LBL_IALA2009_TautHaul.ForeColor = Color.Black;
                }
            }

            // Runs last and overrides colours set above, including red error colours. With no
            // valid length, every result in all three columns is greyed.
            if (!lengthValid)
            {
                LBL_IALA2009_TransTitle.ForeColor = Color.Gray;
                LBL_IALA2009_TransBuoyancy.ForeColor = Color.Gray;
                LBL_IALA2009_TransHaul.ForeColor = Color.Gray;
                LBL_IALA2009_TransHorozontal.ForeColor = Color.Gray;
                LBL_IALA2009_TransMass.ForeColor = Color.Gray;
                LBL_IALA2009_TransProofLoad.ForeColor = Color.Gray;
                LBL_IALA2009_TransRadius.ForeColor = Color.Gray;
                LBL_IALA2009_TransVertical.ForeColor = Color.Gray;
                LBL_IALA2009_SlackTitle.ForeColor = Color.Gray;
                LBL_IALA2009_SlackBuoyancy.ForeColor = Color.Gray;
                LBL_IALA2009_SlackHaul.ForeColor = Color.Gray;
                LBL_IALA2009_SlackHorozontal.ForeColor = Color.Gray;
                LBL_IALA2009_SlackMass.ForeColor = Color.Gray;
                LBL_IALA2009_SlackProofLoad.ForeColor = Color.Gray;
                LBL_IALA2009_SlackRadius.ForeColor = Color.Gray;
                LBL_IALA2009_SlackVertical.ForeColor = Color.Gray;
                LBL_IALA2009_TautTitle.ForeColor = Color.Gray;
                LBL_IALA2009_TautBuoyancy.ForeColor = Color.Gray;
                LBL_IALA2009_TautHaul.ForeColor = Color.Gray;
                LBL_IALA2009_TautHorozontal.ForeColor = Color.Gray;
                LBL_IALA2009_TautMass.ForeColor = Color.Gray;
                LBL_IALA2009_TautProofLoad.ForeColor = Color.Gray;
                LBL_IALA2009_TautRadius.ForeColor = Color.Gray;
                LBL_IALA2009_TautVertical.ForeColor = Color.Gray;
            }
            else
            {
                // Chooses the one applicable column by chain length L. Example: with
                // maxTransLength 17.32 and minTransLength 11.18, L 20 keeps slack, L 15 keeps
                // transitional and L 10 keeps taut; the other two columns turn gray.
                if (Chain_Length > maxTransLength)
                {
                    LBL_IALA2009_TransTitle.ForeColor = Color.Gray;
                    LBL_IALA2009_TransBuoyancy.ForeColor = Color.Gray;
                    LBL_IALA2009_TransHaul.ForeColor = Color.Gray;
                    LBL_IALA2009_TransHorozontal.ForeColor = Color.Gray;
                    LBL_IALA2009_TransMass.ForeColor = Color.Gray;
                    LBL_IALA2009_TransProofLoad.ForeColor = Color.Gray;
                    LBL_IALA2009_TransRadius.ForeColor = Color.Gray;
                    LBL_IALA2009_TransVertical.ForeColor = Color.Gray;
                    LBL_IALA2009_TautTitle.ForeColor = Color.Gray;
                    LBL_IALA2009_TautBuoyancy.ForeColor = Color.Gray;
                    LBL_IALA2009_TautHaul.ForeColor = Color.Gray;
                    LBL_IALA2009_TautHorozontal.ForeColor = Color.Gray;
                    LBL_IALA2009_TautMass.ForeColor = Color.Gray;
                    LBL_IALA2009_TautProofLoad.ForeColor = Color.Gray;
                    LBL_IALA2009_TautRadius.ForeColor = Color.Gray;
                    LBL_IALA2009_TautVertical.ForeColor = Color.Gray;
                }
                else if (Chain_Length < minTransLength)
                {
                    LBL_IALA2009_TransTitle.ForeColor = Color.Gray;
                    LBL_IALA2009_TransBuoyancy.ForeColor = Color.Gray;
                    LBL_IALA2009_TransHaul.ForeColor = Color.Gray;
                    LBL_IALA2009_TransHorozontal.ForeColor = Color.Gray;
                    LBL_IALA2009_TransMass.ForeColor = Color.Gray;
                    LBL_IALA2009_TransProofLoad.ForeColor = Color.Gray;
                    LBL_IALA2009_TransRadius.ForeColor = Color.Gray;
                    LBL_IALA2009_TransVertical.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackTitle.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackBuoyancy.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackHaul.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackHorozontal.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackMass.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackProofLoad.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackRadius.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackVertical.ForeColor = Color.Gray;
                }
                else
                {
                    LBL_IALA2009_SlackTitle.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackBuoyancy.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackHaul.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackHorozontal.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackMass.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackProofLoad.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackRadius.ForeColor = Color.Gray;
                    LBL_IALA2009_SlackVertical.ForeColor = Color.Gray;
                    LBL_IALA2009_TautTitle.ForeColor = Color.Gray;
                    LBL_IALA2009_TautBuoyancy.ForeColor = Color.Gray;
                    LBL_IALA2009_TautHaul.ForeColor = Color.Gray;
                    LBL_IALA2009_TautHorozontal.ForeColor = Color.Gray;
                    LBL_IALA2009_TautMass.ForeColor = Color.Gray;
                    LBL_IALA2009_TautProofLoad.ForeColor = Color.Gray;
                    LBL_IALA2009_TautRadius.ForeColor = Color.Gray;
                    LBL_IALA2009_TautVertical.ForeColor = Color.Gray;
                }
            }
        }
    }
}
