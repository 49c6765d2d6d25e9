/*
 * Shows a hover help panel for the result labels of the IALA2009 and Cydero2009 group boxes. Each
 * handler moves the shared label LBL_MouseHover over the hovered label, sets its text to that
 * label's caption followed by an explanation with units, and makes it visible. Most IALA2009
 * handlers also load an embedded GIF into the shared PIC_MouseHover and lay it over the blank
 * lines of that text. Every handler reuses the same two controls, so the content and placement on
 * screen are whatever the most recent hover wrote. The Cydero2009 handlers are each wired to a
 * pair of H and L labels and use the sender to pick which one to sit over.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Mooring_Calculator
{
    /// <summary>
    /// This is an application that calculates IALA mooring forces as well as mooring
    /// characteristics for Cydero buoys.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so a single value is shared by every Form1 instance for the life of the process;
        /// it starts as true and is not read or written by the handlers in this file.
        /// </summary>
        static bool AcceptDisclaimer = true;
        /// <summary>
        /// Static and shared like AcceptDisclaimer; it starts at -1, which matches no zero-based
        /// list position, and is not used by the handlers below.
        /// </summary>
        static int Buoy_Index = -1;

        #region Mouse_Hover

        /// <summary>
        /// The IALA2009 handlers follow one pattern: position the hover label, build its text, show
        /// it, then, if a formula picture exists, load it from the assembly and stack it over the
        /// label. This one shows the same text and picture as LBL_IALA2009_TautHaul_MouseHover.
        /// </summary>
        private void LBL_IALA2009_SlackHaul_MouseHover(object sender, EventArgs e)
        {
            // The hovered label's Location is relative to GRP_IALA2009, so adding the group's
            // Location gives a point in the group's parent; the -2 nudges the panel up and left.
            // For example, a label at (10, 20) in a group at (300, 40) puts the panel at (308,
            // 58).
            LBL_MouseHover.Location = new Point(LBL_IALA2009_SlackHaul.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_SlackHaul.Location.Y + GRP_IALA2009.Location.Y - 2);
            // Starting from the hovered label's caption makes the panel's first line read exactly
            // like the label it covers.
            LBL_MouseHover.Text = LBL_IALA2009_SlackHaul.Text;
            // The run of empty lines reserves vertical space under the caption where the picture
            // is drawn. Adding or removing a newline here shifts the description relative to the
            // image placed at offset 16 below.
            LBL_MouseHover.Text += "\n\n\n\n\nThis is the minimum lifting or hauling capcaity of the recovery vessle\nrequired to lift the buiried sinker from the bottom of the sea.\n(kilograms)";
            LBL_MouseHover.Visible = true;

            // The name must match the embedded resource's manifest name exactly, including its
            // namespace prefix; GetManifestResourceStream returns null when no resource has that
            // name.
            Stream myStream = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_Hauling.gif");
            // A GDI+ Bitmap built from a stream needs that stream to stay open for its whole life.
            // Copying it into a second Bitmap gives an image that no longer depends on the stream,
            // which is what allows the Close call at the end.
            PIC_MouseHover.Image = new Bitmap(new Bitmap(myStream));
            // The size is fixed here rather than taken from the image, so replacing the GIF with
            // one of different dimensions means updating these numbers too.
            PIC_MouseHover.Size = new Size(294, 50);
            // Offset 4 right and 16 down from the panel's corner, which places the picture just
            // under the caption line and over the blank lines added above.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            // PIC_MouseHover must be above LBL_MouseHover in z-order, otherwise the label's
            // background would hide the picture.
            PIC_MouseHover.BringToFront();

            // Safe to close only because the image shown is the copy made above, not the Bitmap
            // that read the stream.
            myStream.Close();
        }

        /// <summary>
        /// Text-only hover: it sets no picture and leaves PIC_MouseHover in whatever state an
        /// earlier hover left it.
        /// </summary>
        private void LBL_IALA2009_TautTitle_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TautTitle.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TautTitle.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TautTitle.Text;
            // Only two line breaks are used because no picture needs room under the caption.
            LBL_MouseHover.Text += "\n\nA Mooring is considered to be Taut when the entire\nlength of chain is suspended and the chain is\nlifting the sinker.";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Shows the horizontal force formula, the smallest picture in this group, at 135 by 23.
        /// </summary>
        private void LBL_IALA2009_TautHorozontal_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TautHorozontal.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TautHorozontal.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TautHorozontal.Text;
            // Three newlines leave a gap just taller than the 23-pixel picture placed at offset
            // 16.
            LBL_MouseHover.Text += "\n\n\nThis is the combined horozontal force applied to\nthe buoy from both the wind and the tide.\n(Newtons)";
            LBL_MouseHover.Visible = true;

            // Each handler loads its own resource on every hover; nothing is cached between calls.
            Stream myStream = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_Horizontal.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(myStream));
            // Width and height must agree with the blank space the newlines above leave, or the
            // picture overlaps the description lines.
            PIC_MouseHover.Size = new Size(135, 23);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();

            myStream.Close();
        }

        /// <summary>
        /// Unlike most handlers here, this one anchors the picture to the bottom of the panel
        /// instead of the top.
        /// </summary>
        private void LBL_IALA2009_TautVertical_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TautVertical.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TautVertical.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TautVertical.Text;
            // Seven newlines give room for the 68-pixel-tall picture; the two description lines
            // follow it.
            LBL_MouseHover.Text += "\n\n\n\n\n\n\nThis is the combined vertical force applied to the sinker from the buoy. For both\nslack and transitional moorings this will be zero by definition. (Newtons)";
            LBL_MouseHover.Visible = true;

            // Same double Bitmap copy as the other handlers, so the stream can be closed at the
            // end.
            Stream myStream = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_TautVertical.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(myStream));
            PIC_MouseHover.Size = new Size(354, 68);
            // Y is the panel's bottom minus the picture height minus 28, so the picture sits 28
            // pixels above the bottom edge, above the description. For example, a panel at Y=58
            // that is 150 tall gives 58 + 150 - 68 - 28 = 112. This depends on LBL_MouseHover.Size
            // already reflecting the new text.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + LBL_MouseHover.Size.Height - PIC_MouseHover.Size.Height - 28);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();

            myStream.Close();
        }

        /// <summary>
        /// Proof load hover: the picture is bottom-anchored like the vertical force one, but with a
        /// larger margin because the description here runs to four lines.
        /// </summary>
        private void LBL_IALA2009_TautProofLoad_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TautProofLoad.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TautProofLoad.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TautProofLoad.Text;
            // Four newlines reserve space for the 35-pixel picture, followed by four description
            // lines and the unit line.
            LBL_MouseHover.Text += "\n\n\n\nThis is the expected force on the chain under the specified\noperational conditions. This calculation includes the IALA\nspecified safety factor of 5. If this value is larger than the proof\nload of the selected chain then the chain is not strong enough.\n(Newtons)";
            LBL_MouseHover.Visible = true;

            Stream myStream = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_TautProofLoad.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(myStream));
            PIC_MouseHover.Size = new Size(255, 35);
            // Subtracting 70 instead of 28 leaves room for the longer description under the
            // picture. For example, a panel at Y=58 that is 180 tall gives 58 + 180 - 35 - 70 =
            // 133.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + LBL_MouseHover.Size.Height - PIC_MouseHover.Size.Height - 70);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();

            myStream.Close();
        }

        /// <summary>
        /// Reserve buoyancy hover; the picture is top-anchored at offset 16 like the hauling one.
        /// </summary>
        private void LBL_IALA2009_TautBuoyancy_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TautBuoyancy.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TautBuoyancy.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TautBuoyancy.Text;
            // Seven newlines cover the 69-pixel-tall picture before the three description lines.
            LBL_MouseHover.Text += "\n\n\n\n\n\n\nThis is the reserve bouyancy of the buoy. This calculation\nincludes the immeresed mass of the suspended chain and\nthe mass of the buoy. (meters³)";
            LBL_MouseHover.Visible = true;

            Stream myStream = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_TautBuoyancy.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(myStream));
            // Kept in step with the seven blank lines in the text above.
            PIC_MouseHover.Size = new Size(225, 69);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();

            myStream.Close();
        }

        /// <summary>
        /// Swing radius hover, carrying the widest picture (509 pixels); the first description line
        /// is long so the panel is wide enough for it.
        /// </summary>
        private void LBL_IALA2009_TautRadius_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TautRadius.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TautRadius.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TautRadius.Text;
            // Six newlines leave space for the 63-pixel-tall picture.
            LBL_MouseHover.Text += "\n\n\n\n\n\nThis is the swing radius or watch circle radius of the mooring. The watch circle can be used to determine if the\nbuoy has broken free of its mooring. (meters)";
            LBL_MouseHover.Visible = true;

            Stream myStream = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_TautRadius.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(myStream));
            // If LBL_MouseHover sizes itself to its text, a picture this wide can extend past the
            // panel's right edge when the text is narrower.
            PIC_MouseHover.Size = new Size(509, 63);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();

            myStream.Close();
        }

        /// <summary>
        /// Sinker mass hover; the only top-anchored picture placed 20 pixels down instead of 16.
        /// </summary>
        private void LBL_IALA2009_TautMass_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TautMass.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TautMass.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TautMass.Text;
            // Six newlines sit under the 50-pixel picture, whose placement at offset 20 leaves a
            // little more space above it.
            LBL_MouseHover.Text += "\n\n\n\n\n\nThis is the minimum sinker mass required to counteract the lateral forces\non the sinker. (kilograms)";
            LBL_MouseHover.Visible = true;

            Stream myStream = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_TautMass.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(myStream));
            PIC_MouseHover.Size = new Size(316, 50);
            // 20 rather than 16; changing it alters the gap between the caption and the picture.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 20);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();

            myStream.Close();
        }

        /// <summary>
        /// Same explanation, resource and geometry as LBL_IALA2009_SlackHaul_MouseHover, so changes
        /// to one should be copied to the other.
        /// </summary>
        private void LBL_IALA2009_TautHaul_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TautHaul.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TautHaul.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TautHaul.Text;
            LBL_MouseHover.Text += "\n\n\n\n\nThis is the minimum lifting or hauling capcaity of the recovery vessle\nrequired to lift the buiried sinker from the bottom of the sea.\n(kilograms)";
            LBL_MouseHover.Visible = true;

            // Same hauling image as the slack hover; the two results share one formula picture.
            Stream myStream = this.GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_Hauling.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(myStream));
            PIC_MouseHover.Size = new Size(294, 50);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();

            myStream.Close();
        }

        /// <summary>
        /// Each Cydero2009 handler serves two labels, the H and L versions of one result, and picks
        /// which one to cover by comparing the sender. None of them touches PIC_MouseHover.
        /// </summary>
        private void LBL_Cydero2009_WindForce_MouseHover(object sender, EventArgs e)
        {
            // Controls do not override Equals, so this is a reference comparison; any sender other
            // than the H label, including the L label, takes the else branch.
            if (sender.Equals(LBL_Cydero2009_HWindForce))
            {
                // Same coordinate conversion as the IALA2009 handlers, but relative to
                // GRP_Cydero2009.
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HWindForce.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HWindForce.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HWindForce.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LWindForce.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LWindForce.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LWindForce.Text;
            }
            // Appended after either branch, so the H and L labels show the same explanation under
            // their own caption.
            LBL_MouseHover.Text += "\n\nThis is the force that is applied to the dry area of the\nbuoy by the prevailing winds. (Newtons)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Same H or L selection as the wind force handler, for the tide force labels.
        /// </summary>
        private void LBL_Cydero2009_TideForce_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HTideForce))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HTideForce.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HTideForce.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HTideForce.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LTideForce.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LTideForce.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LTideForce.Text;
            }
            // Two line breaks are enough here because no picture is laid over this panel.
            LBL_MouseHover.Text += "\n\nThis is the force that is applied on the wet area of the\nbuoy by the tide. (Newtons)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Handles both chain force labels; any sender other than the H label is treated as the L
        /// label.
        /// </summary>
        private void LBL_Cydero2009_ChainForce_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HChainForce))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HChainForce.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HChainForce.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HChainForce.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LChainForce.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LChainForce.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LChainForce.Text;
            }
            // The description is shared by both labels, so only the caption line tells them apart.
            LBL_MouseHover.Text += "\n\nThis is the force that is applied on the suspended length of\nchain by the tide. (Newtons)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Handles both sinker force labels with the same pattern.
        /// </summary>
        private void LBL_Cydero2009_SinkerForce_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HSinkerForce))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HSinkerForce.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HSinkerForce.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HSinkerForce.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LSinkerForce.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LSinkerForce.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LSinkerForce.Text;
            }
            LBL_MouseHover.Text += "\n\nThis is the force that is applied on the sinker by the tide.\n(Newtons)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Handles both taut force labels; only the caption and position depend on which one fired.
        /// </summary>
        private void LBL_Cydero2009_TautForce_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HTautForce))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HTautForce.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HTautForce.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HTautForce.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LTautForce.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LTautForce.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LTautForce.Text;
            }
            LBL_MouseHover.Text += "\n\nThis is the lifting force that is applied on the sinker buy\nthe buoy. (Newtons)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Buoy-end proof load hover for both labels; its explanation matches the sinker-end one
        /// below except for which end of the chain it names.
        /// </summary>
        private void LBL_Cydero2009_ProofBuoy_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HProofBuoy))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HProofBuoy.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HProofBuoy.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HProofBuoy.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LProofBuoy.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LProofBuoy.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LProofBuoy.Text;
            }
            // The same safety factor note as the IALA2009 proof load text, worded for the buoy
            // end.
            LBL_MouseHover.Text += "\n\nThis is the expected force on the chain under the specified\noperational conditions at the buoy end of the chain. This\ncalculation includes the IALA specified safety factor of 5.\nIf this value is larger than the proof load of the selected\nchain then the chain is not strong enough. (Newtons)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Sinker-end counterpart of the proof load handler above.
        /// </summary>
        private void LBL_Cydero2009_ProofSinker_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HProofSinker))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HProofSinker.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HProofSinker.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HProofSinker.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LProofSinker.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LProofSinker.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LProofSinker.Text;
            }
            // Only the phrase about the sinker end differs from the buoy-end text; keep the two in
            // step if either is edited.
            LBL_MouseHover.Text += "\n\nThis is the expected force on the chain under the specified\noperational conditions at the sinker end of the chain. This\ncalculation includes the IALA specified safety factor of 5.\nIf this value is larger than the proof load of the selected\nchain then the chain is not strong enough. (Newtons)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Transitional chain length hover for both labels.
        /// </summary>
        private void LBL_Cydero2009_Length1_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HLength1))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HLength1.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HLength1.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HLength1.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LLength1.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LLength1.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LLength1.Text;
            }
            // Describes the value that the Length2 explanation below is compared against.
            LBL_MouseHover.Text += "\n\nThis is the transitional chain length. The transitional\nchain length is the minimum length of chain required to\nprovide a slack mooring under the specified operational\nconditions. (meters)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Maximum drop length hover for both labels.
        /// </summary>
        private void LBL_Cydero2009_Length2_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HLength2))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HLength2.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HLength2.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HLength2.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LLength2.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LLength2.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LLength2.Text;
            }
            // The text tells users to compare this value with the Length1 result; the code makes
            // no such comparison itself.
            LBL_MouseHover.Text += "\n\nThis is the maximum drop length of chain before the buoy\nsinks. If this length is less than the transitional length\nthen a slack mooring is not possible for this chain, buoy,\noperational condition combination. (meters)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Watch circle hover for both labels; its text is the shortest in this file.
        /// </summary>
        private void LBL_Cydero2009_Radius_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HRadius))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HRadius.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HRadius.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HRadius.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LRadius.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LRadius.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LRadius.Text;
            }
            LBL_MouseHover.Text += "\n\nThis is the radius of the watch circle. (meters)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Handles both tension labels; the value explained is an angle in degrees, not a force.
        /// </summary>
        private void LBL_Cydero2009_Tension_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HTension))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HTension.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HTension.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HTension.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LTension.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LTension.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LTension.Text;
            }
            // The angle is measured from straight down to the chain at the buoy's mooring point.
            LBL_MouseHover.Text += "\n\nThis is the angle between the gravity vector (Straight Down)\nand the chain attached to the mooring point of the buoy.\n(Degrees)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Listing hover for both labels; also an angle from straight down, but to the buoy's
        /// centerline instead of to the chain.
        /// </summary>
        private void LBL_Cydero2009_Listing_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HListing))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HListing.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HListing.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HListing.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LListing.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LListing.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LListing.Text;
            }
            LBL_MouseHover.Text += "\n\nThis is the angle between the gravity vector (Straight Down)\nand the centerline of the buoy. (Degrees)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Reserve buoyancy hover for both labels; the wording matches the IALA2009 buoyancy text
        /// but carries no picture.
        /// </summary>
        private void LBL_Cydero2009_Buoyancy_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HBuoyancy))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HBuoyancy.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HBuoyancy.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HBuoyancy.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LBuoyancy.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LBuoyancy.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LBuoyancy.Text;
            }
            LBL_MouseHover.Text += "\n\nThis is the reserve bouyancy of the buoy. This calculation\nincludes the immeresed mass of the suspended chain and the\nmass of the buoy. (meters³)";
            LBL_MouseHover.Visible = true;
        }

        /// <summary>
        /// Sinker mass hover for both labels; same wording as the IALA2009 mass text without the
        /// formula picture.
        /// </summary>
        private void LBL_Cydero2009_Sinker_MouseHover(object sender, EventArgs e)
        {
            if (sender.Equals(LBL_Cydero2009_HSinker))
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_HSinker.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_HSinker.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_HSinker.Text;
            }
            else
            {
                LBL_MouseHover.Location = new Point(LBL_Cydero2009_LSinker.Location.X + GRP_Cydero2009.Location.X - 2, LBL_Cydero2009_LSinker.Location.Y + GRP_Cydero2009.Location.Y - 2);
                LBL_MouseHover.Text = LBL_Cydero2009_LSinker.Text;
            }
            // Appended after the branch, so both labels get this explanation under their own
            // caption.
            LBL_MouseHover.Text += "\n\nThis is the minimum sinker mass required to counteract the\nlateral forces on the sinker. (kilograms)";
            LBL_MouseHover.Visible = true;
        }
        #endregion
    }
}
