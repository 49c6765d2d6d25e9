using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Mooring_Calculator
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        float Wind_Speed = -1;
        float Water_DepthMin = -1;
        float Water_DepthMax = -1;
        float Water_Speed = -1;

        float Buoy_DspVolume = -1;
        float Buoy_CalcBuoyancy = -1;
        float Buoy_DspBuoyancy = -1;
        float Buoy_MaxDraft = -1;
        float Buoy_Mass = -1;

        float Buoy_DryArea = -1;
        float Buoy_WetArea = -1;
        float Buoy_CofG = -1;

        float Chain_Length = -1;
        float Chain_Area = -1;
        float Chain_Mass = -1;
        float Chain_Load = -1;

        float Sinker_Mass = -1;

        Chain ChainSimulation = new Chain();

        #region Form construction / destruction
        public Form1()
        {
            InitializeComponent();
            Init_Mooring();
            Init_IALA1998();
            Init_IALA2009();
            Init_Cydero2009();
            Init_Invoice();
            Init_Simulation();
            
            DialogResult result;
            result = MessageBox.Show("The Cydero Mooring calculator is the intellectual property of\nCydero Pty Ltd. The calculator references IALA Recommendation\nE-107 May 1998, IALA Recomendation E-107 May 2009, and best\nindustry practice. Recommendations given herein are advisory\nonly. As each buoy installation varies, the buoy operator should\nestablish fitness for purpose prior to installation.", "Disclaimer", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) AcceptDisclaimer = false;

            Calc_IALA1998();
            Calc_IALA2009();
            Calc_Cydero2009();
        }
        #endregion
        #region Cydero 2009 Calculator
        private void Init_Cydero2009()
        {
            this.GRP_Cydero2009 = new System.Windows.Forms.GroupBox();
            this.GRP_Cydero2009.SuspendLayout();
            this.CHK_Cydero2009 = new System.Windows.Forms.CheckBox();
            this.LBL_Cydero2009_Explanation = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HBuoyancy = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HChainForce = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HLength1 = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HLength2 = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HListing = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HProofBuoy = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HProofSinker = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HRadius = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HSinker = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HSinkerForce = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HTautForce = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HTension = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HTideForce = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HTitle = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_HWindForce = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LBuoyancy = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LChainForce = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LLength1 = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LLength2 = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LListing = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LProofBuoy = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LProofSinker = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LRadius = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LSinker = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LSinkerForce = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LTautForce = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LTension = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LTideForce = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LTitle = new System.Windows.Forms.Label();
            this.LBL_Cydero2009_LWindForce = new System.Windows.Forms.Label();
            this.GRP_Cydero2009.Location = new System.Drawing.Point(500, 110);
            this.GRP_Cydero2009.Size = new System.Drawing.Size(560, 350);
            this.GRP_Cydero2009.Name = "GRP_Cydero2009";
            this.GRP_Cydero2009.Text = "";
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_Explanation);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HBuoyancy);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HChainForce);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HLength1);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HLength2);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HListing);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HProofBuoy);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HProofSinker);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HRadius);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HSinker);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HSinkerForce);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HTautForce);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HTension);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HTideForce);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HTitle);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_HWindForce);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LBuoyancy);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LChainForce);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LLength1);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LLength2);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LListing);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LProofBuoy);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LProofSinker);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LRadius);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LSinker);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LSinkerForce);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LTautForce);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LTension);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LTideForce);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LTitle);
            this.GRP_Cydero2009.Controls.Add(this.LBL_Cydero2009_LWindForce);
            this.GRP_Cydero2009.Visible = false;


            this.CHK_Cydero2009.Location = new System.Drawing.Point(500, 105);
            this.CHK_Cydero2009.Size = new System.Drawing.Size(190, 20);
            this.CHK_Cydero2009.Name = "CHK_Cydero2009";
            this.CHK_Cydero2009.Text = "Cydero Calculations, August 2009";
            this.CHK_Cydero2009.TabStop = false;
            this.CHK_Cydero2009.Checked = false;

            this.CHK_Cydero2009.CheckedChanged +=new EventHandler(CHK_Cydero2009_CheckedChanged);

            this.LBL_Cydero2009_Explanation.Location = new System.Drawing.Point(20, 20);
            this.LBL_Cydero2009_Explanation.Size = new System.Drawing.Size(520, 70);
            this.LBL_Cydero2009_HTitle.Location = new System.Drawing.Point(10, 90);
            this.LBL_Cydero2009_HTitle.Size = new System.Drawing.Size(250, 30);
            this.LBL_Cydero2009_HWindForce.Location = new System.Drawing.Point(10, 120);
            this.LBL_Cydero2009_HWindForce.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HWindForce.MouseHover +=new EventHandler(this.LBL_Cydero2009_WindForce_MouseHover);
            this.LBL_Cydero2009_HTideForce.Location = new System.Drawing.Point(10, 136);
            this.LBL_Cydero2009_HTideForce.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HTideForce.MouseHover +=new EventHandler(this.LBL_Cydero2009_TideForce_MouseHover);
            this.LBL_Cydero2009_HChainForce.Location = new System.Drawing.Point(10, 152);
            this.LBL_Cydero2009_HChainForce.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HChainForce.MouseHover +=new EventHandler(this.LBL_Cydero2009_ChainForce_MouseHover);
            this.LBL_Cydero2009_HSinkerForce.Location = new System.Drawing.Point(10, 168);
            this.LBL_Cydero2009_HSinkerForce.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HSinkerForce.MouseHover +=new EventHandler(this.LBL_Cydero2009_SinkerForce_MouseHover);
            this.LBL_Cydero2009_HTautForce.Location = new System.Drawing.Point(10, 184);
            this.LBL_Cydero2009_HTautForce.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HTautForce.MouseHover +=new EventHandler(this.LBL_Cydero2009_TautForce_MouseHover);
            this.LBL_Cydero2009_HProofBuoy.Location = new System.Drawing.Point(10, 200);
            this.LBL_Cydero2009_HProofBuoy.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HProofBuoy.MouseHover +=new EventHandler(this.LBL_Cydero2009_ProofBuoy_MouseHover);
            this.LBL_Cydero2009_HProofSinker.Location = new System.Drawing.Point(10, 216);
            this.LBL_Cydero2009_HProofSinker.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HProofSinker.MouseHover +=new EventHandler(this.LBL_Cydero2009_ProofSinker_MouseHover);
            this.LBL_Cydero2009_HLength1.Location = new System.Drawing.Point(10, 232);
            this.LBL_Cydero2009_HLength1.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HLength1.MouseHover +=new EventHandler(this.LBL_Cydero2009_Length1_MouseHover);
            this.LBL_Cydero2009_HLength2.Location = new System.Drawing.Point(10, 248);
            this.LBL_Cydero2009_HLength2.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HLength2.MouseHover +=new EventHandler(this.LBL_Cydero2009_Length2_MouseHover);
            this.LBL_Cydero2009_HRadius.Location = new System.Drawing.Point(10, 264);
            this.LBL_Cydero2009_HRadius.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HRadius.MouseHover +=new EventHandler(this.LBL_Cydero2009_Radius_MouseHover);
            this.LBL_Cydero2009_HTension.Location = new System.Drawing.Point(10, 280);
            this.LBL_Cydero2009_HTension.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HTension.MouseHover +=new EventHandler(this.LBL_Cydero2009_Tension_MouseHover);
            this.LBL_Cydero2009_HListing.Location = new System.Drawing.Point(10, 296);
            this.LBL_Cydero2009_HListing.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HListing.MouseHover +=new EventHandler(this.LBL_Cydero2009_Listing_MouseHover);
            this.LBL_Cydero2009_HBuoyancy.Location = new System.Drawing.Point(10, 312);
            this.LBL_Cydero2009_HBuoyancy.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HBuoyancy.MouseHover +=new EventHandler(this.LBL_Cydero2009_Buoyancy_MouseHover);
            this.LBL_Cydero2009_HSinker.Location = new System.Drawing.Point(10, 328);
            this.LBL_Cydero2009_HSinker.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_HSinker.MouseHover +=new EventHandler(this.LBL_Cydero2009_Sinker_MouseHover);
            this.LBL_Cydero2009_LTitle.Location = new System.Drawing.Point(300, 90);
            this.LBL_Cydero2009_LTitle.Size = new System.Drawing.Size(250, 30);
            this.LBL_Cydero2009_LWindForce.Location = new System.Drawing.Point(300, 120);
            this.LBL_Cydero2009_LWindForce.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LWindForce.MouseHover +=new EventHandler(this.LBL_Cydero2009_WindForce_MouseHover);
            this.LBL_Cydero2009_LTideForce.Location = new System.Drawing.Point(300, 136);
            this.LBL_Cydero2009_LTideForce.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LTideForce.MouseHover +=new EventHandler(this.LBL_Cydero2009_TideForce_MouseHover);
            this.LBL_Cydero2009_LChainForce.Location = new System.Drawing.Point(300, 152);
            this.LBL_Cydero2009_LChainForce.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LChainForce.MouseHover +=new EventHandler(this.LBL_Cydero2009_ChainForce_MouseHover);
            this.LBL_Cydero2009_LSinkerForce.Location = new System.Drawing.Point(300, 168);
            this.LBL_Cydero2009_LSinkerForce.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LSinkerForce.MouseHover +=new EventHandler(this.LBL_Cydero2009_SinkerForce_MouseHover);
            this.LBL_Cydero2009_LTautForce.Location = new System.Drawing.Point(300, 184);
            this.LBL_Cydero2009_LTautForce.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LTautForce.MouseHover +=new EventHandler(this.LBL_Cydero2009_TautForce_MouseHover);
            this.LBL_Cydero2009_LProofBuoy.Location = new System.Drawing.Point(300, 200);
            this.LBL_Cydero2009_LProofBuoy.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LProofBuoy.MouseHover +=new EventHandler(this.LBL_Cydero2009_ProofBuoy_MouseHover);
            this.LBL_Cydero2009_LProofSinker.Location = new System.Drawing.Point(300, 216);
            this.LBL_Cydero2009_LProofSinker.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LProofSinker.MouseHover +=new EventHandler(this.LBL_Cydero2009_ProofSinker_MouseHover);
            this.LBL_Cydero2009_LLength1.Location = new System.Drawing.Point(300, 232);
            this.LBL_Cydero2009_LLength1.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LLength1.MouseHover +=new EventHandler(this.LBL_Cydero2009_Length1_MouseHover);
            this.LBL_Cydero2009_LLength2.Location = new System.Drawing.Point(300, 248);
            this.LBL_Cydero2009_LLength2.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LLength2.MouseHover +=new EventHandler(this.LBL_Cydero2009_Length2_MouseHover);
            this.LBL_Cydero2009_LRadius.Location = new System.Drawing.Point(300, 264);
            this.LBL_Cydero2009_LRadius.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LRadius.MouseHover +=new EventHandler(this.LBL_Cydero2009_Radius_MouseHover);
            this.LBL_Cydero2009_LTension.Location = new System.Drawing.Point(300, 280);
            this.LBL_Cydero2009_LTension.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LTension.MouseHover +=new EventHandler(this.LBL_Cydero2009_Tension_MouseHover);
            this.LBL_Cydero2009_LListing.Location = new System.Drawing.Point(300, 296);
            this.LBL_Cydero2009_LListing.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LListing.MouseHover +=new EventHandler(this.LBL_Cydero2009_Listing_MouseHover);
            this.LBL_Cydero2009_LBuoyancy.Location = new System.Drawing.Point(300, 312);
            this.LBL_Cydero2009_LBuoyancy.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LBuoyancy.MouseHover +=new EventHandler(this.LBL_Cydero2009_Buoyancy_MouseHover);
            this.LBL_Cydero2009_LSinker.Location = new System.Drawing.Point(300, 328);
            this.LBL_Cydero2009_LSinker.Size = new System.Drawing.Size(250, 15);
            this.LBL_Cydero2009_LSinker.MouseHover +=new EventHandler(this.LBL_Cydero2009_Sinker_MouseHover);

            this.GRP_Cydero2009.ResumeLayout(false);
            this.GRP_Cydero2009.PerformLayout();
            this.Controls.Add(this.CHK_Cydero2009);
            this.Controls.Add(this.GRP_Cydero2009);
        }
        #endregion
        #region Parts List
        private void Init_Invoice()
        {
            this.GRP_Invoice = new System.Windows.Forms.GroupBox();
            this.GRP_Invoice.SuspendLayout();
            this.CHK_Invoice = new System.Windows.Forms.CheckBox();
            this.LBL_InvoiceCode = new System.Windows.Forms.Label();
            this.LBL_InvoiceDesc = new System.Windows.Forms.Label();
            this.LBL_InvoiceSize = new System.Windows.Forms.Label();
            this.LBL_InvoiceCount = new System.Windows.Forms.Label();
            this.LBL_InvoiceCost = new System.Windows.Forms.Label();
            this.GRP_Invoice.Location = new System.Drawing.Point(500, 130);
            this.GRP_Invoice.Size = new System.Drawing.Size(590, 230);
            this.GRP_Invoice.Text = "Parts List";
            this.GRP_Invoice.Controls.Add(this.LBL_InvoiceCode);
            this.GRP_Invoice.Controls.Add(this.LBL_InvoiceDesc);
            this.GRP_Invoice.Controls.Add(this.LBL_InvoiceSize);
            this.GRP_Invoice.Controls.Add(this.LBL_InvoiceCount);
            this.GRP_Invoice.Controls.Add(this.LBL_InvoiceCost);
            this.GRP_Invoice.Visible = false;

            CHK_Invoice.Location = new System.Drawing.Point(500, 125);
            CHK_Invoice.Size = new System.Drawing.Size(120, 20);
            CHK_Invoice.Text = "Mooring Parts List";
            CHK_Invoice.TabStop = false;
            CHK_Invoice.Name = "CHK_Invoice";

            this.CHK_Invoice.CheckedChanged += new System.EventHandler(this.CHK_Invoice_CheckedChanged);

            LBL_InvoiceCode.Location = new System.Drawing.Point(10,20);
            LBL_InvoiceCode.Size = new System.Drawing.Size(180,160);
            LBL_InvoiceCode.Text = "Code";

            LBL_InvoiceDesc.Location = new System.Drawing.Point(190,20);
            LBL_InvoiceDesc.Size = new System.Drawing.Size(150,160);
            LBL_InvoiceDesc.Text = "Description";

            LBL_InvoiceSize.Location = new System.Drawing.Point(340,20);
            LBL_InvoiceSize.Size = new System.Drawing.Size(100,160);
            LBL_InvoiceSize.Text = "Size";

            LBL_InvoiceCount.Location = new System.Drawing.Point(450,20);
            LBL_InvoiceCount.Size = new System.Drawing.Size(60,160);
            LBL_InvoiceCount.Text = "Count";

            LBL_InvoiceCost.Location = new System.Drawing.Point (510,20);
            LBL_InvoiceCost.Size = new System.Drawing.Size(70,180);
            LBL_InvoiceCost.Text = "Cost";
            LBL_InvoiceCost.Visible = false;
            
            this.GRP_Invoice.ResumeLayout(false);
            this.GRP_Invoice.PerformLayout();
            this.Controls.Add(this.CHK_Invoice);
            this.Controls.Add(this.GRP_Invoice);
        }

        #endregion
        private void Init_Simulation()
        {
            PIC_Buoy = new System.Windows.Forms.PictureBox();
            PIC_Buoy.Location = new Point(100,100);
            PIC_Buoy.Size = new System.Drawing.Size(51,101);
            this.Controls.Add(PIC_Buoy);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LBL_ChainLength = new System.Windows.Forms.Label();
            this.TXT_ChainLength = new System.Windows.Forms.TextBox();
            this.LBL_SinkerMass = new System.Windows.Forms.Label();
            this.TXT_SinkerMass = new System.Windows.Forms.TextBox();
            this.LBL_DynamicLoads = new System.Windows.Forms.Label();
            this.LBL_StaticLoads = new System.Windows.Forms.Label();
            this.LBL_BuoyLocation = new System.Windows.Forms.Label();
            this.PIC_MouseHover = new System.Windows.Forms.PictureBox();
            this.LBL_MouseHover = new System.Windows.Forms.Label();
            this.LBL_LinkLength = new System.Windows.Forms.Label();
            this.DrawTimer = new System.Windows.Forms.Timer(this.components);
            this.PIC_Cydero = new System.Windows.Forms.PictureBox();
            this.LBL_Disclaimer = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LBL_ChainLength
            // 
            this.LBL_ChainLength.Location = new System.Drawing.Point(300, 350);
            this.LBL_ChainLength.Name = "LBL_ChainLength";
            this.LBL_ChainLength.Size = new System.Drawing.Size(180, 30);
            this.LBL_ChainLength.Text = "Simulation Chain Length:";
            this.LBL_ChainLength.Enabled = false;
            // 
            // TXT_ChainLength
            // 
            this.TXT_ChainLength.Location = new System.Drawing.Point(380, 380);
            this.TXT_ChainLength.Name = "TXT_ChainLength";
            this.TXT_ChainLength.Size = new System.Drawing.Size(50, 20);
            this.TXT_ChainLength.TabIndex = 6;
            this.TXT_ChainLength.Text = "";
            this.TXT_ChainLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_KeyDown_Decimal);
            this.TXT_ChainLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_ChainLength_KeyUp);
            this.TXT_ChainLength.Enabled = false;
            // 
            // LBL_SinkerMass
            // 
            this.LBL_SinkerMass.Location = new System.Drawing.Point(300, 410);
            this.LBL_SinkerMass.Name = "LBL_SinkerMass";
            this.LBL_SinkerMass.Size = new System.Drawing.Size(180, 30);
            this.LBL_SinkerMass.Text = "Sinker Air Weight:";
            this.LBL_SinkerMass.Enabled = false;
            // 
            // TXT_SinkerMass
            // 
            this.TXT_SinkerMass.Location = new System.Drawing.Point(380, 440);
            this.TXT_SinkerMass.Name = "TXT_SinkerMass";
            this.TXT_SinkerMass.Size = new System.Drawing.Size(50, 20);
            this.TXT_SinkerMass.TabIndex = 7;
            this.TXT_SinkerMass.Text = "";
            this.TXT_SinkerMass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TXT_KeyDown_Decimal);
            this.TXT_SinkerMass.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TXT_SinkerMass_KeyUp);
            this.TXT_SinkerMass.Enabled = false;
            // 
            // LBL_DynamicLoads
            // 
            this.LBL_DynamicLoads.Location = new System.Drawing.Point(300, 490);
            this.LBL_DynamicLoads.Name = "LBL_DynamicLoads";
            this.LBL_DynamicLoads.Size = new System.Drawing.Size(170, 30);
            this.LBL_DynamicLoads.Text = "Dynamic Loads";
            this.LBL_DynamicLoads.Enabled = false;
            // 
            // LBL_StaticLoads
            // 
            this.LBL_StaticLoads.Location = new System.Drawing.Point(300, 520);
            this.LBL_StaticLoads.Name = "LBL_StaticLoads";
            this.LBL_StaticLoads.Size = new System.Drawing.Size(170, 30);
            this.LBL_StaticLoads.Text = "Static Loads";
            this.LBL_StaticLoads.Enabled = false;
            // 
            // LBL_BuoyLocation
            // 
            this.LBL_BuoyLocation.Location = new System.Drawing.Point(300, 550);
            this.LBL_BuoyLocation.Name = "LBL_BuoyLocation";
            this.LBL_BuoyLocation.Size = new System.Drawing.Size(180, 45);
            this.LBL_BuoyLocation.Text = "Buoy Location";
            this.LBL_BuoyLocation.Enabled = false;
            // 
            // DrawTimer
            // 
            this.DrawTimer.Enabled = true;
            this.DrawTimer.Tick += new System.EventHandler(this.DrawTimer_Tick);
            this.DrawTimer.Interval = 10;
            // 
            // LBL_LinkLength
            // 
            this.LBL_LinkLength.AutoSize = true;
            this.LBL_LinkLength.Location = new System.Drawing.Point(750, 300);
            this.LBL_LinkLength.Name = "LBL_LinkLength";
            this.LBL_LinkLength.Size = new System.Drawing.Size(41, 13);
            this.LBL_LinkLength.TabIndex = 22;
            this.LBL_LinkLength.Text = "Link Length";
            this.LBL_LinkLength.Visible = false;
            // 
            // LBL_MouseHover
            // 
            this.LBL_MouseHover.Name = "LBL_MouseHover";
            this.LBL_MouseHover.Visible = false;
            this.LBL_MouseHover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_MouseHover.MouseLeave +=new System.EventHandler(this.LBL_MouseHover_MouseLeave);
            this.LBL_MouseHover.AutoSize = true;
            // 
            // PIC_MouseHover
            // 
            this.PIC_MouseHover.Name = "PIC_MouseHover";
            this.PIC_MouseHover.Visible = false;
            this.PIC_MouseHover.MouseLeave +=new System.EventHandler(this.LBL_MouseHover_MouseLeave);
            // 
            // PIC_Cydero 
            // 
            System.IO.Stream stream = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.cydero_logo.gif");
            this.PIC_Cydero.Image = new System.Drawing.Bitmap(new System.Drawing.Bitmap(stream));
            stream.Close();
            this.PIC_Cydero.Location = new Point(10,0);
            this.PIC_Cydero.Size = new System.Drawing.Size(360,137);
            // 
            // LBL_Disclaimer
            // 
            this.LBL_Disclaimer.Location = new Point(420,10);
            this.LBL_Disclaimer.Size = new System.Drawing.Size(400,50);
            this.LBL_Disclaimer.Name = "LBL_Disclaimer";
            this.LBL_Disclaimer.Text = "Cydero mooring calculations for the Cydero range of polyethylene buoys are based on typical industry use by our own users and are to be used as a guideline only. Each mooring may be subject to differing local conditions.";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 650);
            this.Controls.Add(this.PIC_MouseHover);
            this.Controls.Add(this.LBL_MouseHover);
            this.Controls.Add(this.LBL_ChainLength);
            this.Controls.Add(this.TXT_ChainLength);
            this.Controls.Add(this.LBL_SinkerMass);
            this.Controls.Add(this.TXT_SinkerMass);
            this.Controls.Add(this.LBL_DynamicLoads);
            this.Controls.Add(this.LBL_StaticLoads);
            this.Controls.Add(this.LBL_BuoyLocation);
            this.Controls.Add(this.LBL_LinkLength);
            this.Controls.Add(this.LBL_Disclaimer);
            this.Controls.Add(this.PIC_Cydero);

            System.IO.Stream iconStream = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.Cydero_Star.ico");
            this.Icon = new System.Drawing.Icon(iconStream);
            iconStream.Close();

            this.Name = "Form1";
            this.Text = "SeaMoor™ - " + this.ProductVersion.ToString();
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
