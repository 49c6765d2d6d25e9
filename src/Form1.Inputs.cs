using System;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Mooring_Calculator
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		// Buoy Type User Input
		private void CMB_Buoy_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Loads the fixed figures for the chosen buoy into the form fields and the simulation,
			// shows its picture, then reruns every calculation. Cases 0 to 8 must stay in the same
			// order as the combo box items. SelectedIndex is -1 when nothing is selected, and that
			// falls to the default branch.
			Buoy_Index = CMB_Buoy.SelectedIndex;
			Stream s;
			switch (Buoy_Index)
			{
				case 0: // Trident 29'
					Buoy_DspVolume = 11000.0f;
					Buoy_CalcBuoyancy = 8750.0f;
					Buoy_DspBuoyancy = 3170.0f; // kg
					Buoy_MaxDraft = 2.4f;
					Buoy_Mass = 2580.0f; // kg
					Buoy_DryArea = 7.1f; // m2
					Buoy_WetArea = 2.1f; // m2
					// The centre of gravity is derived from the draft: 2.4 - 0.69 = 1.71 m.
					Buoy_CofG = Buoy_MaxDraft - 0.69f; // Height of Center of Gravity, meters from top of buoy
					ChainSimulation.SetBuoy_Mass(Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_Radius(1.5f);   //Buoyancy
					// The third argument is calculated buoyancy plus buoy mass: 8750 + 2580 =
					// 11330. Every case builds the sum the same way, so a change to either field
					// carries into the simulation.
					ChainSimulation.SetBuoy_Buoyancy(1.6f, 3.4f, Buoy_CalcBuoyancy + Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_WindArea(1.2f, 5.0f, 9.2f); //WindForce
					ChainSimulation.SetBuoy_WaterArea(1.0f, 5.3f, 9.2f); //WaterForce
					s = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.Trident_100px.gif");
					// The outer Bitmap copies the pixels so the image no longer needs the stream,
					// which GDI+ otherwise keeps in use for the bitmap's lifetime; that is what
					// lets s be closed below. If the name matches no embedded resource, the stream
					// is null and the Bitmap constructor throws.
					PIC_Buoy.Image = new System.Drawing.Bitmap(new System.Drawing.Bitmap(s));
					PIC_Buoy.Size = new System.Drawing.Size(51, 100);
					PIC_Buoy.Visible = true;
					s.Close();
					break;
				case 1: // Trident 25'
					// These are the same hull figures as case 0. Only Buoy_DryArea and the last
					// area argument differ (7.8 instead of 9.2).
					Buoy_DspVolume = 11000.0f;
					Buoy_CalcBuoyancy = 8750.0f;
					Buoy_DspBuoyancy = 3170.0f; // kg
					Buoy_MaxDraft = 2.4f;
					Buoy_Mass = 2580.0f; // kg
					Buoy_DryArea = 5.7f; // m2
					Buoy_WetArea = 2.1f; // m2
					Buoy_CofG = Buoy_MaxDraft - 0.69f; // Height of Center of Gravity, meters from top of buoy
					ChainSimulation.SetBuoy_Mass(Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_Radius(1.5f);   //Buoyancy
					ChainSimulation.SetBuoy_Buoyancy(1.6f, 3.4f, Buoy_CalcBuoyancy + Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_WindArea(1.2f, 5.0f, 7.8f); //WindForce
					ChainSimulation.SetBuoy_WaterArea(1.0f, 5.3f, 7.8f); //WaterForce
					s = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.Trident_100pix.gif");
					PIC_Buoy.Image = new System.Drawing.Bitmap(new System.Drawing.Bitmap(s));
					PIC_Buoy.Size = new System.Drawing.Size(51, 100);
					PIC_Buoy.Visible = true;
					s.Close();
					break;
				case 2: // Nautilus 16'
					Buoy_DspVolume = 4370.0f;
					Buoy_CalcBuoyancy = 3670.0f;
					Buoy_DspBuoyancy = 1050.0f; // kg
					Buoy_MaxDraft = 0.96f;
					Buoy_Mass = 830.0f; // kg
					Buoy_DryArea = 3.35f; // m2
					Buoy_WetArea = 0.85f; // m2
					// This is set directly, not derived from Buoy_MaxDraft as in cases 0, 1 and 3.
					Buoy_CofG = 0.767f; // Height of Center of Gravity, meters from top of buoy
					ChainSimulation.SetBuoy_Mass(Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_Radius(1.1f);   //Buoyancy
					ChainSimulation.SetBuoy_Buoyancy(0.5f, 1.5f, Buoy_CalcBuoyancy + Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_WindArea(0.2f, 2.7f, 4.2f); //WindForce
					ChainSimulation.SetBuoy_WaterArea(0.2f, 2.6f, 4.2f); //WaterForce
					s = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.Nautilus_100pix.gif");
					PIC_Buoy.Image = new System.Drawing.Bitmap(new System.Drawing.Bitmap(s));
					PIC_Buoy.Size = new System.Drawing.Size(49, 100);
					PIC_Buoy.Visible = true;
					s.Close();
					break;
				case 3: // Poseidon 12'
					Buoy_DspVolume = 1650.0f;
					Buoy_CalcBuoyancy = 1263.0f;
					Buoy_DspBuoyancy = 600.0f; // kg
					Buoy_MaxDraft = 0.97f;
					Buoy_Mass = 436.0f; // kg
					Buoy_DryArea = 2.0f; // m2
					Buoy_WetArea = 0.5f; // m2
					// 0.97 - 0.29 = 0.68 m.
					Buoy_CofG = Buoy_MaxDraft - 0.29f; // Height of Center of Gravity, meters from top of buoy
					ChainSimulation.SetBuoy_Mass(Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_Radius(0.875f);   //Buoyancy
					ChainSimulation.SetBuoy_Buoyancy(0.2f, 0.8f, Buoy_CalcBuoyancy + Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_WindArea(0.1f, 2.4f, 2.5f); //WindForce
					ChainSimulation.SetBuoy_WaterArea(0.0f, 2.4f, 2.5f); //WaterForce
					s = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.Poseidon_100pix.gif");
					PIC_Buoy.Image = new System.Drawing.Bitmap(new System.Drawing.Bitmap(s));
					PIC_Buoy.Size = new System.Drawing.Size(48, 100);
					PIC_Buoy.Visible = true;
					s.Close();
					break;
				case 4: // SLB 49"
					// The integer literals convert implicitly to float, the same as the 0.0f form
					// above.
					Buoy_DspVolume = 1120;
					Buoy_CalcBuoyancy = 933;
					Buoy_DspBuoyancy = 280; // kg
					Buoy_MaxDraft = 0.605f;
					Buoy_Mass = 220; // kg
					Buoy_DryArea = 1.2f; // m2
					Buoy_WetArea = 0.28f; // m2
					Buoy_CofG = 0.6f; // Height of Center of Gravity, meters from top of buoy
					ChainSimulation.SetBuoy_Mass(Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_Radius(0.75f);   //Buoyancy
					ChainSimulation.SetBuoy_Buoyancy(0.23f, 0.92f, Buoy_CalcBuoyancy + Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_WindArea(0.2f, 2.1f, 2.5f); //WindForce
					ChainSimulation.SetBuoy_WaterArea(0.0f, 2.1f, 2.5f); //WaterForce
					s = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.SLB1500_100pix.gif");
					PIC_Buoy.Image = new System.Drawing.Bitmap(new System.Drawing.Bitmap(s)); 
					PIC_Buoy.Size = new System.Drawing.Size(64, 100);
					PIC_Buoy.Visible = true;
					s.Close();
					break;
				case 5: // SLB 1250
					Buoy_DspVolume = 610;
					Buoy_CalcBuoyancy = 558;
					Buoy_DspBuoyancy = 155; // kg
					Buoy_MaxDraft = 0.675f;
					Buoy_Mass = 70; // kg
					Buoy_DryArea = 1.44f; // m2
					Buoy_WetArea = 0.32f; // m2
					Buoy_CofG = 0.73f; // Height of Center of Gravity, meters from top of buoy
					ChainSimulation.SetBuoy_Mass(Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_Radius(0.625f);   //Buoyancy
					ChainSimulation.SetBuoy_Buoyancy(0.4f, 0.8f, Buoy_CalcBuoyancy + Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_WindArea(0.4f, 1.3f, 1.76f); //WindForce
					ChainSimulation.SetBuoy_WaterArea(0.4f, 1.3f, 1.76f); //WaterForce
					s = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.SLB1250_100pix.gif");
					PIC_Buoy.Image = new System.Drawing.Bitmap(new System.Drawing.Bitmap(s));
					PIC_Buoy.Size = new System.Drawing.Size(54, 100);
					PIC_Buoy.Visible = true;
					s.Close();
					break;
				case 6: // SLB 40"
					Buoy_DspVolume = 135;
					Buoy_CalcBuoyancy = 106;
					Buoy_DspBuoyancy = 60; // kg
					Buoy_MaxDraft = 0.5f;
					Buoy_Mass = 33; // kg
					Buoy_DryArea = 0.36f; // m2
					Buoy_WetArea = 0.09f; // m2
					Buoy_CofG = 0.35f; // Height of Center of Gravity, meters from top of buoy
					ChainSimulation.SetBuoy_Mass(Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_Radius(0.35f);   //Buoyancy
					ChainSimulation.SetBuoy_Buoyancy(0.0f, 0.4f, Buoy_CalcBuoyancy + Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_WindArea(0.0f, 1.3f, 0.45f); //WindForce
					ChainSimulation.SetBuoy_WaterArea(0.0f, 1.2f, 0.45f); //WaterForce
					s = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.SLB700_100pix.gif");
					PIC_Buoy.Image = new System.Drawing.Bitmap(new System.Drawing.Bitmap(s));
					PIC_Buoy.Size = new System.Drawing.Size(46, 100);
					PIC_Buoy.Visible = true;
					s.Close();
					break;
				case 7: // SLB 36"
					Buoy_DspVolume = 79;
					Buoy_CalcBuoyancy = 63;
					Buoy_DspBuoyancy = 24; // kg
					Buoy_MaxDraft = 0.35f;
					Buoy_Mass = 18; // kg
					Buoy_DryArea = 0.24f; // m2
					Buoy_WetArea = 0.10f; // m2
					Buoy_CofG = 0.3f; // Height of Center of Gravity, meters from top of buoy
					ChainSimulation.SetBuoy_Mass(Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_Radius(0.3f);   //Buoyancy
					ChainSimulation.SetBuoy_Buoyancy(0.0f, 0.37f, Buoy_CalcBuoyancy + Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_WindArea(0.0f, 1.0f, 0.34f); //WindForce
					ChainSimulation.SetBuoy_WaterArea(0.0f, 1.0f, 0.34f); //WaterForce
					s = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.SLB610_100pix.gif");
					PIC_Buoy.Image = new System.Drawing.Bitmap(new System.Drawing.Bitmap(s));
					PIC_Buoy.Size = new System.Drawing.Size(49, 100);
					PIC_Buoy.Visible = true;
					s.Close();
					break;
				case 8: // SLB 35"
					Buoy_DspVolume = 61;
					Buoy_CalcBuoyancy = 47;
					Buoy_DspBuoyancy = 14; // kg
					Buoy_MaxDraft = 0.3f;
					Buoy_Mass = 16; // kg
					Buoy_DryArea = 0.22f; // m2
					Buoy_WetArea = 0.08f; // m2
					Buoy_CofG = 0.25f; // Height of Center of Gravity, meters from top of buoy
					ChainSimulation.SetBuoy_Mass(Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_Radius(0.3f);   //Buoyancy
					ChainSimulation.SetBuoy_Buoyancy(0.0f, 0.36f, Buoy_CalcBuoyancy + Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_WindArea(0.0f, 1.0f, 0.3f); //WindForce
					ChainSimulation.SetBuoy_WaterArea(0.0f, 0.9f, 0.3f); //WaterForce
					s = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.SLB600_100pix.gif");
					PIC_Buoy.Image = new System.Drawing.Bitmap(new System.Drawing.Bitmap(s));
					PIC_Buoy.Size = new System.Drawing.Size(50, 100);
					PIC_Buoy.Visible = true;
					s.Close();
					break;
				default: // Unspecified BuoyType. The program should not be able to get here. Disable calculation.
					// 999 fills every field so no figure from the previous buoy is used.
					// SetBuoy_Radius is not called, so the simulation keeps the radius of the last
					// chosen buoy. PIC_Buoy is hidden, not cleared.
					Buoy_DspVolume = 999.0f;
					Buoy_CalcBuoyancy = 999.0f;
					Buoy_DspBuoyancy = 999.0f; // kg
					Buoy_MaxDraft = 999.0f;
					Buoy_Mass = 999.0f; // kg
					Buoy_DryArea = 999.0f; // m2
					Buoy_WetArea = 999.0f; // m2
					Buoy_CofG = 999.0f; // Height of Center of Gravity, meters from top of buoy
					ChainSimulation.SetBuoy_Mass(Buoy_Mass); //Buoyancy
					// The third value here is 999 + 999 = 1998.
					ChainSimulation.SetBuoy_Buoyancy(0.0f, 1.0f, Buoy_CalcBuoyancy + Buoy_Mass); //Buoyancy
					ChainSimulation.SetBuoy_WindArea(0.0f, 1.0f, 999); //WindForce
					ChainSimulation.SetBuoy_WaterArea(0.0f, 1.0f, 999); //WaterForce
					PIC_Buoy.Visible = false;
					break;
			}
			// Show Buoy details information
			LBL_BuoyDetails.Text = "Reserve Buoyancy: " + Buoy_DspBuoyancy + " kg";
			// Floats are concatenated with the current culture's formatting, so the decimal
			// separator follows system settings (7.1 may show as 7,1).
			LBL_BuoyDetails.Text += "\nWind Area: " + Buoy_DryArea + " m²";
			LBL_BuoyDetails.Text += "\nWater Area: " + Buoy_WetArea + " m²";

			// Calc_WaterDepth runs first and Init_Simulation last. isSimulationReady() is
			// evaluated only after every field and SetBuoy_* call above has been made.
			Calc_WaterDepth();
			Calc_RecChainSize();
			Calc_RecChainLength();
			Calc_RecSinkerWeight();
			Calc_RecInvoice();
			Calc_IALA1998();
			Calc_IALA2009();
			Calc_Cydero2009();
			ChainSimulation.Init_Simulation(isSimulationReady());
		}
		// Chain Size User input
		private void CMB_Chain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Sets proof load, mass per metre and area for the chosen chain, and passes mass and
			// area to the simulation.
			const float CHAIN_DIAMETER_STUDS = 2.25f; // While this is not global

			const float CHAIN_DIAMETER_NOSTUDS = 2.375f; // While this is not global

			// Cases 0 to 4 scale the area by CHAIN_DIAMETER_STUDS and cases 5 to 17 by
			// CHAIN_DIAMETER_NOSTUDS. For example, case 0 gives 0.01 × 2.25 = 0.0225 and case 5
			// gives 0.016 × 2.375 = 0.038. Case numbers must follow the combo box order.
			switch (CMB_Chain.SelectedIndex)
			{
				case 0: // B
					Chain_Load = 1.0f;
					Chain_Mass = 3.0f;
					Chain_Area = 0.01f * (CHAIN_DIAMETER_STUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 1: // BB
					Chain_Load = 2.58f;
					Chain_Mass = 4.8f;
					Chain_Area = 0.016f * (CHAIN_DIAMETER_STUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 2: // BBB
					Chain_Load = 4.03f;
					Chain_Mass = 6.0f;
					Chain_Area = 0.02f * (CHAIN_DIAMETER_STUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 3: // Low Test
					Chain_Load = 0.64f;
					Chain_Mass = 1.4f;
					Chain_Area = 0.008f * (CHAIN_DIAMETER_STUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 4: // High Test
					// This has the same load and area as case 0, with a lower mass per metre.
					Chain_Load = 1.0f;
					Chain_Mass = 2.2f;
					Chain_Area = 0.01f * (CHAIN_DIAMETER_STUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 5: // 5/8" BBB
					Chain_Load = 10.7f;
					Chain_Mass = 6.2f;
					Chain_Area = 0.016f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 6: // 3⁄4" BBB
					Chain_Load = 17.8f;
					Chain_Mass = 9.4f;
					Chain_Area = 0.0205f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 7: // 7/8" BBB
					Chain_Load = 20.4f;
					Chain_Mass = 10.9f;
					Chain_Area = 0.022f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 8: // 1" BBB
					Chain_Load = 24.2f;
					Chain_Mass = 12.4f;
					Chain_Area = 0.024f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 9: // 1-1/8" BBB
					Chain_Load = 28.3f;
					Chain_Mass = 14.7f;
					Chain_Area = 0.026f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 10: // 1-1/4" BBB
					Chain_Load = 32.7f;
					Chain_Mass = 17.3f;
					Chain_Area = 0.028f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 11: // 1-3⁄8" BBB
					Chain_Load = 37.5f;
					Chain_Mass = 19.8f;
					Chain_Area = 0.03f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 12: // 1-1⁄2" BBB
					Chain_Load = 42.5f;
					Chain_Mass = 22.4f;
					Chain_Area = 0.032f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 13: // 1-5⁄8" BBB
					Chain_Load = 47.7f;
					Chain_Mass = 25.1f;
					Chain_Area = 0.034f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 14: // 1-3⁄4" BBB
					Chain_Load = 53.3f;
					Chain_Mass = 28.2f;
					Chain_Area = 0.036f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 15: // 1-7⁄8" BBB
					Chain_Load = 59.3f;
					Chain_Mass = 31.3f;
					Chain_Area = 0.038f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 16: // 2" BBB
					Chain_Load = 65.3f;
					Chain_Mass = 34.5f;
					Chain_Area = 0.04f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				case 17: // 2-1⁄8" BBB
					Chain_Load = 71.7f;
					Chain_Mass = 37.8f;
					Chain_Area = 0.042f * (CHAIN_DIAMETER_NOSTUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;

				default: // Unspecified ChainType. The program should not be able to get here. Disable calculation.
					// The load is zero and the mass 999, so the labels below show 0.0 Tonnes and
					// 999.0 kg/m.
					Chain_Load = 0.0f;
					Chain_Mass = 999.0f;
					Chain_Area = 0.999f * (CHAIN_DIAMETER_STUDS);
					ChainSimulation.SetChain_Mass(Chain_Mass);
					ChainSimulation.SetChain_Area(Chain_Area);
					break;
			}
			// The "0.0" format rounds to one decimal: 0.64 shows as 0.6.
			LBL_ChainDetails.Text = $"Weight: {Chain_Mass:0.0} kg/m";
			LBL_ChainDetails.Text += $"\nProof Load: {Chain_Load:0.0} Tonnes";

			// Unlike the buoy handler, a chain change does not rerun Calc_WaterDepth,
			// Calc_RecChainSize, Calc_RecChainLength or Calc_RecInvoice.
			Calc_RecSinkerWeight();
			Calc_IALA1998();
			Calc_IALA2009();
			Calc_Cydero2009();
			ChainSimulation.Init_Simulation(isSimulationReady());
		}
		private void CHK_IALA1998_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shows or hides the 1998 group and shifts every section below it by 220 px. The moves
			// are relative to the current positions, so the down and up offsets must stay equal or
			// the controls drift on each toggle. The starting layout must also match the initial
			// Checked state.
			if (CHK_IALA1998.Checked) {
				GRP_IALA1998.Visible = true;
				// Move IALA2009 Checkbox and GB down
				CHK_IALA2009.Location = new System.Drawing.Point(CHK_IALA2009.Location.X, CHK_IALA2009.Location.Y + 220);
				GRP_IALA2009.Location = new System.Drawing.Point(GRP_IALA2009.Location.X, GRP_IALA2009.Location.Y + 220);
				// Move Cydero2009 Checkbox and GB down
				CHK_Cydero2009.Location = new System.Drawing.Point(CHK_Cydero2009.Location.X, CHK_Cydero2009.Location.Y + 220);
				GRP_Cydero2009.Location = new System.Drawing.Point(GRP_Cydero2009.Location.X, GRP_Cydero2009.Location.Y + 220);
				// Move Invoice Checkbox and GB down
				CHK_Invoice.Location = new System.Drawing.Point(CHK_Invoice.Location.X, CHK_Invoice.Location.Y + 220);
				GRP_Invoice.Location = new System.Drawing.Point(GRP_Invoice.Location.X, GRP_Invoice.Location.Y + 220);
			}
			else {
				GRP_IALA1998.Visible = false;
				// Move IALA2009 Checkbox and GB up
				CHK_IALA2009.Location = new System.Drawing.Point(CHK_IALA2009.Location.X, CHK_IALA2009.Location.Y - 220);
				GRP_IALA2009.Location = new System.Drawing.Point(GRP_IALA2009.Location.X, GRP_IALA2009.Location.Y - 220);
				// Move Cydero2009 Checkbox and GB up
				CHK_Cydero2009.Location = new System.Drawing.Point(CHK_Cydero2009.Location.X, CHK_Cydero2009.Location.Y - 220);
				GRP_Cydero2009.Location = new System.Drawing.Point(GRP_Cydero2009.Location.X, GRP_Cydero2009.Location.Y - 220);
				// Move Invoice Checkbox and GB up
				CHK_Invoice.Location = new System.Drawing.Point(CHK_Invoice.Location.X, CHK_Invoice.Location.Y - 220);
				GRP_Invoice.Location = new System.Drawing.Point(GRP_Invoice.Location.X, GRP_Invoice.Location.Y - 220);
			}
		}
		private void CHK_IALA2009_CheckedChanged(object sender, System.EventArgs e)
		{
			// This uses the same scheme with 280 px; only the sections below the 2009 group move.
			if (CHK_IALA2009.Checked) {
				GRP_IALA2009.Visible = true;
				// Move Cydero2009 Checkbox and GB down
				CHK_Cydero2009.Location = new System.Drawing.Point(CHK_Cydero2009.Location.X, CHK_Cydero2009.Location.Y + 280);
				GRP_Cydero2009.Location = new System.Drawing.Point(GRP_Cydero2009.Location.X, GRP_Cydero2009.Location.Y + 280);
				// Move Invoice Checkbox and GB down
				CHK_Invoice.Location = new System.Drawing.Point(CHK_Invoice.Location.X, CHK_Invoice.Location.Y + 280);
				GRP_Invoice.Location = new System.Drawing.Point(GRP_Invoice.Location.X, GRP_Invoice.Location.Y + 280);
			}
			else {
				GRP_IALA2009.Visible = false;
				// Move Cydero2009 Checkbox and GB up
				CHK_Cydero2009.Location = new System.Drawing.Point(CHK_Cydero2009.Location.X, CHK_Cydero2009.Location.Y - 280);
				GRP_Cydero2009.Location = new System.Drawing.Point(GRP_Cydero2009.Location.X, GRP_Cydero2009.Location.Y - 280);
				// Move Invoice Checkbox and GB up
				CHK_Invoice.Location = new System.Drawing.Point(CHK_Invoice.Location.X, CHK_Invoice.Location.Y - 280);
				GRP_Invoice.Location = new System.Drawing.Point(GRP_Invoice.Location.X, GRP_Invoice.Location.Y - 280);
			}
		}
		private void CHK_Cydero2009_CheckedChanged(object sender, System.EventArgs e)
		{
			// This shift is 340 px, and only the invoice section lies below.
			if (CHK_Cydero2009.Checked) {
				GRP_Cydero2009.Visible = true;
				// Move Invoice Checkbox and GB down
				CHK_Invoice.Location = new System.Drawing.Point(CHK_Invoice.Location.X, CHK_Invoice.Location.Y + 340);
				GRP_Invoice.Location = new System.Drawing.Point(GRP_Invoice.Location.X, GRP_Invoice.Location.Y + 340);
			}
			else {
				GRP_Cydero2009.Visible = false;
				// Move Invoice Checkbox and GB up
				CHK_Invoice.Location = new System.Drawing.Point(CHK_Invoice.Location.X, CHK_Invoice.Location.Y - 340);
				GRP_Invoice.Location = new System.Drawing.Point(GRP_Invoice.Location.X, GRP_Invoice.Location.Y - 340);
			}
		}
		private void CHK_Invoice_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CHK_Invoice.Checked) {
				GRP_Invoice.Visible = true;
				// The invoice is recalculated when its group is shown; nothing is recomputed when
				// it is hidden.
				Calc_RecInvoice();
			}
			else {
				GRP_Invoice.Visible = false;
			}
		}

		// Textbox KeyDown triggers catcher to prevent textbox to process inputs other then numbers. KeyUp events are linked after this event call.
		private void TXT_KeyDown_Decimal(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Filters keys before the text box handles them. KeyCode ignores modifiers: Shift with
			// a top-row digit is blocked, while keypad digits pass with any modifier. No separator
			// or sign key is allowed, so typed values are whole non-negative numbers. Setting
			// SuppressKeyPress also marks the event handled, so blocked keys never reach the box.
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.D0:
				case System.Windows.Forms.Keys.D1:
				case System.Windows.Forms.Keys.D2:
				case System.Windows.Forms.Keys.D3:
				case System.Windows.Forms.Keys.D4:
				case System.Windows.Forms.Keys.D5:
				case System.Windows.Forms.Keys.D6:
				case System.Windows.Forms.Keys.D7:
				case System.Windows.Forms.Keys.D8:
				case System.Windows.Forms.Keys.D9:
					{
						if (e.Modifiers == System.Windows.Forms.Keys.Shift)
						{
							e.SuppressKeyPress = true;
						}
						break;
					}
				case System.Windows.Forms.Keys.NumPad0:
				case System.Windows.Forms.Keys.NumPad1:
				case System.Windows.Forms.Keys.NumPad2:
				case System.Windows.Forms.Keys.NumPad3:
				case System.Windows.Forms.Keys.NumPad4:
				case System.Windows.Forms.Keys.NumPad5:
				case System.Windows.Forms.Keys.NumPad6:
				case System.Windows.Forms.Keys.NumPad7:
				case System.Windows.Forms.Keys.NumPad8:
				case System.Windows.Forms.Keys.NumPad9:
					{
						break;
					}
				case System.Windows.Forms.Keys.Back:
				case System.Windows.Forms.Keys.Left:
				case System.Windows.Forms.Keys.Right:
				case System.Windows.Forms.Keys.Delete:
					{
						break;
					}
				default:
					{
						e.SuppressKeyPress = true;
						break;
					}
			}
			if (sender == TXT_WindSpeed)
			{
				// Text length minus selection length counts what would remain after typing over a
				// selection, so replacing selected text still works at the limit. Two characters
				// cap typed values at 99.
				if (TXT_WindSpeed.TextLength - TXT_WindSpeed.SelectionLength >= 2)
				{ //disable if there is already 2 char in the textbox
					// KeyData includes modifiers, so at the limit Shift+Left or Ctrl+Delete match
					// none of these cases and are suppressed.
					switch (e.KeyData)
					{
						case System.Windows.Forms.Keys.Back:
						case System.Windows.Forms.Keys.Left:
						case System.Windows.Forms.Keys.Right:
						case System.Windows.Forms.Keys.Delete:
							{
								break;
							}
						default:
							{
								e.SuppressKeyPress = true;
								break;
							}
					}
				}
			}
			if (sender == TXT_WaterSpeed)
			{
				// Two characters allow up to 99, above the 15 clamp applied on KeyUp.
				if (TXT_WaterSpeed.TextLength - TXT_WaterSpeed.SelectionLength >= 2)
				{ //disable if there is already 2 char in the textbox
					switch (e.KeyData)
					{
						case System.Windows.Forms.Keys.Back:
						case System.Windows.Forms.Keys.Left:
						case System.Windows.Forms.Keys.Right:
						case System.Windows.Forms.Keys.Delete:
							{
								break;
							}
						default:
							{
								e.SuppressKeyPress = true;
								break;
							}
					}
				}
			}
			if (sender == TXT_WaterDepth_Min)
			{
				// Three characters cap typed depth at 999.
				if (TXT_WaterDepth_Min.TextLength - TXT_WaterDepth_Min.SelectionLength >= 3) 
				{ //disable if there is already 3 char in the textbox
					switch (e.KeyData)
					{
						case System.Windows.Forms.Keys.Back:
						case System.Windows.Forms.Keys.Left:
						case System.Windows.Forms.Keys.Right:
						case System.Windows.Forms.Keys.Delete:
							{
								break;
							}
						default:
							{
								e.SuppressKeyPress = true;
								break;
							}
					}
				}
			}
			if (sender == TXT_WaterDepth_Max)
			{
				if (TXT_WaterDepth_Max.TextLength - TXT_WaterDepth_Max.SelectionLength >= 3)
				{ //disable if there is already 3 char in the textbox
					switch (e.KeyData)
					{
						case System.Windows.Forms.Keys.Back:
						case System.Windows.Forms.Keys.Left:
						case System.Windows.Forms.Keys.Right:
						case System.Windows.Forms.Keys.Delete:
							{
								break;
							}
						default:
							{
								e.SuppressKeyPress = true;
								break;
							}
					}
				}
			}
		}
		// Textbx KeyUp events are triggered after KeyDown event catcher has completed
		// Wind Speed Textbox KeyUp event gathers inputs from the textbox and translates it into a variable
		private void TXT_WindSpeed_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Parses the box into Wind_Speed. An empty box gives -1, which marks the value as
			// missing for the calculations. In that case SetWindSpeed is not called, so the
			// simulation keeps its previous wind speed.
			int i = 0;
			Wind_Speed = 0.0f;
			if (TXT_WindSpeed.TextLength == 0)
			{ //disable calculator if blank
				Wind_Speed = -1.0f;
				Calc_IALA1998();
				Calc_IALA2009();
				Calc_Cydero2009();
			}
			else //if not blank
			{
				// Retrieve numerical value from textbox
				while (TXT_WindSpeed.TextLength > i) //Translate numeral value from textbox to decimal value for calculation
				{
					// Each character shifts the value one decimal place. For "42": 0×10+4 = 4,
					// then 4×10+2 = 42. A character outside 0–9 matches no case but still shifts,
					// so it counts as 0 ("4x" reads as 40).
					Wind_Speed *= 10f;
					switch (TXT_WindSpeed.Text[i])
					{
						case '0':
							Wind_Speed += 0.0f;
							break;
						case '1':
							Wind_Speed += 1.0f;
							break;
						case '2':
							Wind_Speed += 2.0f;
							break;
						case '3':
							Wind_Speed += 3.0f;
							break;
						case '4':
							Wind_Speed += 4.0f;
							break;
						case '5':
							Wind_Speed += 5.0f;
							break;
						case '6':
							Wind_Speed += 6.0f;
							break;
						case '7':
							Wind_Speed += 7.0f;
							break;
						case '8':
							Wind_Speed += 8.0f;
							break;
						case '9':
							Wind_Speed += 9.0f;
							break;
					}
					i++;
				}
				// Typing stops at two characters, so this only acts on longer text that reached
				// the box without passing the KeyDown limit. The box is then rewritten to "99".
				if (Wind_Speed > 99f) //Anything more than 2 numerical digits gets reset to 99
				{
					Wind_Speed = 99f;
					TXT_WindSpeed.Text = Wind_Speed.ToString();
				}
				Calc_IALA1998();
				Calc_IALA2009();
				Calc_Cydero2009();
				ChainSimulation.SetWindSpeed(Chain.Convert_KTStoMPS(Wind_Speed));
			}
		}
		// Water Speed Textbox KeyUp event gathers inputs from the textbox and translates it into a variable
		private void TXT_WaterSpeed_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// This uses the same parsing as wind speed, with -1 for an empty box.
			int i = 0;
			Water_Speed = 0.0f;
			if (TXT_WaterSpeed.TextLength == 0)
			{ //disable calculator if blank
				Water_Speed = -1.0f;
				Calc_IALA1998();
				Calc_IALA2009();
				Calc_Cydero2009();
			}
			else //if not blank
			{
				// Retrieve numerical value from textbox
				while (TXT_WaterSpeed.TextLength > i) //Translate numeral value from textbox to decimal value for calculation
				{
					Water_Speed *= 10f;
					switch (TXT_WaterSpeed.Text[i])
					{
						case '0':
							Water_Speed += 0.0f;
							break;
						case '1':
							Water_Speed += 1.0f;
							break;
						case '2':
							Water_Speed += 2.0f;
							break;
						case '3':
							Water_Speed += 3.0f;
							break;
						case '4':
							Water_Speed += 4.0f;
							break;
						case '5':
							Water_Speed += 5.0f;
							break;
						case '6':
							Water_Speed += 6.0f;
							break;
						case '7':
							Water_Speed += 7.0f;
							break;
						case '8':
							Water_Speed += 8.0f;
							break;
						case '9':
							Water_Speed += 9.0f;
							break;
					}
					i++;
				}
				// Typing can reach this: "20" is clamped to 15 and the box text is rewritten to
				// "15".
				if (Water_Speed > 15f) //Anything more than 15 gets reset to 15
				{
					Water_Speed = 15f;
					TXT_WaterSpeed.Text = Water_Speed.ToString();
				}
				// Unlike wind speed, a water speed change also reruns the depth and recommendation
				// calculations. The simulation gets the new speed only after all of them.
				Calc_WaterDepth();
				Calc_RecChainSize();
				Calc_RecChainLength();
				Calc_RecSinkerWeight();
				Calc_IALA1998();
				Calc_IALA2009();
				Calc_Cydero2009();
				ChainSimulation.SetWaterSpeed(Chain.Convert_KTStoMPS(Water_Speed));
			}
		}
		private void TXT_WaterDepthMin_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// This uses the same parsing with no upper clamp, so three typed digits allow up to
			// 999. An empty box sets -1 and skips Init_Simulation, so the simulation keeps its
			// last setup.
			int i = 0;
			Water_DepthMin = 0.0f;
			if (TXT_WaterDepth_Min.TextLength == 0)
			{ //disable calculator if blank
				Water_DepthMin = -1.0f;
				Calc_IALA1998();
				Calc_IALA2009();
				Calc_Cydero2009();
			}
			else //if not blank
			{
				// Retrieve numerical value from textbox
				while (TXT_WaterDepth_Min.TextLength > i) //Translate numeral value from textbox to decimal value for calculation
				{
					Water_DepthMin *= 10f;
					switch (TXT_WaterDepth_Min.Text[i])
					{
						case '0':
							Water_DepthMin += 0.0f;
							break;
						case '1':
							Water_DepthMin += 1.0f;
							break;
						case '2':
							Water_DepthMin += 2.0f;
							break;
						case '3':
							Water_DepthMin += 3.0f;
							break;
						case '4':
							Water_DepthMin += 4.0f;
							break;
						case '5':
							Water_DepthMin += 5.0f;
							break;
						case '6':
							Water_DepthMin += 6.0f;
							break;
						case '7':
							Water_DepthMin += 7.0f;
							break;
						case '8':
							Water_DepthMin += 8.0f;
							break;
						case '9':
							Water_DepthMin += 9.0f;
							break;
					}
					i++;
				}
				Calc_WaterDepth();
				Calc_RecChainSize();
				Calc_RecChainLength();
				Calc_RecSinkerWeight();
				Calc_IALA1998();
				Calc_IALA2009();
				Calc_Cydero2009();
				// The simulation is reinitialised here, not updated through a setter, and only
				// after every calculation has run.
				ChainSimulation.Init_Simulation(isSimulationReady());
			}
		}
	}
}
