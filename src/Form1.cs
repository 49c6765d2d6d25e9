/*
 * Builds part of the calculator's main window: named constants for buoy models, material
 * densities, two sets of safety, wear and friction figures, gravity and drag coefficients, plus
 * the control fields and two layout routines. Init_Mooring creates the five-step input panel,
 * where only the buoy list starts enabled and every later step is created disabled, and it wires
 * the inputs to shared and per-field event handlers. Init_IALA1998 creates a results panel that
 * starts hidden, with its checkbox placed on the form itself so it stays on screen while the panel
 * is invisible. Dispose releases the components container when disposing, then defers to the base
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Mooring_Calculator
{
    public partial class Form1 : Form
    {

        private int DrawCount;

        /// <summary>
        /// Buoy identifiers 0 to 8 follow the order of the nine entries added to CMB_Buoy in
        /// Init_Mooring, so an entry's list position equals its constant; reordering the list or
        /// the constants alone breaks that match.
        /// </summary>
        private const int BUOY_TRIDENT_POLYTOWER = 0;
        private const int BUOY_TRIDENT_3000 = 1;
        private const int BUOY_NAUTILUS_2200 = 2;
        private const int BUOY_POSEIDON_1750 = 3;
        private const int BUOY_SLB1500 = 4;
        private const int BUOY_SLB1250 = 5;
        private const int BUOY_SLB700 = 6;
        private const int BUOY_SLB610 = 7;
        private const int BUOY_SLB600 = 8;

        /// <summary>
        /// This second group starts at 100, above the highest position the nine-entry buoy list can
        /// report (8), so none of these values can coincide with a list position.
        /// </summary>
        private const int BUOY_SLB750 = 100;
        private const int BUOY_AQUA800_SpherePlus = 101;
        private const int BUOY_AQUA800_Sphere = 102;
        private const int BUOY_AQUA800_Cone = 103;
        private const int BUOY_AQUA800_Can = 104;
        private const int BUOY_AQUA600 = 105;
        private const int BUOY_Mooring = 106;

        /// <summary>
        /// Densities in kg/m³, SI values to go with g below. For scale, by Archimedes steel in salt
        /// water loses 1027/7800 ≈ 13% of its weight to buoyancy, and concrete loses 1027/2400 ≈
        /// 43%.
        /// </summary>
        private const float DENSITY_AIR        = 1.2f;
        private const float DENSITY_WATER_FRESH= 997f;
        private const float DENSITY_WATER_SALT = 1027f;
        private const float DENSITY_CONCRETE   = 2400f;
        private const float DENSITY_STEEL      = 7800f;

        /// <summary>
        /// The IALA friction angle is pi/4 rad, i.e. 45°, where tan equals 1 and sin equals cos (≈
        /// 0.707). The const cast from double compiles because Math.PI / 4 is itself a constant
        /// expression.
        /// </summary>
        private const float IALA_SAFETYFACTOR = 1.5f;
        private const float IALA_WEARFACTOR = 5f;
        private const float IALA_FRICTIONANGLE = (float)(Math.PI / 4);

        /// <summary>
        /// The Cydero set differs from the IALA set only in its safety factor, 2 against 1.5, a
        /// third larger; the wear factor of 5 and the 45° friction angle are the same.
        /// </summary>
        private const float CYDERO_SAFETYFACTOR = 2f;
        private const float CYDERO_WEARFACTOR = 5f;
        private const float CYDERO_FRICTIONANGLE = (float)(Math.PI / 4);


        /// <summary>
        /// Standard gravity in m/s²; with the kg/m³ densities above, density × g gives weight per
        /// cubic metre in newtons, e.g. 1027 × 9.80665 ≈ 10071 N/m³ for salt water.
        /// </summary>
        private const float g = 9.80665f;
        

        /// <summary>
        /// Dimensionless coefficients: the aerodynamic buoy figure and the sinker figure are 1, the
        /// hydrodynamic buoy and chain figures are 0.8.
        /// </summary>
        private const float Buoy_Aerodynamic = 1;
        private const float Buoy_Hydrodynamic = 0.8f;
        private const float Chain_Hydrodynamic = 0.8f;
        private const float Sinker_Hydrodynamic = 1;

        private System.Windows.Forms.Label LBL_ChainLength;
        private System.Windows.Forms.TextBox TXT_ChainLength;
        private System.Windows.Forms.Label LBL_SinkerMass;
        private System.Windows.Forms.TextBox TXT_SinkerMass;
        private System.Windows.Forms.Label LBL_DynamicLoads;
        private System.Windows.Forms.Label LBL_StaticLoads;
        private System.Windows.Forms.Label LBL_BuoyLocation;
        private System.Windows.Forms.Label LBL_MouseHover;
        private System.Windows.Forms.PictureBox PIC_MouseHover;
        private System.Windows.Forms.Timer DrawTimer;
        private System.Windows.Forms.PictureBox PIC_Cydero;
        private System.Windows.Forms.PictureBox PIC_Buoy;
        private System.Windows.Forms.Label LBL_Disclaimer;
        /// <summary>
        /// Fields from here to TXT_WaterSpeed are assigned only inside Init_Mooring; until it runs
        /// they hold null, and any access throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.GroupBox GRP_Mooring;
        private System.Windows.Forms.Label LBL_Buoy;
        private System.Windows.Forms.ComboBox CMB_Buoy;
        private System.Windows.Forms.Label LBL_BuoyDetails;
        private System.Windows.Forms.Label LBL_Chain;
        private System.Windows.Forms.ComboBox CMB_Chain;
        private System.Windows.Forms.Label LBL_ChainDetails;
        private System.Windows.Forms.Label LBL_WaterDepth;
        private System.Windows.Forms.TextBox TXT_WaterDepth_Min;
        private System.Windows.Forms.TextBox TXT_WaterDepth_Max;
        private System.Windows.Forms.Label LBL_WindSpeed;
        private System.Windows.Forms.TextBox TXT_WindSpeed;
        private System.Windows.Forms.Label LBL_WaterSpeed;
        private System.Windows.Forms.TextBox TXT_WaterSpeed;

        /// <summary>
        /// Assigned only inside Init_IALA1998, so these stay null until that routine has run.
        /// </summary>
        private System.Windows.Forms.GroupBox GRP_IALA1998;
        private System.Windows.Forms.CheckBox CHK_IALA1998;
        private System.Windows.Forms.Label LBL_IALA1998_Explanation;
        private System.Windows.Forms.Label LBL_IALA1998_WindForce;
        private System.Windows.Forms.Label LBL_IALA1998_TensionAngle;
        private System.Windows.Forms.Label LBL_IALA1998_SwingRadius;
        private System.Windows.Forms.Label LBL_IALA1998_ProofLoad;
        private System.Windows.Forms.Label LBL_IALA1998_Length1;
        private System.Windows.Forms.Label LBL_IALA1998_Length2;
        private System.Windows.Forms.Label LBL_IALA1998_TideForce;

        private System.Windows.Forms.GroupBox GRP_IALA2009;
        private System.Windows.Forms.CheckBox CHK_IALA2009;
        private System.Windows.Forms.Label LBL_IALA2009_Explanation;
        private System.Windows.Forms.Label LBL_IALA2009_TransTitle;
        private System.Windows.Forms.Label LBL_IALA2009_SlackTitle;
        private System.Windows.Forms.Label LBL_IALA2009_TautTitle;
        private System.Windows.Forms.Label LBL_IALA2009_WindForce;
        private System.Windows.Forms.Label LBL_IALA2009_TideForce;
        private System.Windows.Forms.Label LBL_IALA2009_TransHorozontal;
        private System.Windows.Forms.Label LBL_IALA2009_SlackHorozontal;
        private System.Windows.Forms.Label LBL_IALA2009_TautHorozontal;
        private System.Windows.Forms.Label LBL_IALA2009_TransVertical;
        private System.Windows.Forms.Label LBL_IALA2009_SlackVertical;
        private System.Windows.Forms.Label LBL_IALA2009_TautVertical;
        private System.Windows.Forms.Label LBL_IALA2009_TransProofLoad;
        private System.Windows.Forms.Label LBL_IALA2009_SlackProofLoad;
        private System.Windows.Forms.Label LBL_IALA2009_TautProofLoad;
        private System.Windows.Forms.Label LBL_IALA2009_TransLength;
        private System.Windows.Forms.Label LBL_IALA2009_TransBuoyancy;
        private System.Windows.Forms.Label LBL_IALA2009_SlackBuoyancy;
        private System.Windows.Forms.Label LBL_IALA2009_TautBuoyancy;
        private System.Windows.Forms.Label LBL_IALA2009_TransRadius;
        private System.Windows.Forms.Label LBL_IALA2009_SlackRadius;
        private System.Windows.Forms.Label LBL_IALA2009_TautRadius;
        private System.Windows.Forms.Label LBL_IALA2009_TransMass;
        private System.Windows.Forms.Label LBL_IALA2009_SlackMass;
        private System.Windows.Forms.Label LBL_IALA2009_TautMass;
        private System.Windows.Forms.Label LBL_IALA2009_TransHaul;
        private System.Windows.Forms.Label LBL_IALA2009_SlackHaul;
        private System.Windows.Forms.Label LBL_IALA2009_TautHaul;

        private System.Windows.Forms.GroupBox GRP_Cydero2009;
        private System.Windows.Forms.CheckBox CHK_Cydero2009;
        private System.Windows.Forms.Label LBL_Cydero2009_Explanation;
        private System.Windows.Forms.Label LBL_Cydero2009_HTitle;
        private System.Windows.Forms.Label LBL_Cydero2009_HWindForce;
        private System.Windows.Forms.Label LBL_Cydero2009_HTideForce;
        private System.Windows.Forms.Label LBL_Cydero2009_HChainForce;
        private System.Windows.Forms.Label LBL_Cydero2009_HSinkerForce;
        private System.Windows.Forms.Label LBL_Cydero2009_HTautForce;
        private System.Windows.Forms.Label LBL_Cydero2009_HProofBuoy;
        private System.Windows.Forms.Label LBL_Cydero2009_HProofSinker;
        private System.Windows.Forms.Label LBL_Cydero2009_HLength1;
        private System.Windows.Forms.Label LBL_Cydero2009_HLength2;
        private System.Windows.Forms.Label LBL_Cydero2009_HRadius;
        private System.Windows.Forms.Label LBL_Cydero2009_HTension;
        private System.Windows.Forms.Label LBL_Cydero2009_HListing;
        private System.Windows.Forms.Label LBL_Cydero2009_HBuoyancy;
        private System.Windows.Forms.Label LBL_Cydero2009_HSinker;
        private System.Windows.Forms.Label LBL_Cydero2009_LTitle;
        private System.Windows.Forms.Label LBL_Cydero2009_LWindForce;
        private System.Windows.Forms.Label LBL_Cydero2009_LTideForce;
        private System.Windows.Forms.Label LBL_Cydero2009_LChainForce;
        private System.Windows.Forms.Label LBL_Cydero2009_LSinkerForce;
        private System.Windows.Forms.Label LBL_Cydero2009_LTautForce;
        private System.Windows.Forms.Label LBL_Cydero2009_LProofBuoy;
        private System.Windows.Forms.Label LBL_Cydero2009_LProofSinker;
        private System.Windows.Forms.Label LBL_Cydero2009_LLength1;
        private System.Windows.Forms.Label LBL_Cydero2009_LLength2;
        private System.Windows.Forms.Label LBL_Cydero2009_LRadius;
        private System.Windows.Forms.Label LBL_Cydero2009_LTension;
        private System.Windows.Forms.Label LBL_Cydero2009_LListing;
        private System.Windows.Forms.Label LBL_Cydero2009_LBuoyancy;
        private System.Windows.Forms.Label LBL_Cydero2009_LSinker;

        private System.Windows.Forms.GroupBox GRP_Invoice;
        private System.Windows.Forms.CheckBox CHK_Invoice;
        private System.Windows.Forms.Label LBL_InvoiceCode;
        private System.Windows.Forms.Label LBL_InvoiceDesc;
        private System.Windows.Forms.Label LBL_InvoiceSize;
        private System.Windows.Forms.Label LBL_InvoiceCount;
        private System.Windows.Forms.Label LBL_InvoiceCost;
        private System.Windows.Forms.Label LBL_LinkLength;

        /// <summary>
        /// With disposing true the components container is disposed first, and the null check
        /// covers a form where it was never created; base.Dispose then releases the window and the
        /// child controls that have been added to Controls, which include the groups built below.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          if (disposing && (components != null)) components.Dispose();
          base.Dispose(disposing);
        }
    
    
        /// <summary>
        /// Must run before anything reads the mooring fields, since this is where they are created.
        /// Child positions are relative to the group, whose top-left sits at (20, 140) on the form
        /// and whose 240 × 420 area holds all five steps.
        /// </summary>
        private void Init_Mooring()
        {
          // All controls are created before any is configured, because the Controls.Add calls
          // below reference every one of them.
          GRP_Mooring = new System.Windows.Forms.GroupBox();  
          LBL_Buoy = new System.Windows.Forms.Label();
          CMB_Buoy = new System.Windows.Forms.ComboBox();
          LBL_BuoyDetails = new System.Windows.Forms.Label();
          LBL_Chain = new System.Windows.Forms.Label();
          CMB_Chain = new System.Windows.Forms.ComboBox();
          LBL_ChainDetails = new System.Windows.Forms.Label();
          LBL_WaterDepth = new System.Windows.Forms.Label();
          TXT_WaterDepth_Min = new System.Windows.Forms.TextBox();
          TXT_WaterDepth_Max = new System.Windows.Forms.TextBox();
          LBL_WindSpeed = new System.Windows.Forms.Label();
          TXT_WindSpeed = new System.Windows.Forms.TextBox();
          LBL_WaterSpeed = new System.Windows.Forms.Label();
          TXT_WaterSpeed = new System.Windows.Forms.TextBox();
          // Layout is suspended so each add and property change below does not trigger its own
          // layout pass on the group.
          GRP_Mooring.SuspendLayout();
          // 
          // GRP_Mooring
          // 
          GRP_Mooring.Controls.Add(LBL_Buoy);
          // Adding order sets z-order, not tab order; keyboard order comes from the TabIndex
          // values 0 to 5 given to the inputs in step sequence.
          GRP_Mooring.Controls.Add(CMB_Buoy);
          GRP_Mooring.Controls.Add(LBL_BuoyDetails);
          GRP_Mooring.Controls.Add(LBL_WaterDepth);
          GRP_Mooring.Controls.Add(TXT_WaterDepth_Min);
          GRP_Mooring.Controls.Add(TXT_WaterDepth_Max);
          GRP_Mooring.Controls.Add(LBL_Chain);
          GRP_Mooring.Controls.Add(CMB_Chain);
          GRP_Mooring.Controls.Add(LBL_ChainDetails);
          GRP_Mooring.Controls.Add(LBL_WindSpeed);
          GRP_Mooring.Controls.Add(TXT_WindSpeed);
          GRP_Mooring.Controls.Add(LBL_WaterSpeed);
          GRP_Mooring.Controls.Add(TXT_WaterSpeed);
          GRP_Mooring.Location = new System.Drawing.Point(20, 140);
          GRP_Mooring.Size = new System.Drawing.Size(240, 420);
          GRP_Mooring.Text = "Mooring Setup";
          // 
          // LBL_Buoy
          // 
          LBL_Buoy.Location = new System.Drawing.Point(20, 20);
          LBL_Buoy.Name = "LBL_Buoy";
          LBL_Buoy.Size = new System.Drawing.Size(150, 20);
          LBL_Buoy.Text = "Step 1. Select Buoy Model";
          // 
          // CMB_Buoy
          //  
          CMB_Buoy.FormattingEnabled = true;
          // SelectedIndex reports the position in this list: 0 is the PolyTower entry and 8 is SLB
          // 600, matching BUOY_TRIDENT_POLYTOWER through BUOY_SLB600.
          CMB_Buoy.Items.AddRange(new object[] {
                    "Trident 3000, PolyTower",
                    "Trident 3000",
                    "Nautilus 2200",
                    "Poseidon 1750",
                    "SLB 1500",
                    "SLB 1250",
                    "SLB 700",
                    "SLB 610",
                    "SLB 600"});
          CMB_Buoy.Location = new System.Drawing.Point(70, 40);
          CMB_Buoy.Name = "CMB_Buoy";
          CMB_Buoy.Size = new System.Drawing.Size(150, 20);
          CMB_Buoy.TabIndex = 0;
          // The buoy list is the only input left enabled at start; every control from step 2
          // onward is created with Enabled set to false.
          CMB_Buoy.SelectedIndexChanged += new System.EventHandler(this.CMB_Buoy_SelectedIndexChanged);
          // 
          // LBL_BuoyDetails
          // 
          LBL_BuoyDetails.AutoSize = true;
          LBL_BuoyDetails.Location = new System.Drawing.Point(70, 65);
          LBL_BuoyDetails.Name = "LBL_BuoyDetails";
          LBL_BuoyDetails.Size = new System.Drawing.Size(150, 30);
          LBL_BuoyDetails.Text = "Buoy Details\n";

          LBL_WaterDepth.Location = new System.Drawing.Point(20, 120);
          LBL_WaterDepth.Name = "LBL_WaterDepth";
          LBL_WaterDepth.Size = new System.Drawing.Size(200, 30);
          // The run of spaces pushes the two second-line captions over the Minimum box at x = 70
          // and the Maximum box at x = 150; changing the font or the box positions breaks that
          // alignment.
          LBL_WaterDepth.Text = "Step 2. Select Water Depth (m)\n                " +
            "Minimum         " +
            "    Maximum";
          LBL_WaterDepth.Enabled = false;


          TXT_WaterDepth_Min.Location = new System.Drawing.Point(70, 150);
          TXT_WaterDepth_Min.Name = "TXT_WaterDepth";
          TXT_WaterDepth_Min.Size = new System.Drawing.Size(70, 20);
          TXT_WaterDepth_Min.TabIndex = 1;
          TXT_WaterDepth_Min.Text = "";
          // KeyDown goes to a handler shared with the other depth box and the wind and water speed
          // boxes, while KeyUp goes to a handler for this box alone; the maximum box follows the
          // same split.
          TXT_WaterDepth_Min.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_KeyDown_Decimal);
          TXT_WaterDepth_Min.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_WaterDepthMin_KeyUp);
          TXT_WaterDepth_Min.Enabled = false;

          TXT_WaterDepth_Max.Location = new System.Drawing.Point(150, 150);
          TXT_WaterDepth_Max.Name = "TXT_WaterDepth";
          TXT_WaterDepth_Max.Size = new System.Drawing.Size(70, 20);
          TXT_WaterDepth_Max.TabIndex = 2;
          TXT_WaterDepth_Max.Text = "";
          TXT_WaterDepth_Max.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_KeyDown_Decimal);
          TXT_WaterDepth_Max.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_WaterDepthMax_KeyUp);
          TXT_WaterDepth_Max.Enabled = false;
          // 
          // LBL_Chain
          // 
          LBL_Chain.Location = new System.Drawing.Point(20, 190);
          LBL_Chain.Name = "LBL_Chain";
          LBL_Chain.Size = new System.Drawing.Size(150, 30);
          LBL_Chain.Text = "Step 3. Select Chain Size";
          LBL_Chain.Enabled = false;
          // 
          // CMB_Chain
          //  
          CMB_Chain.FormattingEnabled = true;
          // Eighteen entries: three galvanised, two stainless and thirteen black Grade 2, not
          // sorted by size overall, since 8mm stainless sits at position 3 after the 20mm
          // galvanised entry. The leading space on " 8mm" pads it toward the width of the
          // two-digit sizes. Any code keyed on SelectedIndex depends on this exact order.
          CMB_Chain.Items.AddRange(new object[] {
                    "10mm - hot dip galv, Grade L",
                    "16mm - hot dip galv, Grade L",
                    "20mm - hot dip galv, Grade L",
                    " 8mm - stainless steel",
                    "10mm - stainless steel",
                    "16mm - black, Grade 2",
                    "20.5mm - black, Grade 2",
                    "22mm - black, Grade 2",
                    "24mm - black, Grade 2",
                    "26mm - black, Grade 2",
                    "28mm - black, Grade 2",
                    "30mm - black, Grade 2",
                    "32mm - black, Grade 2",
                    "34mm - black, Grade 2",
                    "36mm - black, Grade 2",
                    "38mm - black, Grade 2",
                    "40mm - black, Grade 2",
                    "42mm - black, Grade 2"});
          CMB_Chain.Location = new System.Drawing.Point(50, 220);
          CMB_Chain.Name = "CMB_Chain";
          CMB_Chain.Size = new System.Drawing.Size(170, 20);
          CMB_Chain.TabIndex = 3;
          // The handler is attached even though the combo is disabled next; a disabled ComboBox
          // still raises SelectedIndexChanged when SelectedIndex is changed from code.
          CMB_Chain.SelectedIndexChanged += new System.EventHandler(this.CMB_Chain_SelectedIndexChanged);
          CMB_Chain.Enabled = false;
          // 
          // LBL_ChainDetails
          // 
          LBL_ChainDetails.AutoSize = true;
          LBL_ChainDetails.Location = new System.Drawing.Point(70, 245);
          LBL_ChainDetails.Name = "LBL_ChainDetails";
          LBL_ChainDetails.Size = new System.Drawing.Size(150, 30);
          LBL_ChainDetails.Text = "Chain Details\n";
          LBL_ChainDetails.Enabled = false;
          // 
          // LBL_WindSpeed
          // 
          LBL_WindSpeed.Location = new System.Drawing.Point(20, 290);
          LBL_WindSpeed.Name = "LBL_WindSpeed";
          LBL_WindSpeed.Size = new System.Drawing.Size(200, 20);
          LBL_WindSpeed.Text = "Step 4. Set Maximum Wind Speed (kts)";
          LBL_WindSpeed.Enabled = false;
          // 
          // TXT_WindSpeed
          // 
          TXT_WindSpeed.Location = new System.Drawing.Point(170, 310);
          TXT_WindSpeed.Name = "TXT_WindSpeed";
          TXT_WindSpeed.Size = new System.Drawing.Size(50, 20);
          TXT_WindSpeed.TabIndex = 4;
          TXT_WindSpeed.Text = "";
          TXT_WindSpeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_KeyDown_Decimal);
          TXT_WindSpeed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_WindSpeed_KeyUp);
          TXT_WindSpeed.Enabled = false;
          // 
          // LBL_WaterSpeed
          // 
          LBL_WaterSpeed.Location = new System.Drawing.Point(20, 340);
          LBL_WaterSpeed.Name = "LBL_WaterSpeed";
          LBL_WaterSpeed.Size = new System.Drawing.Size(200, 20);
          LBL_WaterSpeed.Text = "Step 5. Set Maximum Water Speed (kts)";
          LBL_WaterSpeed.Enabled = false;
          // 
          // TXT_WaterSpeed
          // 
          TXT_WaterSpeed.Location = new System.Drawing.Point(170, 360);
          TXT_WaterSpeed.Name = "TXT_WaterSpeed";
          TXT_WaterSpeed.Size = new System.Drawing.Size(50, 20);
          TXT_WaterSpeed.TabIndex = 5;
          TXT_WaterSpeed.Text = "";
          TXT_WaterSpeed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_KeyDown_Decimal);
          TXT_WaterSpeed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_WaterSpeed_KeyUp);
          TXT_WaterSpeed.Enabled = false;

          // ResumeLayout(false) skips the pending pass, and PerformLayout then runs a single
          // layout now that every child is configured.
          GRP_Mooring.ResumeLayout(false);
          GRP_Mooring.PerformLayout();
          // The group joins the form only after its own layout is complete.
          this.Controls.Add(GRP_Mooring);
        }


        /// <summary>
        /// Builds the 1998 results panel with Visible false, and it is not made visible here. The
        /// checkbox goes onto the form rather than into the group, so hiding the group leaves the
        /// checkbox on screen; its CheckedChanged handler is the only event wired to it.
        /// </summary>
        private void Init_IALA1998()
        {
            GRP_IALA1998 = new System.Windows.Forms.GroupBox();
            CHK_IALA1998 = new System.Windows.Forms.CheckBox();
            LBL_IALA1998_Explanation = new System.Windows.Forms.Label();
            LBL_IALA1998_Length1 = new System.Windows.Forms.Label();
            LBL_IALA1998_Length2 = new System.Windows.Forms.Label();
            LBL_IALA1998_ProofLoad = new System.Windows.Forms.Label();
            LBL_IALA1998_SwingRadius = new System.Windows.Forms.Label();
            LBL_IALA1998_TensionAngle = new System.Windows.Forms.Label();
            LBL_IALA1998_TideForce = new System.Windows.Forms.Label();
            LBL_IALA1998_WindForce = new System.Windows.Forms.Label();
            GRP_IALA1998.SuspendLayout();
            // 
            // GRP_IALA1998
            // 
            GRP_IALA1998.Location = new System.Drawing.Point(500, 70);
            GRP_IALA1998.Size = new System.Drawing.Size(450, 230);
            GRP_IALA1998.Name = "GRP_IALA";
            // The caption is empty; the checkbox at (500, 65), five pixels above the group's top
            // edge at y = 70, sits where a title would be drawn.
            GRP_IALA1998.Text = "";
            GRP_IALA1998.Controls.Add(LBL_IALA1998_Explanation);
            GRP_IALA1998.Controls.Add(LBL_IALA1998_Length1);
            GRP_IALA1998.Controls.Add(LBL_IALA1998_Length2);
            GRP_IALA1998.Controls.Add(LBL_IALA1998_ProofLoad);
            GRP_IALA1998.Controls.Add(LBL_IALA1998_SwingRadius);
            GRP_IALA1998.Controls.Add(LBL_IALA1998_TensionAngle);
            GRP_IALA1998.Controls.Add(LBL_IALA1998_TideForce);
            GRP_IALA1998.Controls.Add(LBL_IALA1998_WindForce);
            GRP_IALA1998.Visible = false;
            // 
            // CHK_IALA1998 
            // 
            CHK_IALA1998.Location = new System.Drawing.Point(500, 65);
            CHK_IALA1998.Size = new System.Drawing.Size(170, 20);
            CHK_IALA1998.Name = "CHK_IALA1998";
            CHK_IALA1998.Text = "IALA Calculations, May 1998";
            // TabStop false keeps Tab navigation from landing on the checkbox, though a mouse
            // click still toggles it.
            CHK_IALA1998.TabStop = false;
            CHK_IALA1998.Checked = false;
            CHK_IALA1998.CheckedChanged += new System.EventHandler(this.CHK_IALA1998_CheckedChanged);
            // 
            // LBL_IALA1998_Explanation
            // 
            LBL_IALA1998_Explanation.Location = new System.Drawing.Point(20, 20);
            LBL_IALA1998_Explanation.Size = new System.Drawing.Size(420, 90);
            // 
            // LBL_IALA1998_WindForce
            // 
            LBL_IALA1998_WindForce.Location = new System.Drawing.Point(40, 110);
            LBL_IALA1998_WindForce.Size = new System.Drawing.Size(250, 15);
            // Each result row wires its own MouseHover handler, so hovering over one row raises
            // only that row's handler.
            LBL_IALA1998_WindForce.MouseHover += new System.EventHandler(this.LBL_IALA1998_WindForce_MouseHover);
            // 
            // LBL_IALA1998_TideForce
            // 
            LBL_IALA1998_TideForce.Location = new System.Drawing.Point(40, 126);
            LBL_IALA1998_TideForce.Size = new System.Drawing.Size(250, 15);
            LBL_IALA1998_TideForce.MouseHover += new System.EventHandler(this.LBL_IALA1998_TideForce_MouseHover);
            // 
            // LBL_IALA1998_TensionAngle
            // 
            LBL_IALA1998_TensionAngle.Location = new System.Drawing.Point(40, 142);
            LBL_IALA1998_TensionAngle.Size = new System.Drawing.Size(250, 15);
            LBL_IALA1998_TensionAngle.MouseHover += new System.EventHandler(this.LBL_IALA1998_TensionAngle_MouseHover);
            // 
            // LBL_IALA1998_ProofLoad
            // 
            LBL_IALA1998_ProofLoad.Location = new System.Drawing.Point(40, 158);
            LBL_IALA1998_ProofLoad.Size = new System.Drawing.Size(250, 15);
            LBL_IALA1998_ProofLoad.MouseHover += new System.EventHandler(this.LBL_IALA1998_ProofLoad_MouseHover);

            LBL_IALA1998_Length1.Location = new System.Drawing.Point(40, 174);
            LBL_IALA1998_Length1.Size = new System.Drawing.Size(250, 15);
            LBL_IALA1998_Length1.MouseHover += new System.EventHandler(this.LBL_IALA1998_Length1_MouseHover);

            LBL_IALA1998_Length2.Location = new System.Drawing.Point(40, 190);
            LBL_IALA1998_Length2.Size = new System.Drawing.Size(250, 15);
            LBL_IALA1998_Length2.MouseHover += new System.EventHandler(this.LBL_IALA1998_Length2_MouseHover);

            LBL_IALA1998_SwingRadius.Location = new System.Drawing.Point(40, 206);
            LBL_IALA1998_SwingRadius.Size = new System.Drawing.Size(250, 15);
            LBL_IALA1998_SwingRadius.MouseHover += new System.EventHandler(this.LBL_IALA1998_SwingRadius_MouseHover);

            GRP_IALA1998.ResumeLayout(false);
            GRP_IALA1998.PerformLayout();
            // Adding the checkbox before the group gives it the lower child index, which WinForms
            // draws in front, so where the two overlap near y = 70 the checkbox stays on top and
            // clickable.
            this.Controls.Add(CHK_IALA1998);
            this.Controls.Add(GRP_IALA1998);
        }

    }
}
