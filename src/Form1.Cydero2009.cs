/*
 * Computes mooring figures for two water depths, high tide from Water_DepthMax and low tide from
 * Water_DepthMin, and writes every result into form labels; nothing is returned. Wind drag, buoy
 * tide drag and sinker tide drag are computed once and shared by both tides. Two transitional
 * chain lengths, t2 for high tide and t1 for low tide, then decide for each tide whether
 * Chain_Length gives a slack, taut or transitional case. The scratch locals are reassigned inside
 * each branch before they are read, so the low-tide branch does not depend on high-tide values.
 * Each label is black when its inputs are present, grey when an input is -1 or a combo box has no
 * selection, and red when a formula has no real result.
 */
using System;
using System.Windows.Forms;

namespace Mooring_Calculator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A value is computed and shown even when its inputs are missing; only the label colour
        /// marks it as unreliable. Colour flags such as wind_allcorrect and length_allcorrect pass
        /// validity on to every later label built from the same inputs.
        /// </summary>
        void Calc_Cydero2009()
        {
            #region Variables and general Cydero 2009 information.
            // r - Water drag on chain (N)
            // u - Watch circle radius (m)
            // v - Tension angle (°)
            // w - Listing angle
            // x - Righting moment (Nm)
            // ac - Vertical chain force

            // Cydero uses low tide and high tide to determine mooring specifics.

            float p, r, s, t, u, v, w, x, y, z, aa;

            // Both figures scale the chain mass from ChainSimulation by the same factor.
            // chainWeight is also multiplied by g and serves as the force per metre in the
            // chain-shape formulas, while chainMassWet (kg per metre) is used in the mass balances
            // for drop length and reserve buoyancy.
            float chainWeight = g * ChainSimulation.GetChain_Mass() * 0.86833334f;
            float chainMassWet = ChainSimulation.GetChain_Mass() * 0.86833334f;

            float a, b, ac, ad, ae;

            // Area grows with the two-thirds power of Sinker_Mass, so doubling the mass multiplies
            // the area by 2^(2/3) ≈ 1.587. When Sinker_Mass is the -1 sentinel, Math.Pow of a
            // negative base with a fractional exponent returns NaN, and the sinker tide force
            // below becomes NaN as well.
            float sinkerArea = 3f * (float)System.Math.Pow(Sinker_Mass / 21600f, 0.6666666666666666);

            // The first assignment replaces the text and the two later lines append to it, so the
            // explanation is rebuilt on each call instead of growing.
            LBL_Cydero2009_Explanation.Text = "Cydero mooring calculations for the Cydero range of polyethylene buoys are based on typical industry use by our own users and are to be used as a guideline only. Each mooring may be subject to differing local conditions.";
            LBL_Cydero2009_Explanation.Text += string.Format("\n(Cd air = {0}, Cd water = {1}, g = {2}, ρ air = {3}, ρ water = {4}, ρ concrete = {5}, ρ steel = {6}", Buoy_Aerodynamic, Buoy_Hydrodynamic, g, DENSITY_AIR, DENSITY_WATER_SALT, DENSITY_CONCRETE, DENSITY_STEEL);
            LBL_Cydero2009_Explanation.Text += string.Format("\nKsafety = {0}, Kwear = {1}, phi = {2}, Bm = {3}, Br = {4})", CYDERO_SAFETYFACTOR, CYDERO_WEARFACTOR, CYDERO_FRICTIONANGLE, Buoy_Mass, Buoy_DspBuoyancy);
            #endregion

            #region Wind force.
            bool wind_allcorrect = true;
            // Force rises with the square of the converted wind speed, so doubling Wind_Speed
            // quadruples windForce. The H and L labels show the same value because wind does not
            // depend on depth.
            float windForce = 0.6f * KTStoMPS(Wind_Speed) * KTStoMPS(Wind_Speed) * Buoy_DryArea * Buoy_Aerodynamic;

            LBL_Cydero2009_HWindForce.Text = string.Format("Wind Force (Buoy) = {0:0.000} N", windForce);
            LBL_Cydero2009_LWindForce.Text = string.Format("Wind Force (Buoy) = {0:0.000} N", windForce);

            // The code treats -1 as "not entered" for numeric inputs, and SelectedIndex -1 means
            // no buoy is chosen. In either case the force is still shown but greyed, and
            // wind_allcorrect is cleared so that later results built on windForce are greyed too.
            if (CMB_Buoy.SelectedIndex == -1 || Wind_Speed == -1)
            {
                wind_allcorrect = false;
                LBL_Cydero2009_HWindForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LWindForce.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                // Initial colours.
                LBL_Cydero2009_HWindForce.ForeColor = System.Drawing.Color.Black;
                LBL_Cydero2009_LWindForce.ForeColor = System.Drawing.Color.Black;
            }
            #endregion

            #region Buoy tide force.
            bool buoyTide_allcorrect = true;
            // This uses the same quadratic speed law as the wind force, but with the water
            // constant, Buoy_WetArea and Buoy_Hydrodynamic. The buoy's wind and tide forces are
            // always added together below as the total horizontal load on the buoy.
            float buoyTideForce = 513.5f * KTStoMPS(Water_Speed) * KTStoMPS(Water_Speed) * Buoy_WetArea * Buoy_Hydrodynamic;

            LBL_Cydero2009_HTideForce.Text = string.Format("Tide Force (Buoy) = {0:0.000} N", buoyTideForce);
            LBL_Cydero2009_LTideForce.Text = string.Format("Tide Force (Buoy) = {0:0.000} N", buoyTideForce);

            if (CMB_Buoy.SelectedIndex == -1 || Water_Speed == -1)
            {
                buoyTide_allcorrect = false;
                LBL_Cydero2009_HTideForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LTideForce.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                LBL_Cydero2009_HTideForce.ForeColor = System.Drawing.Color.Black;
                LBL_Cydero2009_LTideForce.ForeColor = System.Drawing.Color.Black;
            }
            #endregion

            #region Sinker tide force.
            bool sinkerTF_allcorrect = true;
            // This reuses the buoy tide formula with sinkerArea and Sinker_Hydrodynamic. Only the
            // minimum sinker mass results add this force.
            float sinkerTideForce = 513.5f * KTStoMPS(Water_Speed) * KTStoMPS(Water_Speed) * sinkerArea * Sinker_Hydrodynamic;

            LBL_Cydero2009_HSinkerForce.Text = string.Format("Tide Force (Sinker) = {0:0.000} N", sinkerTideForce);
            LBL_Cydero2009_LSinkerForce.Text = string.Format("Tide Force (Sinker) = {0:0.000} N", sinkerTideForce);

            if (Sinker_Mass == -1 || Water_Speed == -1)
            {
                sinkerTF_allcorrect = false;
                LBL_Cydero2009_HSinkerForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LSinkerForce.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                LBL_Cydero2009_HSinkerForce.ForeColor = System.Drawing.Color.Black;
                LBL_Cydero2009_LSinkerForce.ForeColor = System.Drawing.Color.Black;
            }
            #endregion

            #region Transitional mooring.
            // Worked example with depth 10 m, windForce + buoyTideForce = 1000 N and chainWeight =
            // 100 N/m: sqrt(10 × (10 + 2 × 1000 / 100)) = sqrt(300) ≈ 17.32 m. A negative
            // radicand, for example from a -1 depth, gives NaN. Zero chainWeight gives infinity,
            // or NaN when the forces are also zero.
            bool length_allcorrect = true;
            
            // (41)
            float t1 = (float)System.Math.Sqrt(Water_DepthMin * (Water_DepthMin + (2f * (windForce + buoyTideForce)) / chainWeight));
            float t2 = (float)System.Math.Sqrt(Water_DepthMax * (Water_DepthMax + (2f * (windForce + buoyTideForce)) / chainWeight));

            // High tide shows t2, which comes from the maximum depth, and low tide shows t1, which
            // comes from the minimum depth. With the example above, depths of 5 m and 10 m give t1
            // ≈ 11.18 m and t2 ≈ 17.32 m.
            this.LBL_Cydero2009_HLength1.Text = string.Format("Transitional Chain Length = {0:0.000} m", t2);
            this.LBL_Cydero2009_LLength1.Text = string.Format("Transitional Chain Length = {0:0.000} m", t1);
            
            // length_allcorrect combines the wind and buoy tide flags with the chain selection and
            // both depths. Most slack and taut results take their colour from it.
            if (wind_allcorrect == false || buoyTide_allcorrect == false || CMB_Chain.SelectedIndex == -1 || Water_DepthMax == -1 || Water_DepthMin == -1)
            {
                length_allcorrect = false;
                LBL_Cydero2009_HLength1.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LLength1.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                LBL_Cydero2009_HLength1.ForeColor = System.Drawing.Color.Black;
                LBL_Cydero2009_LLength1.ForeColor = System.Drawing.Color.Black;
            }

            // (42)
            // Maximum chain drop length (m)
            p = Buoy_DspBuoyancy / chainMassWet;

            // p, set just above, is buoyancy divided by chain mass per metre. For example, 200 kg
            // of buoyancy and 5 kg/m give 40 m. Its colour depends only on the buoy and chain
            // selections, not on depth or forces.
            LBL_Cydero2009_HLength2.Text = string.Format("Maximum Chain Drop Length = {0:0.000} m", p);
            LBL_Cydero2009_LLength2.Text = string.Format("Maximum Chain Drop Length = {0:0.000} m", p);

            if (CMB_Buoy.SelectedIndex == -1 || CMB_Chain.SelectedIndex == -1)
            {
                LBL_Cydero2009_HLength2.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LLength2.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                LBL_Cydero2009_HLength2.ForeColor = System.Drawing.Color.Black;
                LBL_Cydero2009_LLength2.ForeColor = System.Drawing.Color.Black;
            }
            #endregion

            #region Slack mooring - High tide.
            // Chain longer than t2 gives the slack case and shorter gives the taut case. Exact
            // equality falls to the transitional else, and so does a NaN t2, because both
            // comparisons with NaN are false. The low-tide choice further down is made separately
            // against t1, so with t1 ≈ 11.18 m, t2 ≈ 17.32 m and a 15 m chain, high tide is taut
            // while low tide is slack.
            if (Chain_Length > t2) // Slack
            {
                LBL_Cydero2009_HTitle.Text = "High Tide - Slack Mooring";
                // In the slack case no vertical pull reaches the sinker, so the label gets a fixed
                // zero instead of a computed value.
                LBL_Cydero2009_HTautForce.Text = "Vertical Force (Sinker) = 0.000 N";

                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_HTitle.ForeColor = System.Drawing.Color.Gray;
                    LBL_Cydero2009_HTautForce.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HTitle.ForeColor = System.Drawing.Color.Black;
                    LBL_Cydero2009_HTautForce.ForeColor = System.Drawing.Color.Black;
                }

                // (46)
                bool drag_allcorrect = true;
                // Chain drag here scales with t2, the transitional length, not with Chain_Length,
                // and grows with the square of the water speed. drag_allcorrect feeds the colours
                // of the proof loads and the sinker mass.
                r = 513.5f * KTStoMPS(Water_Speed) * KTStoMPS(Water_Speed) * Chain_Area * t2 * Chain_Hydrodynamic;

                LBL_Cydero2009_HChainForce.Text = string.Format("Tide Force (Chain) = {0:0.000} N", r);

                if (length_allcorrect == false || Chain_Length == -1)
                {
                    drag_allcorrect = false;
                    LBL_Cydero2009_HChainForce.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HChainForce.ForeColor = System.Drawing.Color.Black;
                }

                // (47,48)
                s = CYDERO_WEARFACTOR * (windForce + buoyTideForce + (chainWeight * t2));
                // s, set above, adds the weight of t2 metres of chain to the horizontal load on
                // the buoy. t adds the chain drag r instead. Both are scaled by CYDERO_WEARFACTOR.
                // With the example figures, s = K × (1000 + 1732) = K × 2732 N.
                t = CYDERO_WEARFACTOR * (windForce + buoyTideForce + r);

                // The second figure on each label is the force divided by g.
                LBL_Cydero2009_HProofBuoy.Text = string.Format("Proof Load (Buoy) = {0:0.000} N, {1:0.000} kg", s, s / g);
                LBL_Cydero2009_HProofSinker.Text = string.Format("Proof Load (Sinker) = {0:0.000} N, {1:0.000} kg", t, t / g);

                if (length_allcorrect == false || drag_allcorrect == false)
                {
                    LBL_Cydero2009_HProofBuoy.ForeColor = System.Drawing.Color.Gray;
                    LBL_Cydero2009_HProofSinker.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HProofBuoy.ForeColor = System.Drawing.Color.Black;
                    LBL_Cydero2009_HProofSinker.ForeColor = System.Drawing.Color.Black;
                }

                // (49)
                // watch circle (m)
                a = Water_DepthMax * chainWeight / (windForce + buoyTideForce) + 1;
                // The watch circle needs arcosh(a), which is only real for a ≥ 1. Because a =
                // depth × chainWeight / load + 1, it can only reach 1 or less when depth or
                // chainWeight is zero or negative, or the load is negative; those cases show a red
                // error instead.
                if (a <= 1)
                {
                    LBL_Cydero2009_HRadius.Text = "Watch Circle Radius = Math Error, arcCosh( x )";
                    LBL_Cydero2009_HRadius.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    // arcosh is computed as ln(a + sqrt(a² − 1)). Example: depth 10, chainWeight
                    // 100 and load 1000 give a = 2 and arcosh(2) ≈ 1.317, so the catenary span is
                    // 10 × 1.317 = 13.17 m. The chain lying beyond t2 adds Chain_Length − t2, so a
                    // 25 m chain gives u ≈ 25 − 17.32 + 13.17 = 20.85 m.
                    u = Chain_Length - t2 + (windForce + buoyTideForce) / chainWeight * (float)System.Math.Log(a + (float)System.Math.Sqrt(a * a - 1), Math.E);
                    LBL_Cydero2009_HRadius.Text = string.Format("Watch Circle Radius = {0:0.000} m", u);

                    if (length_allcorrect == false)
                    {
                        LBL_Cydero2009_HRadius.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        LBL_Cydero2009_HRadius.ForeColor = System.Drawing.Color.Black;
                    }
                }
                
                
                // (50,51)
                // tension angle (degrees)
                v = 90 - (57.295776f * (float)System.Math.Acos((windForce + buoyTideForce) / (float)System.Math.Sqrt((windForce + buoyTideForce) * (windForce + buoyTideForce) + chainWeight * t2 * (chainWeight * t2))));

                // v, computed above, is 90° minus the angle whose cosine is horizontal load over
                // the resultant of that load and t2 metres of chain weight. 57.295776 converts
                // radians to degrees. Example: load 1000 and chain weight 1732 give a resultant of
                // 2000, acos(0.5) = 60°, so v = 30°.
                LBL_Cydero2009_HTension.Text = string.Format("Tension Angle (Buoy) = {0:0.000} °", v);

                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_HTension.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HTension.ForeColor = System.Drawing.Color.Black;
                }

                // Need to find the lowest value where this becomes true. I am no math whiz, so I will do it via forloop.
                for (w = 0; w < 90; w += 0.001f)
                {
                    // This steps w from 0° in 0.001° increments, up to about 90,000 iterations. x
                    // is zero at w = 0 and, for a nonzero radius, grows with tan(w).
                    // GetBuoy_Radius is called again on each pass.
                    x = 7705.0f * (float)Math.Pow(ChainSimulation.GetBuoy_Radius(), 4.0) * (float)Math.Tan(DegtoRad(w)) * (float)Math.Cos(DegtoRad(w) / 2.0f);
                    // y scales with Buoy_CofG and the proof load s, and follows sin(v − w). It
                    // therefore falls to zero at w = v and turns negative after that when
                    // Buoy_CofG × s is positive.
                    y = Buoy_CofG * s / 49.03325f * (float)Math.Sin(DegtoRad(v - w));
                    // The first w where x exceeds y is taken as the listing angle. With positive
                    // Buoy_CofG × s and a nonzero radius, the loop stops no later than just past w
                    // = v. When v or s is NaN, every comparison is false and the loop runs to 90.
                    if (x > y)                                
                    {
                        // This line is reached only when the loop breaks. If no angle below 90
                        // satisfies the test, the listing label keeps the text it had before this
                        // call.
                        LBL_Cydero2009_HListing.Text = string.Format("Listing Angle = {0:0.000} °", w);
                        break;
                    }
                }
                
                // This colour is applied whether or not the search found an angle.
                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_HListing.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HListing.ForeColor = System.Drawing.Color.Black;
                }

                // (53)
                // reserve buoyancy (m3)
                z = (Buoy_DspBuoyancy - (chainMassWet * t2)) / DENSITY_WATER_SALT;

                // z, set above, is buoyancy mass minus the mass of t2 metres of chain, divided by
                // DENSITY_WATER_SALT to give a volume. Example: (200 − 5 × 17.32) = 113.4 kg
                // before the division. A negative result means the chain outweighs the buoyancy.
                LBL_Cydero2009_HBuoyancy.Text = string.Format("Reserve Buoyancy = {0:0.000} m³", z);

                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_HBuoyancy.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HBuoyancy.ForeColor = System.Drawing.Color.Black;
                }

                // (54)
                aa = 2.8558333f * (windForce + buoyTideForce + r + sinkerTideForce) / (g * (float)Math.Tan(CYDERO_FRICTIONANGLE));
                
                // aa, computed above, sums all four horizontal forces: wind, buoy tide, chain drag
                // and sinker drag. Math.Tan takes radians, so CYDERO_FRICTIONANGLE is used as a
                // radian value, and a larger friction angle lowers the required mass.
                LBL_Cydero2009_HSinker.Text = string.Format("Minimum Sinker Mass = {0:0.000} kg", aa);
                
                // This label is black only when all four force inputs are valid, because aa
                // depends on every one of them.
                if (length_allcorrect == false || buoyTide_allcorrect == false || sinkerTF_allcorrect == false || drag_allcorrect == false)
                {
                    LBL_Cydero2009_HSinker.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HSinker.ForeColor = System.Drawing.Color.Black;
                }
            }
            #endregion

            #region Taut mooring - high tide.
            else if (Chain_Length < t2)
            {
                // The taut case is reached only for Chain_Length < t2, so a NaN t2 never arrives
                // here.
                LBL_Cydero2009_HTitle.Text = "High Tide - Taut Mooring";

                bool tensionForce_allcorrect = true;
                // ac starts at zero so that the proof load, watch circle, tension angle, buoyancy
                // and sinker formulas below still have a value when the depth guard rejects the
                // chain length.
                ac = 0f;

                // The formula needs sqrt(Chain_Length² − depth²) in a denominator. Equal values
                // would divide by zero and a shorter chain would take the root of a negative
                // number, so both cases show a red error instead.
                if (Chain_Length <= Water_DepthMax)
                {
                    tensionForce_allcorrect = false;
                    LBL_Cydero2009_HTautForce.Text = "Vertical Load = Math Error\nUnable to perform the square root of a negative number\n *\"Chain Length\" must be greater than the \"Maximum Water Depth\"";

                    LBL_Cydero2009_HTautForce.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    // (58,59)
                    // Vertical force (N)
                    ac = (chainWeight * Water_DepthMax * (float)Math.Sqrt(4.0f * (windForce + buoyTideForce) * (windForce + buoyTideForce) + chainWeight * chainWeight * (Chain_Length * Chain_Length - Water_DepthMax * Water_DepthMax)) / (2.0f * (float)Math.Sqrt(chainWeight * chainWeight * (Chain_Length * Chain_Length - Water_DepthMax * Water_DepthMax)))) - (chainWeight * Chain_Length / 2.0f);

                    // ac, computed above, is the vertical pull at the sinker. Example with
                    // chainWeight 100, depth 10, chain 15 and load 1000: L² − D² = 125, the roots
                    // are 2291.29 and 1118.03, so 100 × 10 × 2291.29 / 2236.07 ≈ 1024.7, and
                    // subtracting 100 × 15 / 2 = 750 gives ac ≈ 274.7 N.
                    LBL_Cydero2009_HTautForce.Text = string.Format("Vertical Load = {0:0.0} N", ac);
                    
                    // Check input.
                    if (wind_allcorrect == false || buoyTide_allcorrect == false || length_allcorrect == false)
                    {
                        tensionForce_allcorrect = false;
                        // Here the title colour is set only inside the valid-length path. When the
                        // depth guard fails, HTitle keeps the colour it had before this call.
                        LBL_Cydero2009_HTitle.ForeColor = System.Drawing.Color.Gray;
                        LBL_Cydero2009_HTautForce.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        LBL_Cydero2009_HTitle.ForeColor = System.Drawing.Color.Black;
                    LBL_Cydero2009_HTautForce.ForeColor = System.Drawing.Color.Black;
                    }
                }

                // (60)
                // Chain force (N)
                bool drag_allcorrect = true;
                // Unlike the slack case, chain drag here uses the full Chain_Length, because the
                // whole chain is off the bottom.
                r = 513.5f * KTStoMPS(Water_Speed) * KTStoMPS(Water_Speed) * Chain_Area * Chain_Length * Chain_Hydrodynamic;

                LBL_Cydero2009_HChainForce.Text = string.Format("Tide Force (Chain) = {0:0.000} N", r);

                if (length_allcorrect == false || Chain_Length == -1)
                {
                    drag_allcorrect = false;
                    LBL_Cydero2009_HChainForce.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HChainForce.ForeColor = System.Drawing.Color.Black;
                }
                // (61,62)
                // proof load (N)
                s = CYDERO_WEARFACTOR * ((float)Math.Sqrt(ac * ac + (windForce + buoyTideForce) * (windForce + buoyTideForce)) + chainWeight * t2);
                // s, computed above, combines ac and the horizontal load as a resultant and adds
                // the weight of t2 metres of chain. t is the resultant of ac and the load plus
                // chain drag. Example with ac 274.7 and load 1000: resultant ≈ 1037 N, so s = K ×
                // (1037 + 1732) = K × 2769 N and, with r = 0, t = K × 1037 N.
                t = CYDERO_WEARFACTOR * (float)Math.Sqrt(ac * ac + (windForce + buoyTideForce + r) * (windForce + buoyTideForce + r));
                
                // Here the kilogram figure divides by the literal 9.81f rather than by g.
                LBL_Cydero2009_HProofBuoy.Text = string.Format("Proof Load (Buoy) = {0:0.000} N, {1:0.000} kg", s, s / 9.81f);
                LBL_Cydero2009_HProofSinker.Text = string.Format("Proof Load (Sinker) = {0:0.000} N, {1:0.000} kg", t, t / 9.81f);

                if (length_allcorrect == false || drag_allcorrect == false)
                {
                    LBL_Cydero2009_HProofBuoy.ForeColor = System.Drawing.Color.Gray;
                    LBL_Cydero2009_HProofSinker.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HProofBuoy.ForeColor = System.Drawing.Color.Black;
                    LBL_Cydero2009_HProofSinker.ForeColor = System.Drawing.Color.Black;
                }
                
                // (63,64)
                // watch circle (m)
                a = chainWeight * Water_DepthMax / (windForce + buoyTideForce) + (float)Math.Sqrt((windForce + buoyTideForce) * (windForce + buoyTideForce) + ac * ac) / (windForce + buoyTideForce);
                // The watch circle is the difference of two catenary terms, arcosh(a) and
                // asinh(b). b = ac / load, so b is zero when ac is zero. Example: a = 1 +
                // 1037/1000 ≈ 2.037 and b ≈ 0.2747.
                b = ac / (windForce + buoyTideForce);
                // Checking prevents unnessesary calculations as well as overflow prevention.

                if (a > 1)
                {
                    // Both inverse functions are written as logarithms. Continuing the example: 10
                    // × (ln(2.037 + 1.775) − ln(0.2747 + 1.037)) ≈ 10 × (1.338 − 0.272) ≈ 10.67 m,
                    // which stays below the straight-line limit sqrt(15² − 10²) ≈ 11.18 m.
                    u = (windForce + buoyTideForce) / chainWeight * (float)Math.Log(a + (float)Math.Sqrt(a * a - 1.0f), Math.E) - ((windForce + buoyTideForce) / chainWeight * (float)Math.Log(b + (float)Math.Sqrt(b * b + 1.0f), Math.E));
                    LBL_Cydero2009_HRadius.Text = string.Format("Watch Circle Radius = {0:0.000} m", u);

                    // The radius colour follows tensionForce_allcorrect, which is cleared by the
                    // depth guard or by missing wind, tide or length inputs.
                    if (tensionForce_allcorrect == false)
                    {
                        LBL_Cydero2009_HRadius.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        LBL_Cydero2009_HRadius.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    LBL_Cydero2009_HRadius.Text = "Watch Circle Radius = Math Error, arcCosh( x )";
                    LBL_Cydero2009_HRadius.ForeColor = System.Drawing.Color.Red;
                }
                
                
                // (66)
                // tension angle (degrees)
                v = 90 - 57.295776f * (float)Math.Acos((windForce + buoyTideForce) / Math.Sqrt((windForce + buoyTideForce) * (windForce + buoyTideForce) + ((chainWeight * Chain_Length + ac) * (chainWeight * Chain_Length + ac))));
                
                // The vertical component v, set above, is the full chain weight plus ac. The Acos
                // argument is a double, so the result is cast back to float. Example: 1500 + 274.7
                // = 1774.7 against a load of 1000 gives a resultant of about 2037, acos(0.491) ≈
                // 60.6°, so v ≈ 29.4°.
                LBL_Cydero2009_HTension.Text = string.Format("Tension Angle (Buoy) = {0:0.000} °", v);

                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_HTension.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HTension.ForeColor = System.Drawing.Color.Black;
                }
                
                
                // Need to find the lowest w value. yes, 360 would do the trick here but we'll stick with the loop.
                for (w = 0; w < 90; w += 0.001f)
                {
                    // This is the same listing search as in the slack case, but driven by the taut
                    // v and the taut proof load s. A larger s raises y, so the crossing moves
                    // towards v.
                    x = 7705.0f * (float)Math.Pow(ChainSimulation.GetBuoy_Radius(), 4.0) * (float)Math.Tan(DegtoRad(w)) * (float)Math.Cos(DegtoRad(w) / 2.0f);
                    y = Buoy_CofG * s / 49.03325f * (float)Math.Sin(DegtoRad(v - w));
                    if (x > y)
                    {
                        LBL_Cydero2009_HListing.Text = string.Format("Listing Angle = {0:0.000} °", w);
                        break;
                    }
                }
                
                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_HListing.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HListing.ForeColor = System.Drawing.Color.Black;
                }

                // Reserve buoyancy here also subtracts ac / g, the mass equivalent of the sinker's
                // vertical pull, on top of the whole chain's wet mass.
                z = (Buoy_DspBuoyancy - chainMassWet * Chain_Length - ac / g) / DENSITY_WATER_SALT;

                LBL_Cydero2009_HBuoyancy.Text = string.Format("Reserve Buoyancy = {0:0.000} m³", z);

                // This label is greyed when the vertical load is invalid, because z includes ac.
                if (tensionForce_allcorrect == false || length_allcorrect == false)
                {
                    LBL_Cydero2009_HBuoyancy.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HBuoyancy.ForeColor = System.Drawing.Color.Black;
                }

                // (66,67)
                // Minimum Sinker Mass (kg)
                ad = 4800f * (windForce + buoyTideForce + r + sinkerTideForce) / (13464.53f * (float)Math.Tan(CYDERO_FRICTIONANGLE)) + ac / g;
                // ad, above, and ae give two estimates from different constant pairs applied to
                // the same total horizontal force. Each adds ac / g for the vertical pull. With ac
                // at zero, both reduce to a pure friction estimate.
                ae = 15600f * (windForce + buoyTideForce + r + sinkerTideForce) / (66420.445f * (float)Math.Tan(CYDERO_FRICTIONANGLE)) + ac / g;

                LBL_Cydero2009_HSinker.Text = string.Format("Min Sinker Mass = {0:0.0} kg, {1:0.0} kg", ad, ae);

                // This colour checks the tension and sinker flags only; drag_allcorrect is not
                // part of it.
                if (tensionForce_allcorrect == false || sinkerTF_allcorrect == false)
                {
                    LBL_Cydero2009_HSinker.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_HSinker.ForeColor = System.Drawing.Color.Black;
                }
            }
            #endregion

            #region Transitional mooring - High tide.
            else
            {
                // This branch runs when Chain_Length equals t2 or t2 is NaN. It greys every
                // high-tide label, including wind, tide and length labels that were set black
                // earlier in this call, so it must stay after those steps. Label texts are not
                // rewritten, so they keep their values from the previous call.
                LBL_Cydero2009_HTitle.Text = "High Tide - Transitional Mooring";

                LBL_Cydero2009_HBuoyancy.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HChainForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HLength1.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HLength2.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HListing.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HProofBuoy.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HProofSinker.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HRadius.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HSinker.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HSinkerForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HTautForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HTension.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HTideForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HTitle.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_HWindForce.ForeColor = System.Drawing.Color.Gray;

            }
            #endregion

            #region Slack mooring - Low tide.
            // The low-tide choice repeats the high-tide logic with t1 and Water_DepthMin, and is
            // evaluated separately, so the two tides can fall into different cases.
            if (Chain_Length > t1)
            {
                LBL_Cydero2009_LTitle.Text = "Low Tide - Slack Mooring";
                // As at high tide, a slack chain puts no vertical load on the sinker, so a fixed
                // zero is shown.
                LBL_Cydero2009_LTautForce.Text = "Vertical Force (Sinker) = 0.000 N";

                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_LTitle.ForeColor = System.Drawing.Color.Gray;
                    LBL_Cydero2009_LTautForce.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LTitle.ForeColor = System.Drawing.Color.Black;
                    LBL_Cydero2009_LTautForce.ForeColor = System.Drawing.Color.Black;
                }

                // (46)
                bool drag_allcorrect = true;
                // Chain drag at low tide scales with t1, the shorter transitional length, so it is
                // smaller than the high-tide slack drag for the same inputs.
                r = 513.5f * KTStoMPS(Water_Speed) * KTStoMPS(Water_Speed) * Chain_Area * t1 * Chain_Hydrodynamic;

                LBL_Cydero2009_LChainForce.Text = string.Format("Tide Force (Chain) = {0:0.000} N", r);

                if (length_allcorrect == false || Chain_Length == -1)
                {
                    drag_allcorrect = false;
                    LBL_Cydero2009_LChainForce.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LChainForce.ForeColor = System.Drawing.Color.Black;
                }

                // (47,48)
                s = CYDERO_WEARFACTOR * (windForce + buoyTideForce + (chainWeight * t1));
                // s, above, adds the weight of t1 metres of chain to the buoy load; t adds the
                // chain drag r. With t1 ≈ 11.18 m and chainWeight 100, s = K × (1000 + 1118) = K ×
                // 2118 N.
                t = CYDERO_WEARFACTOR * (windForce + buoyTideForce + r);

                // As in the high-tide slack case, the kilogram figure divides by g.
                LBL_Cydero2009_LProofBuoy.Text = string.Format("Proof Load (Buoy) = {0:0.000} N, {1:0.000} kg", s, s / g);

                LBL_Cydero2009_LProofSinker.Text = string.Format("Proof Load (Sinker) = {0:0.000} N, {1:0.000} kg", t, t / g);

                if (length_allcorrect == false || drag_allcorrect == false)
                {
                    LBL_Cydero2009_LProofBuoy.ForeColor = System.Drawing.Color.Gray;
                    LBL_Cydero2009_LProofSinker.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LProofBuoy.ForeColor = System.Drawing.Color.Black;
                    LBL_Cydero2009_LProofSinker.ForeColor = System.Drawing.Color.Black;
                }
                
                // (49)
                // watch circle (m)
                a = Water_DepthMin * chainWeight / (windForce + buoyTideForce) + 1;
                // The arcosh domain check uses the minimum depth. Example: depth 5, chainWeight
                // 100 and load 1000 give a = 1.5, which passes.
                if (a <= 1)
                {
                    LBL_Cydero2009_LRadius.Text = "Watch Circle Radius = Math Error, arcCosh( x )";
                    LBL_Cydero2009_LRadius.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    // With a = 1.5, arcosh ≈ ln(1.5 + 1.118) ≈ 0.962, so the span is 9.62 m. A 15
                    // m chain adds 15 − 11.18, giving u ≈ 13.44 m.
                    u = Chain_Length - t1 + (windForce + buoyTideForce) / chainWeight * (float)System.Math.Log(a + (float)System.Math.Sqrt(a * a - 1), Math.E);
                    LBL_Cydero2009_LRadius.Text = string.Format("Watch Circle Radius = {0:0.000} m", u);

                    if (length_allcorrect == false)
                    {
                        LBL_Cydero2009_LRadius.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        LBL_Cydero2009_LRadius.ForeColor = System.Drawing.Color.Black;
                    }
                }
                
                
                // (50,51)
                // tension angle (degrees)
                v = 90 - (57.295776f * (float)Math.Acos((windForce + buoyTideForce) / (float)Math.Sqrt((windForce + buoyTideForce) * (windForce + buoyTideForce) + chainWeight * t1 * (chainWeight * t1))));
                
                // v, above, uses t1. Example: the weight of t1 metres is 1118 against a load of
                // 1000, giving a resultant of about 1500, acos(0.667) ≈ 48.2°, so v ≈ 41.8°.
                LBL_Cydero2009_LTension.Text = string.Format("Tension Angle (Buoy) = {0:0.000} °", v);

                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_LTension.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LTension.ForeColor = System.Drawing.Color.Black;
                }

                for (w = 0; w < 90; w += 0.001f)
                {
                    // This listing search uses the low-tide v and s. As before, the label text
                    // changes only when an angle below 90 passes the test.
                    x = 7705.0f * (float)Math.Pow(ChainSimulation.GetBuoy_Radius(), 4.0) * (float)Math.Tan(DegtoRad(w)) * (float)Math.Cos(DegtoRad(w) / 2.0f);
                    y = Buoy_CofG * s / 49.03325f * (float)Math.Sin(DegtoRad(v - w));
                    if (x > y)
                    {
                        LBL_Cydero2009_LListing.Text = string.Format("Listing Angle = {0:0.000} °", w);
                        break;
                    }
                }
                
                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_LListing.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LListing.ForeColor = System.Drawing.Color.Black;
                }

                // (53)
                // reserve buoyancy (m3)
                z = (Buoy_DspBuoyancy - (chainMassWet * t1)) / DENSITY_WATER_SALT;

                // z, above, removes the wet mass of t1 metres of chain. Example: 200 − 5 × 11.18 =
                // 144.1 kg before dividing by DENSITY_WATER_SALT.
                LBL_Cydero2009_LBuoyancy.Text = string.Format("Reserve Buoyancy = {0:0.000} m³", z);

                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_LBuoyancy.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LBuoyancy.ForeColor = System.Drawing.Color.Black;
                }
                
                // (54)
                aa = 2.8558333f * (windForce + buoyTideForce + r + sinkerTideForce) / (g * (float)Math.Tan(CYDERO_FRICTIONANGLE));
                
                // This is the same minimum-mass formula as at high tide; only r differs, because
                // it was computed with t1.
                LBL_Cydero2009_LSinker.Text = string.Format("Minimum Sinker Mass = {0:0.000} kg", aa);
                
                if (length_allcorrect == false || buoyTide_allcorrect == false || sinkerTF_allcorrect == false || drag_allcorrect == false)
                {
                    LBL_Cydero2009_LSinker.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LSinker.ForeColor = System.Drawing.Color.Black;
                }
            }
            #endregion

            #region Taut mooring - Low tide.
            else if (Chain_Length < t1)
            {
                // The taut case at low tide requires Chain_Length < t1.
                LBL_Cydero2009_LTitle.Text = "Low Tide - Taut Mooring";

                bool tension_allcorrect = true;
                // ac is reset to zero here so that the high-tide value cannot leak into the
                // low-tide results when the guard below rejects the length.
                ac = 0f;

                // The guard compares against Water_DepthMin. A chain that fails the high-tide
                // guard may still pass here, because the minimum depth is smaller.
                if (Chain_Length <= Water_DepthMin)
                {
                    tension_allcorrect = false;
                    LBL_Cydero2009_LTautForce.Text = "Vertical Load = Math Error\nUnable to perform the square root of a negative number\n *\"Chain Length\" must be greater than the \"Minimum Water Depth\"";
                    LBL_Cydero2009_LTautForce.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    // (58,59)
                    // Vertical force (N)
                    ac = chainWeight * Water_DepthMin * (float)Math.Sqrt(4f * (windForce + buoyTideForce) * (windForce + buoyTideForce) + chainWeight * chainWeight * (Chain_Length * Chain_Length - Water_DepthMin * Water_DepthMin)) / (2f * (float)Math.Sqrt(chainWeight * chainWeight * (Chain_Length * Chain_Length - Water_DepthMin * Water_DepthMin))) - (chainWeight * Chain_Length / 2f);

                    // This is the same vertical-load formula as at high tide, evaluated with
                    // Water_DepthMin.
                    LBL_Cydero2009_LTautForce.Text = string.Format("Vertical Load = {0:0.0} N", ac);

                    // Check input.
                    if (wind_allcorrect == false || buoyTide_allcorrect == false || length_allcorrect == false)
                    {
                        tension_allcorrect = false;
                        LBL_Cydero2009_LTitle.ForeColor = System.Drawing.Color.Gray;
                        LBL_Cydero2009_LTautForce.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        LBL_Cydero2009_LTitle.ForeColor = System.Drawing.Color.Black;
                        LBL_Cydero2009_LTautForce.ForeColor = System.Drawing.Color.Black;
                    }
                }
                bool drag_allcorrect = true;

                // Taut chain drag uses the whole Chain_Length, so for the same chain it equals the
                // high-tide taut drag.
                r = 513.5f * KTStoMPS(Water_Speed) * KTStoMPS(Water_Speed) * Chain_Area * Chain_Length * Chain_Hydrodynamic;

                LBL_Cydero2009_LChainForce.Text = string.Format("Tide Force (Chain) = {0:0.000} N", r);

                if (length_allcorrect == false || Chain_Length == -1)
                {
                    drag_allcorrect = false;
                    LBL_Cydero2009_LChainForce.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LChainForce.ForeColor = System.Drawing.Color.Black;
                }
                
                // (61,62)
                // proof load (N)
                s = CYDERO_WEARFACTOR * ((float)Math.Sqrt(ac * ac + (windForce + buoyTideForce) * (windForce + buoyTideForce)) + chainWeight * t1);
                // s, above, adds the weight of t1 metres of chain, not Chain_Length metres, to the
                // resultant of ac and the buoy load.
                t = CYDERO_WEARFACTOR * (float)Math.Sqrt(ac * ac + (windForce + buoyTideForce + r) * (windForce + buoyTideForce + r));
                
                // Here the kilogram figure divides by the literal 9.81f, as in the high-tide taut
                // case.
                LBL_Cydero2009_LProofBuoy.Text = string.Format("Proof Load (Buoy) = {0:0.000} N, {1:0.000} kg", s, s / 9.81f);
                LBL_Cydero2009_LProofSinker.Text = string.Format("Proof Load (Sinker) = {0:0.000} N, {1:0.000} kg", t, t / 9.81f);
                
                if (length_allcorrect == false || drag_allcorrect == false)
                {
                    LBL_Cydero2009_LProofBuoy.ForeColor = System.Drawing.Color.Gray;
                    LBL_Cydero2009_LProofSinker.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LProofBuoy.ForeColor = System.Drawing.Color.Black;
                    LBL_Cydero2009_LProofSinker.ForeColor = System.Drawing.Color.Black;
                }
                
                // (63,64)
                // watch circle (m)
                a = chainWeight * Water_DepthMin / (windForce + buoyTideForce) + (float)Math.Sqrt((windForce + buoyTideForce) * (windForce + buoyTideForce) + ac * ac) / (windForce + buoyTideForce);
                // a and b match the high-tide taut formulas with Water_DepthMin; only a is checked
                // before the logarithms.
                b = ac / (windForce + buoyTideForce);

                // Checking prevents unnessesary calculations as well as overflow prevention.
                if (a > 1)
                {
                    // This is arcosh(a) minus asinh(b), scaled by load / chainWeight. When ac is
                    // zero, b is zero and the asinh term drops out.
                    u = (windForce + buoyTideForce) / chainWeight * (float)Math.Log(a + (float)Math.Sqrt(a * a - 1.0f), Math.E) - ((windForce + buoyTideForce) / chainWeight * (float)Math.Log(b + (float)Math.Sqrt(b * b + 1.0f), Math.E));
                    LBL_Cydero2009_LRadius.Text = string.Format("Watch Circle Radius = {0:0.000} m", u);

                    if (tension_allcorrect == false)
                    {
                        LBL_Cydero2009_LRadius.ForeColor = System.Drawing.Color.Gray;
                    }
                    else
                    {
                        LBL_Cydero2009_LRadius.ForeColor = System.Drawing.Color.Black;
                    }
                }
                else
                {
                    LBL_Cydero2009_LRadius.Text = "Watch Circle Radius = Math Error, arcCosh( x )";
                    LBL_Cydero2009_LRadius.ForeColor = System.Drawing.Color.Red;
                }
                
                
                // (66)
                // tension angle (degrees)
                v = 90 - 57.295776f * (float)Math.Acos((windForce + buoyTideForce) / Math.Sqrt((windForce + buoyTideForce) * (windForce + buoyTideForce) + ((chainWeight * Chain_Length + ac) * (chainWeight * Chain_Length + ac))));
                
                // The vertical component here is the whole chain's weight plus ac, regardless of
                // depth.
                LBL_Cydero2009_LTension.Text = string.Format("Tension Angle (Buoy) = {0:0.000} °", v);
                
                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_LTension.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LTension.ForeColor = System.Drawing.Color.Black;
                }
                
                // Need to find the lowest w value. yes, 360 would do the trick here but we'll stick with the loop.
                for (w = 0; w < 90; w += 0.001f)
                {
                    // This is the same listing search as above, using the low-tide taut v and s.
                    x = 7705.0f * (float)Math.Pow(ChainSimulation.GetBuoy_Radius(), 4.0) * (float)Math.Tan(DegtoRad(w)) * (float)Math.Cos(DegtoRad(w) / 2f);
                    y = Buoy_CofG * s / 49.03325f * (float)Math.Sin(DegtoRad(v - w));
                    if (x > y)
                    {
                        LBL_Cydero2009_LListing.Text = string.Format("Listing Angle = {0:0.000} °", w);
                        break;
                    }
                }
                
                if (length_allcorrect == false)
                {
                    LBL_Cydero2009_LListing.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LListing.ForeColor = System.Drawing.Color.Black;
                }

                // reserve buoyancy (m3)
                z = (Buoy_DspBuoyancy - (chainMassWet * Chain_Length) - ac / g) / DENSITY_WATER_SALT;
                
                // As at high tide, taut reserve buoyancy subtracts both the whole chain's wet mass
                // and ac / g.
                LBL_Cydero2009_LBuoyancy.Text = string.Format("Reserve Buoyancy = {0:0.000} m³", z);

                if (tension_allcorrect == false || length_allcorrect == false)
                {
                    LBL_Cydero2009_LBuoyancy.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LBuoyancy.ForeColor = System.Drawing.Color.Black;
                }
                
                // (66,67)
                // Minimum Sinker Mass (kg)
                ad = 4800f * (windForce + buoyTideForce + r + sinkerTideForce) / (13464.53f * (float)Math.Tan(CYDERO_FRICTIONANGLE)) + ac / g;
                // ae and ad, above, each add ac / g to a friction-based mass. Because ac is zero
                // when the guard fails, the result then falls back to friction alone.
                ae = 15600f * (windForce + buoyTideForce + r + sinkerTideForce) / (66420.445f * (float)Math.Tan(CYDERO_FRICTIONANGLE)) + ac / g;
                LBL_Cydero2009_LSinker.Text = string.Format("Min Sinker Mass = {0:0.0} kg, {1:0.0} kg", ad, ae);

                // This colour uses only the tension and sinker-force flags, matching the high-tide
                // taut case.
                if (tension_allcorrect == false || sinkerTF_allcorrect == false)
                {
                    LBL_Cydero2009_LSinker.ForeColor = System.Drawing.Color.Gray;
                }
                else
                {
                    LBL_Cydero2009_LSinker.ForeColor = System.Drawing.Color.Black;
                }
            }
            #endregion

            #region Transitional mooring - Low tide.
            else
            {
                // Reached when Chain_Length equals t1 or t1 is NaN. All low-tide labels are
                // greyed, overriding colours set earlier in this call, and their texts stay as
                // they were from the previous call.
                LBL_Cydero2009_LTitle.Text = "Low Tide - Transitional Mooring";
                LBL_Cydero2009_LBuoyancy.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LChainForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LLength1.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LLength2.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LListing.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LProofBuoy.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LProofSinker.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LRadius.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LSinker.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LSinkerForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LTautForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LTension.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LTideForce.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LTitle.ForeColor = System.Drawing.Color.Gray;
                LBL_Cydero2009_LWindForce.ForeColor = System.Drawing.Color.Gray;
            }
            #endregion
        }
    }
}
