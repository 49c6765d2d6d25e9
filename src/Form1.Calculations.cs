/*
 * Fills Form1's parts-list and IALA result labels and drives the chain animation. Calc_RecInvoice
 * writes a parts table chosen by Buoy_Index, pulling the sinker mass and chain length from
 * ChainSimulation. Calc_IALA1998 derives wind and tide forces, tension angle, swing radius, proof
 * load and chain length limits from Form1 fields set elsewhere, and colours each label grey for
 * unset input, red for a failed check or black otherwise. DrawTimer_Tick advances
 * ChainSimulation's physics on every ready tick and asks for a repaint every sixth one.
 * Form1_Paint then draws the chain and copies the simulation's position and load readouts into the
 * buoy picture and labels.
 */
using System;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace Mooring_Calculator
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds five parallel multi-line labels (code, description, size, quantity, cost) for the
		/// buoy picked by Buoy_Index. A table row is formed only by line position, so every label
		/// in a branch must get the same number of appended lines in the same order.
		/// </summary>
		private void Calc_RecInvoice()
		{
			//---------------------------------------------
		    //Recomendation
		    if (Buoy_Index == 0 || Buoy_Index == 1)
    		{
    		    // Each label starts with "=", which discards the previous buoy's rows. Its header
    		    // is followed by "\n" and each item adds a leading "\n", so a blank line separates
    		    // the header from the first row.
    		    LBL_InvoiceCode.Text = "Code\n";
    		    LBL_InvoiceCode.Text += "\nSLB3000_Buoy_Assembly.dxf";
    		    LBL_InvoiceCode.Text += "\nSLB3000_Mooring_Pin.dxf";
    		    LBL_InvoiceCode.Text += "\nSLB3000_Mooring_Pin_Sleve.dxf";
    		    LBL_InvoiceCode.Text += "\nSLB3000_Mooring_Pin_Washer.dxf";
    		    LBL_InvoiceCode.Text += "\nM48 Nut";
    		    LBL_InvoiceCode.Text += "\n5/16\" x 3\" Roll Pin";
    		    LBL_InvoiceCode.Text += "\nSW-EE.U2.42/BLR";
    		    LBL_InvoiceCode.Text += "\nSDS.U2.42/BLR";
    		    LBL_InvoiceCode.Text += "\nC.U2.XX/BLR";
    		    LBL_InvoiceCode.Text += "\nSNK-4.8T";
    		    
    		    LBL_InvoiceDesc.Text = "Description\n";
    		    LBL_InvoiceDesc.Text += "\nSLB3000 Buoy Assembly";
    		    LBL_InvoiceDesc.Text += "\nMooring Pin";
    		    LBL_InvoiceDesc.Text += "\nWear Sleve";
    		    LBL_InvoiceDesc.Text += "\nWasher, Stainless Steel";
    		    LBL_InvoiceDesc.Text += "\nNut";
    		    LBL_InvoiceDesc.Text += "\nRoll Pin";
    		    LBL_InvoiceDesc.Text += "\nSwivel, Eye to Eye";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle, Grade S";
    		    LBL_InvoiceDesc.Text += "\nChain";
    		    LBL_InvoiceDesc.Text += "\nSinker";
    		    
    		    LBL_InvoiceSize.Text = "Size\n";
    		    // Items with no size still append "\n", which keeps this column aligned with the
    		    // code and description rows.
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n59mm";
    		    LBL_InvoiceSize.Text += "\n48mm";
    		    LBL_InvoiceSize.Text += "\nM48, Grade 316";
    		    LBL_InvoiceSize.Text += "\n5/16\", Grade 304";
    		    LBL_InvoiceSize.Text += "\n42mm";
    		    LBL_InvoiceSize.Text += "\n40mm, 42mm Pin";
    		    LBL_InvoiceSize.Text += "\nChain";
    		    // The "{0:0}" format rounds to a whole number with no decimals, so a sinker mass
    		    // of 812.6 is shown as "813kg".
    		    LBL_InvoiceSize.Text += "\n" + String.Format("{0:0}kg", ChainSimulation.GetSinker_Mass());
    		    
    		    LBL_InvoiceCount.Text = "Quantity\n";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    // The chain row's quantity is its length in metres, rounded the same way, so a
    		    // length of 23.4 is shown as "23m".
    		    LBL_InvoiceCount.Text += "\n" + String.Format("{0:0}m", ChainSimulation.GetChain_Length());
    		    LBL_InvoiceCount.Text += "\n1";
    		    
    		    LBL_InvoiceCost.Text = "Cost(USD)\n";
    		    LBL_InvoiceCost.Text += "\ninc";
    		    LBL_InvoiceCost.Text += "\ninc";
    		    LBL_InvoiceCost.Text += "\ninc";
    		    LBL_InvoiceCost.Text += "\ninc";
    		    LBL_InvoiceCost.Text += "\ninc";
    		    LBL_InvoiceCost.Text += "\ninc";
    		    LBL_InvoiceCost.Text += "\n$388";
    		    LBL_InvoiceCost.Text += "\n$142";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    // The "\n\n" leaves one empty line after the item rows before this value, so it
    		    // sits below the table rather than on an item's row.
    		    LBL_InvoiceCost.Text += "\n\n?";
    		}
			else if(Buoy_Index == 2)
			{
	    		// Quantity entries above 1, such as 10 or 12 for the washers, are fixed counts for
	    		// this buoy, not derived values.
	    		LBL_InvoiceCode.Text = "Code\n";
    		    LBL_InvoiceCode.Text += "\nSLB2200_Buoy_Assembly.dxf";
    		    LBL_InvoiceCode.Text += "\nSLB2200_Bridle.dxf";
    		    LBL_InvoiceCode.Text += "\nSJ.U2.38/BLR";
    		    LBL_InvoiceCode.Text += "\n42mm Washer";
    		    LBL_InvoiceCode.Text += "\nSJ.U2.32/BLR";
    		    LBL_InvoiceCode.Text += "\n36mm Washer";
    		    LBL_InvoiceCode.Text += "\nSW-EE.U2.42/BLR";
    		    LBL_InvoiceCode.Text += "\nC.U2.XX/BLR";
    		    LBL_InvoiceCode.Text += "\nSNK-3.6T";
    		    
    		    LBL_InvoiceDesc.Text = "Description\n";
    		    LBL_InvoiceDesc.Text += "\nSLB2200 Buoy Assembly";
    		    LBL_InvoiceDesc.Text += "\nSLB2200 Bridle";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle, Grade S";
    		    LBL_InvoiceDesc.Text += "\nWasher, Galvanized";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle, Grade S";
    		    LBL_InvoiceDesc.Text += "\nWasher, Galvanized";
    		    LBL_InvoiceDesc.Text += "\nSwivel, Eye to Eye";
    		    LBL_InvoiceDesc.Text += "\nChain";
    		    LBL_InvoiceDesc.Text += "\nSinker";
    		    
    		    LBL_InvoiceSize.Text = "Size\n";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n38mm, 41mm Pin";
    		    LBL_InvoiceSize.Text += "\n42mm";
    		    LBL_InvoiceSize.Text += "\n32mm, 35mm Pin";
    		    LBL_InvoiceSize.Text += "\n36mm";
    		    LBL_InvoiceSize.Text += "\n42mm";
    		    LBL_InvoiceSize.Text += "\nChain";
    		    // Every branch reads the sinker mass and chain length from ChainSimulation at the
    		    // moment of the call, so the list reflects the simulation's current values.
    		    LBL_InvoiceSize.Text += "\n" + String.Format("{0:0}kg", ChainSimulation.GetSinker_Mass());
    		    
    		    LBL_InvoiceCount.Text = "Quantity\n";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n2";
    		    LBL_InvoiceCount.Text += "\n10";
    		    LBL_InvoiceCount.Text += "\n3";
    		    LBL_InvoiceCount.Text += "\n12";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n" + String.Format("{0:0}m", ChainSimulation.GetChain_Length());
    		    LBL_InvoiceCount.Text += "\n1";
    		    
    		    LBL_InvoiceCost.Text = "Cost(USD)\n";
    		    LBL_InvoiceCost.Text += "\ninc";
    		    LBL_InvoiceCost.Text += "\ninc";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n$388";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n\n?";
			}
			else if(Buoy_Index == 3)
			{
	    		LBL_InvoiceCode.Text = "Code\n";
    		    LBL_InvoiceCode.Text += "\nSLB1750_Buoy_Assembly.dxf";
    		    LBL_InvoiceCode.Text += "\nSDM.U2.32/BLR";
    		    LBL_InvoiceCode.Text += "\nSDS.U2.25/BLR";
    		    LBL_InvoiceCode.Text += "\nSLB1750_Bridle_Plate.dxf";
    		    LBL_InvoiceCode.Text += "\nSW-EE.U2.25/BLR";
    		    LBL_InvoiceCode.Text += "\nC.U2.XX/BLR";
    		    LBL_InvoiceCode.Text += "\nSNK-1.8T";
    		    
    		    LBL_InvoiceDesc.Text = "Description\n";
    		    LBL_InvoiceDesc.Text += "\nSLB1750 Buoy Assembly";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle, Grade M";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle, Grade S";
    		    LBL_InvoiceDesc.Text += "\nSLB1750 Bridle";
    		    LBL_InvoiceDesc.Text += "\nSwivel, Eye to Eye";
    		    LBL_InvoiceDesc.Text += "\nChain";
    		    LBL_InvoiceDesc.Text += "\nSinker";
    		    
    		    LBL_InvoiceSize.Text = "Size\n";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n32mm, 35mm Pin";
    		    LBL_InvoiceSize.Text += "\n25mm, 29mm Pin";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n25mm";
    		    LBL_InvoiceSize.Text += "\nChain";
    		    LBL_InvoiceSize.Text += "\n" + String.Format("{0:0}kg", ChainSimulation.GetSinker_Mass());
    		    
    		    LBL_InvoiceCount.Text = "Quantity\n";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n2";
    		    LBL_InvoiceCount.Text += "\n7";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n" + String.Format("{0:0}m", ChainSimulation.GetChain_Length());
    		    LBL_InvoiceCount.Text += "\n1";
    		    
    		    LBL_InvoiceCost.Text = "Cost(USD)\n";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n$122";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n\n?";
			}
			else if(Buoy_Index == 4)
			{
	    		LBL_InvoiceCode.Text = "Code\n";
    		    LBL_InvoiceCode.Text += "\nSLB1500_Buoy_Assembly.dxf";
    		    LBL_InvoiceCode.Text += "\nSDM.U2.32/BLR";
    		    LBL_InvoiceCode.Text += "\nSDS.U2.25/BLR";
    		    LBL_InvoiceCode.Text += "\nSW-EE.U2.32/BLR";
    		    LBL_InvoiceCode.Text += "\nC.U2.XX/BLR";
    		    LBL_InvoiceCode.Text += "\nSNK-1.0T";
    		    
    		    LBL_InvoiceDesc.Text = "Description\n";
    		    LBL_InvoiceDesc.Text += "\nSLB1500 Buoy Assembly";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle, Grade M";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle, Grade S";
    		    LBL_InvoiceDesc.Text += "\nSwivel, Eye to Eye";
    		    LBL_InvoiceDesc.Text += "\nChain";
    		    LBL_InvoiceDesc.Text += "\nSinker";
    		    
    		    LBL_InvoiceSize.Text = "Size\n";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n32mm, 35mm Pin";
    		    LBL_InvoiceSize.Text += "\n25mm, 29mm Pin";
    		    LBL_InvoiceSize.Text += "\n32mm";
    		    LBL_InvoiceSize.Text += "\nChain";
    		    LBL_InvoiceSize.Text += "\n" + String.Format("{0:0}kg", ChainSimulation.GetSinker_Mass());
    		    
    		    LBL_InvoiceCount.Text = "Quantity\n";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n2";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n" + String.Format("{0:0}m", ChainSimulation.GetChain_Length());
    		    LBL_InvoiceCount.Text += "\n1";
    		    
    		    LBL_InvoiceCost.Text = "Cost(USD)\n";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n$122";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n\n?";
			}
			else if(Buoy_Index == 5)
			{
	    		LBL_InvoiceCode.Text = "Code\n";
    		    LBL_InvoiceCode.Text += "\nSLB1250_Buoy_Assembly.dxf";
    		    LBL_InvoiceCode.Text += "\nSLB1250_Mooring_Post.dxf";
    		    LBL_InvoiceCode.Text += "\nSDS.G30.16";
    		    LBL_InvoiceCode.Text += "\nSW-EE.G30.16";
    		    LBL_InvoiceCode.Text += "\nC.G30.16";
    		    LBL_InvoiceCode.Text += "\nSNK-0.1T";
    		    
    		    LBL_InvoiceDesc.Text = "Description\n";
    		    LBL_InvoiceDesc.Text += "\nSLB1250 Buoy Assembly";
    		    LBL_InvoiceDesc.Text += "\nMooring Pole";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle, Grade S";
    		    LBL_InvoiceDesc.Text += "\nSwivel, Eye to Eye";
    		    LBL_InvoiceDesc.Text += "\nChain";
    		    LBL_InvoiceDesc.Text += "\nSinker";
    		    
    		    LBL_InvoiceSize.Text = "Size\n";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n16mm";
    		    LBL_InvoiceSize.Text += "\n16mm";
    		    LBL_InvoiceSize.Text += "\nChain";
    		    LBL_InvoiceSize.Text += "\n" + String.Format("{0:0}kg", ChainSimulation.GetSinker_Mass());
    		    
    		    LBL_InvoiceCount.Text = "Quantity\n";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n4";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n" + String.Format("{0:0}m", ChainSimulation.GetChain_Length());
    		    LBL_InvoiceCount.Text += "\n1";
    		    
    		    LBL_InvoiceCost.Text = "Cost(USD)\n";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n\n?";
			}
			else if(Buoy_Index == 6)
			{
	    		LBL_InvoiceCode.Text = "Code\n";
    		    LBL_InvoiceCode.Text += "\nSLB700_Buoy_Assembly.dxf";
    		    LBL_InvoiceCode.Text += "\nSDS.G30.16";
    		    LBL_InvoiceCode.Text += "\nSDS.G30.10";
    		    LBL_InvoiceCode.Text += "\nC.G30.10";
    		    LBL_InvoiceCode.Text += "\nSNK-0.08T";
    		    
    		    LBL_InvoiceDesc.Text = "Description\n";
    		    LBL_InvoiceDesc.Text += "\nSLB700 Buoy Assembly";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle";
    		    LBL_InvoiceDesc.Text += "\nChain";
    		    LBL_InvoiceDesc.Text += "\nSinker";
    		    
    		    LBL_InvoiceSize.Text = "Size\n";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n16mm";
    		    LBL_InvoiceSize.Text += "\n10mm";
    		    LBL_InvoiceSize.Text += "\nChain";
    		    LBL_InvoiceSize.Text += "\n" + String.Format("{0:0}kg", ChainSimulation.GetSinker_Mass());
    		    
    		    LBL_InvoiceCount.Text = "Quantity\n";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n2";
    		    LBL_InvoiceCount.Text += "\n" + String.Format("{0:0}m", ChainSimulation.GetChain_Length());
    		    LBL_InvoiceCount.Text += "\n1";
    		    
    		    LBL_InvoiceCost.Text = "Cost(USD)\n";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n\n?";
			}
			else if(Buoy_Index == 7)
			{
	    		LBL_InvoiceCode.Text = "Code\n";
    		    LBL_InvoiceCode.Text += "\nSLB610_Buoy_Assembly.dxf";
    		    LBL_InvoiceCode.Text += "\nSDS.G30.13";
    		    LBL_InvoiceCode.Text += "\nSDS.G30.10";
    		    LBL_InvoiceCode.Text += "\nC.G30.8";
    		    LBL_InvoiceCode.Text += "\nSNK-0.08T";
    		    
    		    LBL_InvoiceDesc.Text = "Description\n";
    		    LBL_InvoiceDesc.Text += "\nSLB610 Buoy Assembly";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle";
    		    LBL_InvoiceDesc.Text += "\nChain";
    		    LBL_InvoiceDesc.Text += "\nSinker";
    		    
    		    LBL_InvoiceSize.Text = "Size\n";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n13mm, Grade M";
    		    LBL_InvoiceSize.Text += "\n10mm, Grade S";
    		    LBL_InvoiceSize.Text += "\nChain";
    		    LBL_InvoiceSize.Text += "\n" + String.Format("{0:0}kg", ChainSimulation.GetSinker_Mass());
    		    
    		    LBL_InvoiceCount.Text = "Quantity\n";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n2";
    		    LBL_InvoiceCount.Text += "\n" + String.Format("{0:0}m", ChainSimulation.GetChain_Length());
    		    LBL_InvoiceCount.Text += "\n1";
    		    
    		    LBL_InvoiceCost.Text = "Cost(USD)\n";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n\n?";
			}
			else if(Buoy_Index == 8)
			{
	    		LBL_InvoiceCode.Text = "Code\n";
    		    LBL_InvoiceCode.Text += "\nSLB600_Buoy_Assembly.dxf";
    		    LBL_InvoiceCode.Text += "\nSDS.G30.13";
    		    LBL_InvoiceCode.Text += "\nSDS.G30.10";
    		    LBL_InvoiceCode.Text += "\nC.G30.8";
    		    LBL_InvoiceCode.Text += "\nSNK-0.08T";
    		    
    		    LBL_InvoiceDesc.Text = "Description\n";
    		    LBL_InvoiceDesc.Text += "\nSLB600 Buoy Assembly";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle";
    		    LBL_InvoiceDesc.Text += "\nD-Shackle";
    		    LBL_InvoiceDesc.Text += "\nChain";
    		    LBL_InvoiceDesc.Text += "\nSinker";
    		    
    		    LBL_InvoiceSize.Text = "Size\n";
    		    LBL_InvoiceSize.Text += "\n";
    		    LBL_InvoiceSize.Text += "\n13mm, Grade M";
    		    LBL_InvoiceSize.Text += "\n10mm, Grade S";
    		    LBL_InvoiceSize.Text += "\nChain";
    		    LBL_InvoiceSize.Text += "\n" + String.Format("{0:0}kg", ChainSimulation.GetSinker_Mass());
    		    
    		    LBL_InvoiceCount.Text = "Quantity\n";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n1";
    		    LBL_InvoiceCount.Text += "\n2";
    		    LBL_InvoiceCount.Text += "\n" + String.Format("{0:0}m", ChainSimulation.GetChain_Length());
    		    LBL_InvoiceCount.Text += "\n1";
    		    
    		    LBL_InvoiceCost.Text = "Cost(USD)\n";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n?";
    		    LBL_InvoiceCost.Text += "\n\n?";
			}
			else
			{
			    //unknown parts and invoice
				LBL_InvoiceCode.Text = "Code\n";
				// Because every label is reassigned with "=", rows left over from a previous buoy
				// are cleared, leaving only the headers and this one description line.
				LBL_InvoiceDesc.Text = "Description\n";
				LBL_InvoiceDesc.Text += "\nUnknown Parts List";
				LBL_InvoiceSize.Text = "Size\n";
				LBL_InvoiceCount.Text = "Quantity\n";
				LBL_InvoiceCost.Text = "Cost(USD)\n";			
			}
		}
		
        /// <summary>
        /// Timer handler that advances the chain simulation and throttles how often the form is
        /// redrawn.
        /// </summary>
        private void DrawTimer_Tick(object sender, System.EventArgs e) 
		{
            // Until the disclaimer is accepted, the first tick closes the form, so neither physics
            // nor drawing ever runs.
            if (AcceptDisclaimer == false) 
			{
                this.Close();
            } 
			else 
			{
                // No physics step or repaint happens until isSimulationReady reports true.
                if (isSimulationReady()) 
				{
                    // Physics advances on every ready tick, but drawing happens far less often.
                    DrawCount++;
                    this.ChainSimulation.Physics();

                    // Counting from 0, the counter reaches 6 on the sixth tick, is reset and
                    // triggers Invalidate. That gives six physics steps per repaint.
                    if (DrawCount > 5) 
					{
                        DrawCount = 0;
                        this.Invalidate();
                    }
                }
            }
        }

        private void Form1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The handler draws through a Graphics it creates from the form itself rather than
            // e.Graphics, and disposes it at the end.
            Graphics g = this.CreateGraphics();
            this.ChainSimulation.DrawChain(g);
            // Places the picture so its bottom centre sits on the simulated buoy point. For a
            // 40×60 picture and a buoy at (200,150), the location is (180,90).
            this.PIC_Buoy.Location = new Point(ChainSimulation.GetBuoyLocation_ScreenX() - (PIC_Buoy.Size.Width / 2), ChainSimulation.GetBuoyLocation_ScreenY() - PIC_Buoy.Size.Height);
            this.LBL_LinkLength.Text = ChainSimulation.GetLinkLength();

            this.LBL_DynamicLoads.Text = ChainSimulation.GetChainForce_DynamicMax();
            this.LBL_StaticLoads.Text = ChainSimulation.GetChainForce_StaticMax();
            // The buoy position text is built by the simulation, using Buoy_MaxDraft as an
            // argument.
            this.LBL_BuoyLocation.Text = ChainSimulation.GetBuoyLocation_String(Buoy_MaxDraft);
            g.Dispose();
        }
        /// <summary>
        /// Writes one result label per quantity and chooses each label's colour from whether its
        /// inputs are set (not -1) and whether the check passes.
        /// </summary>
        private void Calc_IALA1998()
		//IALA Calcualtion Sub-function
		//Procedure contains an extensive collection of mathematical calculations based on the IALA Recomendation E-107 May 1998
		//It attempts to show whether certain parameters will cause problems or not
		{
			//single declerations
			float Bupthrust;
			// F2 is the wind force, Tu the tide force and AngleTension the chain angle in radians.
			// ProofLoad first holds the horizontal load and is later overwritten with the
			// wear-scaled proof load.
			float F2, Tu, AngleTension;
			float LengthSwingSeperation_Max,LengthSwingSeperation_Min;
			float ProofLoad;
			
			
			
			// Chain weight reduced by the water it displaces. It is later multiplied by a depth in
			// metres and added to forces, so it is used as a weight per metre of chain. With g =
			// 9.81, steel 7850 and salt water 1025, a mass of 10 gives about 85.3.
			Bupthrust = g * Chain_Mass * ((DENSITY_STEEL - DENSITY_WATER_SALT) / DENSITY_STEEL);
			
		    LBL_IALA1998_Explanation.Text = "IALA Recomendation E-107 May 1998 is available as a seperate reference. These calculations are based" +
		    	" on extensive formulas to provide ideal mooring parameters to maintain the buoy in the most upright position given wind and " +
		    	"current conditions. Hence the length of mooring chain may be substantially longer than typical industry use.";
		    // The drag coefficients are shown to one decimal place; the other constants use
		    // default formatting.
		    LBL_IALA1998_Explanation.Text += String.Format("\n(Cd air = {0:0.0}, Cd water = {1:0.0}, g = {2}, ρ air = {3}, ρ water = {4},", Buoy_Aerodynamic, Buoy_Hydrodynamic, g, DENSITY_AIR, DENSITY_WATER_SALT);
		    LBL_IALA1998_Explanation.Text += String.Format("\nρ concrete = {0}, ρ steel = {1}, Kwear = {2}, Bm = {3}, Br = {4})", DENSITY_CONCRETE, DENSITY_STEEL, IALA_WEARFACTOR, Buoy_Mass, Buoy_DspBuoyancy);
		    bool allSelected;
		    
		    allSelected = true;
		    // Drag formula 0.5·ρ·v²·A·Cd, with the wind converted from knots. If KTStoMPS gives 10
		    // m/s, with ρ 1.225, area 2 and Cd 1.0, the result is 0.5·1.225·100·2·1 = 122.5 N. It
		    // is computed even for unset input, and then only the colour changes.
		    F2 = 0.5f * DENSITY_AIR * KTStoMPS(Wind_Speed) * KTStoMPS(Wind_Speed) * Buoy_DryArea * Buoy_Aerodynamic;
		    LBL_IALA1998_WindForce.Text = String.Format("Wind Force = {0:0.0} N", F2);
    		// allSelected covers only wind and buoy selection, and later checks combine it with
    		// the tide flag.
    		if (Wind_Speed == -1 || CMB_Buoy.SelectedIndex == -1)
			{
				allSelected = false;
				LBL_IALA1998_WindForce.ForeColor = System.Drawing.Color.Gray;
			}
			else
			{
				LBL_IALA1998_WindForce.ForeColor = System.Drawing.Color.Black;
			}
		    
		    bool windtideSelected;
		    
		    windtideSelected = true;
            // Same v²·area·coefficient shape as the wind force, applied to the wet area and water
            // speed with a fixed multiplier.
            Tu = 513.5f * KTStoMPS(Water_Speed) * KTStoMPS(Water_Speed) * Buoy_WetArea * Buoy_Hydrodynamic;
            LBL_IALA1998_TideForce.Text = String.Format("Tide Force = {0:0.0} N", Tu);
    		if (Water_Speed == -1 || CMB_Buoy.SelectedIndex == -1)
			{
				windtideSelected = false;
				LBL_IALA1998_TideForce.ForeColor = System.Drawing.Color.Gray;
			}
			else
			{
				LBL_IALA1998_TideForce.ForeColor = System.Drawing.Color.Black;
			}
			
			// Wind plus tide is taken as the total horizontal load on the buoy.
			ProofLoad = F2 + Tu;
			// The angle comes from the arccos of the horizontal load over that load plus the
			// submerged chain weight for the maximum depth. With H = 500 and w·D = 853, the ratio
			// is 0.3695, giving about 68.3°. Math.Acos returns NaN when the ratio leaves −1..1,
			// which -1 inputs can cause.
			AngleTension = (float)Math.Acos(ProofLoad / (ProofLoad + Bupthrust * Water_DepthMax));
			// Converts radians to degrees and subtracts from 90, so 68.3° is shown as about 21.7°.
			LBL_IALA1998_TensionAngle.Text = String.Format("Tension Angle = {0:0.000} °", 90-180*AngleTension/(float)Math.PI);
			if (allSelected == false || windtideSelected == false || CMB_Chain.SelectedIndex == -1 || Water_DepthMax == -1)
			{
				LBL_IALA1998_TensionAngle.ForeColor = System.Drawing.Color.Gray;
			}
			else
			{
				LBL_IALA1998_TensionAngle.ForeColor = System.Drawing.Color.Black;
			}
			
			// If the chain is shorter than the minimum depth, L² − d² would be negative, so the
			// message replaces the number. When both values are -1 they are equal, the guard
			// passes and the result is 0.
			if (Water_DepthMin > Chain_Length)
			{//cannot do square root of negative number. if chain is too short it cant go to lowest possible water depth
				LBL_IALA1998_SwingRadius.Text = "Swing Radius = Math Error\nUnable to perform the square root of a negative number" +
					"\n *\"Chain Length\" must be greater than the \"Minimum Water Depth\"";
				LBL_IALA1998_SwingRadius.ForeColor = System.Drawing.Color.Red;
			}
			else
			{
				// Horizontal reach of a straight chain at minimum depth. With L = 30 and d = 18,
				// √(900 − 324) = 24 m. The variable is reused later for the maximum length.
				LengthSwingSeperation_Max = (float)Math.Sqrt(Chain_Length * Chain_Length - Water_DepthMin * Water_DepthMin);
				LBL_IALA1998_SwingRadius.Text = String.Format("Swing Radius = {0:0.0} m", LengthSwingSeperation_Max);
				// The radius is computed even from -1 inputs; only the colour shows that those
				// inputs are unset.
				if (Water_DepthMin == -1 || Chain_Length == -1)
				{
					LBL_IALA1998_SwingRadius.ForeColor = System.Drawing.Color.Gray;
				}
				else
				{
					LBL_IALA1998_SwingRadius.ForeColor = System.Drawing.Color.Black;
				}
			}
			
			
			// Scales the full load by the wear factor. Because this overwrites the horizontal
			// load, later lines recompute F2 + Tu. For example, 1353 N with factor 3 gives 4059 N.
			ProofLoad = IALA_WEARFACTOR * (ProofLoad + Bupthrust * Water_DepthMax);
			// Dividing by 9806.65 N, one tonne-force at standard gravity, gives tonnes. For
			// example, 4059 N becomes 0.414 t.
			LBL_IALA1998_ProofLoad.Text = String.Format("Minimum Proof Load = {0:0.0} N, ({1:0.000} Tonnes)", ProofLoad, ProofLoad / 9806.65f);
			if (allSelected == false || windtideSelected == false || CMB_Chain.SelectedIndex == -1 || Water_DepthMax == -1)
			{
				LBL_IALA1998_ProofLoad.ForeColor = System.Drawing.Color.Gray;
			}
			else
			{
				// Chain_Load is compared in tonnes, so 0.414 t against a 0.3 rating turns the
				// label red and appends the warning.
				if (ProofLoad/9806.65f > Chain_Load)
				{
					LBL_IALA1998_ProofLoad.ForeColor = System.Drawing.Color.Red;
					LBL_IALA1998_ProofLoad.Text += "\n *Selected chain is not strong enough";
				}
				else
				{
					LBL_IALA1998_ProofLoad.ForeColor = System.Drawing.Color.Black;
				}
			}


			// Minimum length D·√(1 + 2H/(w·D)). With D = 10, H = 500 and w·D = 853: 2·500/853 =
			// 1.172, √2.172 = 1.474, giving 14.7 m. It uses F2 + Tu because ProofLoad now holds
			// the scaled value.
			LengthSwingSeperation_Min = Water_DepthMax * (float)Math.Sqrt(1+2 * (F2 + Tu) / (Bupthrust * Water_DepthMax));
			LBL_IALA1998_Length1.Text = String.Format("Minimum Chain Length = {0:0.0} m", LengthSwingSeperation_Min);
			if (allSelected == false || windtideSelected == false || CMB_Chain.SelectedIndex == -1 || Water_DepthMax == -1)
			{
				LBL_IALA1998_Length1.ForeColor = System.Drawing.Color.Gray;
			}
			else
			{
				// A chain shorter than this minimum is reported as taut; equal to it counts as
				// long enough.
				if (Chain_Length < LengthSwingSeperation_Min)
				{
					LBL_IALA1998_Length1.ForeColor = System.Drawing.Color.Red;
					LBL_IALA1998_Length1.Text += "\n *Taut Mooring, chain is too short";
				}
				else
				{
					LBL_IALA1998_Length1.ForeColor = System.Drawing.Color.Black;
				}
			}
			
			
			// Buoy_DspBuoyancy times g, divided by the chain's weight per metre, gives the chain
			// length whose submerged weight equals that force. For example, 200·9.81 / 85.3 is
			// about 23.0 m. This overwrites the swing radius value.
			LengthSwingSeperation_Max = Buoy_DspBuoyancy * g / Bupthrust;
			LBL_IALA1998_Length2.Text = String.Format("Maximum Chain Length = {0:0.000} m", LengthSwingSeperation_Max);
			// Unlike the other checks, this label is greyed only by buoy or chain selection;
			// depth, wind and tide are not considered.
			if (CMB_Buoy.SelectedIndex == -1 || CMB_Chain.SelectedIndex == -1)
			{
				LBL_IALA1998_Length2.ForeColor = System.Drawing.Color.Gray;
			}
			else
			{
				// When the chain is already longer than the minimum, red depends only on whether
				// the minimum exceeds the maximum, meaning no length can satisfy both limits.
				if (Chain_Length > LengthSwingSeperation_Min)
				{
					if (LengthSwingSeperation_Min > LengthSwingSeperation_Max)
					{
						LBL_IALA1998_Length2.ForeColor = System.Drawing.Color.Red;
						LBL_IALA1998_Length2.Text += "\n *Selected chain is too heavy";
					}
					else
					{
						LBL_IALA1998_Length2.ForeColor = System.Drawing.Color.Black;
					}
				}
				else
				{
					// Otherwise the chain's own length is compared with the maximum. For example,
					// 25 m against a 23.0 m maximum turns the label red.
					if (Chain_Length > LengthSwingSeperation_Max)
					{
						LBL_IALA1998_Length2.ForeColor = System.Drawing.Color.Red;
						LBL_IALA1998_Length2.Text += "\n *Selected chain is too heavy";
					}
					else
					{
						LBL_IALA1998_Length2.ForeColor = System.Drawing.Color.Black;
					}									
				}
			}
		}
	}
}
