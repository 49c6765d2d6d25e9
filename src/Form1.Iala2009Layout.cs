/*
 * Builds the hidden results panel for the May 2009 IALA calculations and the check box that sits
 * over its top edge, all inside Init_IALA2009. The method creates every control, puts the labels
 * into one group box on a fixed grid, and adds the check box and group box to the form. The grid
 * has one explanation block, three full-width force rows, and three side-by-side columns, slack at
 * x=10, transition at x=220 and taut at x=430, each with a title and seven rows. Every label
 * except the explanation gets its own MouseHover handler. No label text is set here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Mooring_Calculator
{
    public partial class Form1 : Form
    {

        #region IALA2009
        /// <summary>
        /// All these fields are reference types, so they stay null until this method runs, and any
        /// code that reads them needs it to have run first. Each call makes fresh controls and adds
        /// one more check box and one more group box to the form's Controls.
        /// </summary>
        void Init_IALA2009()
        {
            // The group box is created first because every label below is added into it, not onto
            // the form.
            this.GRP_IALA2009 = new System.Windows.Forms.GroupBox();
            this.CHK_IALA2009 = new System.Windows.Forms.CheckBox();
            this.LBL_IALA2009_Explanation = new System.Windows.Forms.Label();
            this.LBL_IALA2009_SlackBuoyancy = new System.Windows.Forms.Label();
            this.LBL_IALA2009_SlackHaul = new System.Windows.Forms.Label();
            this.LBL_IALA2009_SlackHorozontal = new System.Windows.Forms.Label();
            this.LBL_IALA2009_SlackMass = new System.Windows.Forms.Label();
            this.LBL_IALA2009_SlackProofLoad = new System.Windows.Forms.Label();
            this.LBL_IALA2009_SlackRadius = new System.Windows.Forms.Label();
            this.LBL_IALA2009_SlackTitle = new System.Windows.Forms.Label();
            this.LBL_IALA2009_SlackVertical = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TautBuoyancy = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TautHaul = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TautHorozontal = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TautMass = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TautProofLoad = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TautRadius = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TautTitle = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TautVertical = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TideForce = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TransBuoyancy = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TransHaul = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TransHorozontal = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TransLength = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TransMass = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TransProofLoad = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TransRadius = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TransTitle = new System.Windows.Forms.Label();
            this.LBL_IALA2009_TransVertical = new System.Windows.Forms.Label();
            this.LBL_IALA2009_WindForce = new System.Windows.Forms.Label();
            // Layout is suspended while all 28 labels are added and placed, so the group box does
            // not re-layout after each change; it is resumed at the end of the method.
            this.GRP_IALA2009.SuspendLayout();

            // GRP_IALA2009
            // 
            this.GRP_IALA2009.Location = new System.Drawing.Point(500, 90); 
            // 650 x 290 holds the widest row, the taut column ending at 430 + 200 = 630, and the
            // lowest row, the haul labels ending at 262 + 15 = 277.
            this.GRP_IALA2009.Size = new System.Drawing.Size(650, 290);
            this.GRP_IALA2009.Name = "GRP_IALA2009";
            // The group box has no caption of its own; the check box placed over its top edge
            // takes that place.
            this.GRP_IALA2009.Text = "";
            // Label positions below are relative to the group box's client area, not the form,
            // because each label is a child of GRP_IALA2009.
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_Explanation);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_SlackBuoyancy);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_SlackHaul);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_SlackHorozontal);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_SlackMass);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_SlackProofLoad); 
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_SlackRadius); 
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_SlackTitle);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_SlackVertical);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TautBuoyancy);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TautHaul);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TautHorozontal);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TautMass);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TautProofLoad);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TautRadius);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TautTitle);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TautVertical);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TideForce);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TransBuoyancy);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TransHaul);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TransHorozontal);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TransLength);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TransMass); 
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TransProofLoad); 
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TransRadius); 
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TransTitle);
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_TransVertical); 
            this.GRP_IALA2009.Controls.Add(this.LBL_IALA2009_WindForce);
            // The panel starts hidden. Nothing else in this method shows it, so only later code,
            // such as the handler attached to the check box, can make it visible.
            this.GRP_IALA2009.Visible = false;

            // 
            // CHK_IALA2009
            // 
            this.CHK_IALA2009.Location = new System.Drawing.Point(500, 85);
            this.CHK_IALA2009.Size = new System.Drawing.Size(170, 20);
            this.CHK_IALA2009.Name = "CHK_IALA2009";
            this.CHK_IALA2009.Text = "IALA Calculations, May 2009";
            // With TabStop off, the Tab key skips this check box, so it is reached only by mouse
            // or mnemonic.
            this.CHK_IALA2009.TabStop = false;
            this.CHK_IALA2009.Checked = false;
            // Checked is set to false before this handler is attached, so no CheckedChanged event
            // fires during construction.
            this.CHK_IALA2009.CheckedChanged += new System.EventHandler(this.CHK_IALA2009_CheckedChanged);

            // The 600 x 70 explanation block fills y=20 to 90, which ends where the wind-force row
            // begins. It has no hover handler.
            LBL_IALA2009_Explanation.Location = new System.Drawing.Point(20, 20);
            LBL_IALA2009_Explanation.Size = new System.Drawing.Size(600, 70);

            // The wind, tide and transition-length rows are 220 px wide and stacked 16 px apart at
            // y=90, 106 and 122. All three start at the transition column's x=220.
            LBL_IALA2009_WindForce.Location = new System.Drawing.Point(220, 90 );
            LBL_IALA2009_WindForce.Size = new System.Drawing.Size(220, 15);
            LBL_IALA2009_WindForce.MouseHover += new System.EventHandler(this.LBL_IALA2009_WindForce_MouseHover);

            LBL_IALA2009_TideForce.Location = new System.Drawing.Point(220, 106);
            LBL_IALA2009_TideForce.Size = new System.Drawing.Size(220, 15);
            LBL_IALA2009_TideForce.MouseHover += new System.EventHandler(this.LBL_IALA2009_TideForce_MouseHover);
 
            // The next block starts at y=150, leaving a 13 px gap below this row, which ends at
            // 137.
            LBL_IALA2009_TransLength.Location = new System.Drawing.Point(220, 122);
            LBL_IALA2009_TransLength.Size = new System.Drawing.Size(220, 15);
            LBL_IALA2009_TransLength.MouseHover += new System.EventHandler(this.LBL_IALA2009_TransLength_MouseHover);

            // Each column has the same eight rows: the title at y=150, then horizontal, vertical,
            // proof load, buoyancy, radius, mass and haul every 16 px down to y=262. Keep these y
            // values matched across the three columns so the rows line up.
            LBL_IALA2009_TransTitle.Location = new System.Drawing.Point(220, 150); 
            LBL_IALA2009_TransTitle.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TransTitle.MouseHover += new System.EventHandler(this.LBL_IALA2009_TransTitle_MouseHover);

            // Column labels are 200 px wide, 20 px less than the force rows above. The 10 px gaps
            // between columns come from the x steps of 210.
            LBL_IALA2009_TransHorozontal.Location = new System.Drawing.Point(220, 166);
            LBL_IALA2009_TransHorozontal.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TransHorozontal.MouseHover +=new System.EventHandler(this.LBL_IALA2009_TransHorozontal_MouseHover);

            LBL_IALA2009_TransVertical.Location = new System.Drawing.Point(220, 182);
            LBL_IALA2009_TransVertical.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TransVertical.MouseHover += new System.EventHandler(this.LBL_IALA2009_TransVertical_MouseHover);

            LBL_IALA2009_TransProofLoad.Location = new System.Drawing.Point(220, 198);
            LBL_IALA2009_TransProofLoad.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TransProofLoad.MouseHover += new System.EventHandler(this.LBL_IALA2009_TransProofLoad_MouseHover);

            LBL_IALA2009_TransBuoyancy.Location = new System.Drawing.Point(220, 214);
            LBL_IALA2009_TransBuoyancy.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TransBuoyancy.MouseHover += new System.EventHandler(this.LBL_IALA2009_TransBuoyancy_MouseHover);

            LBL_IALA2009_TransRadius.Location = new System.Drawing.Point(220, 230);
            LBL_IALA2009_TransRadius.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TransRadius.MouseHover += new System.EventHandler(this.LBL_IALA2009_TransRadius_MouseHover);

            LBL_IALA2009_TransMass.Location = new System.Drawing.Point(220, 246);
            LBL_IALA2009_TransMass.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TransMass.MouseHover += new System.EventHandler(this.LBL_IALA2009_TransMass_MouseHover);

            LBL_IALA2009_TransHaul.Location = new System.Drawing.Point(220, 262);
            LBL_IALA2009_TransHaul.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TransHaul.MouseHover += new System.EventHandler(this.LBL_IALA2009_TransHaul_MouseHover);

            // The slack column sits at the group's left, x=10 to 210, and uses the same row y
            // values as the transition column.
            LBL_IALA2009_SlackTitle.Location = new System.Drawing.Point(10, 150);
            LBL_IALA2009_SlackTitle.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_SlackTitle.MouseHover += new System.EventHandler(this.LBL_IALA2009_SlackTitle_MouseHover);

            LBL_IALA2009_SlackHorozontal.Location = new System.Drawing.Point(10, 166);
            LBL_IALA2009_SlackHorozontal.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_SlackHorozontal.MouseHover += new System.EventHandler(this.LBL_IALA2009_SlackHorozontal_MouseHover);

            LBL_IALA2009_SlackVertical.Location = new System.Drawing.Point(10, 182);
            LBL_IALA2009_SlackVertical.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_SlackVertical.MouseHover += new System.EventHandler(this.LBL_IALA2009_SlackVertical_MouseHover);

            LBL_IALA2009_SlackProofLoad.Location = new System.Drawing.Point(10, 198);
            LBL_IALA2009_SlackProofLoad.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_SlackProofLoad.MouseHover += new System.EventHandler(this.LBL_IALA2009_SlackProofLoad_MouseHover);

            LBL_IALA2009_SlackBuoyancy.Location = new System.Drawing.Point(10, 214);
            LBL_IALA2009_SlackBuoyancy.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_SlackBuoyancy.MouseHover += new System.EventHandler(this.LBL_IALA2009_SlackBuoyancy_MouseHover);

            LBL_IALA2009_SlackRadius.Location = new System.Drawing.Point(10, 230);
            LBL_IALA2009_SlackRadius.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_SlackRadius.MouseHover += new System.EventHandler(this.LBL_IALA2009_SlackRadius_MouseHover);

            LBL_IALA2009_SlackMass.Location = new System.Drawing.Point(10, 246);
            LBL_IALA2009_SlackMass.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_SlackMass.MouseHover += new System.EventHandler(this.LBL_IALA2009_SlackMass_MouseHover);

            // Slack haul is the last slack row, ending at y=277, 13 px above the group's 290 px
            // bottom.
            LBL_IALA2009_SlackHaul.Location = new System.Drawing.Point(10, 262);
            LBL_IALA2009_SlackHaul.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_SlackHaul.MouseHover += new System.EventHandler(this.LBL_IALA2009_SlackHaul_MouseHover);

            // The taut column at x=430 is the right-hand one and ends at 630, 20 px inside the
            // group's width.
            LBL_IALA2009_TautTitle.Location = new System.Drawing.Point(430, 150);
            LBL_IALA2009_TautTitle.Size =new System.Drawing.Size( 200, 15);
            LBL_IALA2009_TautTitle.MouseHover += new System.EventHandler(this.LBL_IALA2009_TautTitle_MouseHover);

            LBL_IALA2009_TautHorozontal.Location = new System.Drawing.Point(430, 166);
            LBL_IALA2009_TautHorozontal.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TautHorozontal.MouseHover += new System.EventHandler(this.LBL_IALA2009_TautHorozontal_MouseHover);

            LBL_IALA2009_TautVertical.Location = new System.Drawing.Point(430, 182);
            LBL_IALA2009_TautVertical.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TautVertical.MouseHover += new System.EventHandler(this.LBL_IALA2009_TautVertical_MouseHover);

            LBL_IALA2009_TautProofLoad.Location = new System.Drawing.Point(430, 198);
            LBL_IALA2009_TautProofLoad.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TautProofLoad.MouseHover += new System.EventHandler(this.LBL_IALA2009_TautProofLoad_MouseHover);

            LBL_IALA2009_TautBuoyancy.Location = new System.Drawing.Point(430, 214);
            LBL_IALA2009_TautBuoyancy.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TautBuoyancy.MouseHover += new System.EventHandler(this.LBL_IALA2009_TautBuoyancy_MouseHover);

            LBL_IALA2009_TautRadius.Location = new System.Drawing.Point(430, 230);
            LBL_IALA2009_TautRadius.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TautRadius.MouseHover += new System.EventHandler(this.LBL_IALA2009_TautRadius_MouseHover);

            LBL_IALA2009_TautMass.Location = new System.Drawing.Point(430, 246);
            LBL_IALA2009_TautMass.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TautMass.MouseHover += new System.EventHandler(this.LBL_IALA2009_TautMass_MouseHover);

            // Taut haul is the last label placed. Every label has a Location and Size before
            // layout is resumed.
            LBL_IALA2009_TautHaul.Location = new System.Drawing.Point(430, 262);
            LBL_IALA2009_TautHaul.Size = new System.Drawing.Size(200, 15);
            LBL_IALA2009_TautHaul.MouseHover += new System.EventHandler(this.LBL_IALA2009_TautHaul_MouseHover);
            // Passing false resumes layout without running the pending layout at once. The
            // PerformLayout call that follows then does it in one pass.
            this.GRP_IALA2009.ResumeLayout(false);
            this.GRP_IALA2009.PerformLayout();
            // The check box is added before the group box. In Windows Forms the control added
            // first is drawn on top, so the check box stays visible over the overlapping top edge
            // of the group box.
            this.Controls.Add(this.CHK_IALA2009);
            // Only the group box and the check box become direct children of the form. The labels
            // reach the form through the group box.
            this.Controls.Add(this.GRP_IALA2009);

        }
        #endregion
    }
}
