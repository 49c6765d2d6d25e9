/*
 * Supplies the hover help popups for the result labels in the two IALA group boxes, plus three
 * float unit conversions. Each hover handler moves the shared LBL_MouseHover over the hovered
 * label and fills it with that label's text and an explanation. Most handlers also load an
 * embedded GIF into the shared PIC_MouseHover, place it inside the popup and raise it above the
 * popup. Every handler overwrites the popup's position and text, and the picture handlers
 * overwrite the image, so only one popup shows at a time. LBL_MouseHover_MouseLeave hides both
 * controls once the cursor is outside the popup's rectangle.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Mooring_Calculator {
    public partial class Form1 : Form {
        //General math functions
        public static float RadtoDeg(float Radians) { return Radians * 180.0F / (float)Math.PI; }
        /// <summary>
        /// Reverses the conversion on the line above: 180 degrees gives π, about 3.1416, while 90
        /// degrees gives about 1.5708. Math.PI is cast down to float, so results carry float
        /// precision only.
        /// </summary>
        public static float DegtoRad(float Degrees) { return Degrees * (float)Math.PI / 180.0F; }
        /// <summary>
        /// One knot is exactly 463/900 m/s, because a nautical mile is 1852 m and 1852/3600 reduces
        /// to 463/900. For example, 10 knots gives 4630/900 ≈ 5.144 m/s.
        /// </summary>
        public static float KTStoMPS(float Knots) { return Knots * 463.0F / 900.0F; }







        //Label mouse hover events
        private void LBL_MouseHover_MouseLeave(object sender, EventArgs e)
        {
            // The screen cursor position is shifted by the form's Location and fixed offsets of 4
            // and 30 pixels so it can be compared with the popup label's Location. For example,
            // with the form at X=100 and the label at X=50, a cursor at screen X=153 gives
            // 153-100-4=49, which is at or left of 50, so both popups hide.
            if (Control.MousePosition.X - this.Location.X - 4 <= LBL_MouseHover.Location.X) { LBL_MouseHover.Visible = false; PIC_MouseHover.Visible = false; }
            // Each of the four edge tests hides the popup on its own. The comparisons use <= and
            // >=, so a cursor lying exactly on an edge counts as outside. When the cursor is still
            // strictly inside the label rectangle, nothing changes. That includes the case where
            // the leave was raised by moving onto PIC_MouseHover, which sits over the label.
            if (Control.MousePosition.X - this.Location.X - 4 >= LBL_MouseHover.Location.X + LBL_MouseHover.Size.Width) { LBL_MouseHover.Visible = false; PIC_MouseHover.Visible = false; }
            // The vertical test uses an offset of 30 where the horizontal one uses 4. Changing
            // either offset shifts the rectangle in which the popup stays open.
            if (Control.MousePosition.Y - this.Location.Y - 30 <= LBL_MouseHover.Location.Y) { LBL_MouseHover.Visible = false; PIC_MouseHover.Visible = false; }
            if (Control.MousePosition.Y - this.Location.Y - 30 >= LBL_MouseHover.Location.Y + LBL_MouseHover.Size.Height) { LBL_MouseHover.Visible = false; PIC_MouseHover.Visible = false; }
        }
        /// <summary>
        /// Every picture-bearing hover handler below follows the same order: place the popup label,
        /// set its text, show it, then load, size, place, show and raise the picture. The picture
        /// step comes last because its position is computed from the popup's new Location, and for
        /// some handlers from its Size.
        /// </summary>
        private void LBL_IALA1998_WindForce_MouseHover(object sender, EventArgs e)
        {
            // The hovered label's Location is relative to GRP_IALA1998, so the group box's
            // Location is added. The extra -2 on each axis starts the popup two pixels up and
            // left, so it covers the original label.
            LBL_MouseHover.Location = new Point(LBL_IALA1998_WindForce.Location.X + GRP_IALA1998.Location.X - 2, LBL_IALA1998_WindForce.Location.Y + GRP_IALA1998.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA1998_WindForce.Text;
            // The newline characters after the title leave blank lines in the popup where the
            // picture is drawn. Here four newlines make room for a 30-pixel-high picture at offset
            // 20. A taller picture needs more newlines, or it will overlap the description.
            LBL_MouseHover.Text += "\n\n\n\nThis is the force that is applied to the dry area of the\nbuoy by the prevailing winds. (Newtons)";
            LBL_MouseHover.Visible = true;

            // GetManifestResourceStream returns null when no embedded resource has this exact
            // name. The full name, including the namespace prefix, must therefore match the
            // resource as built into the assembly.
            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA1998_WindForce.gif");
            // A Bitmap built straight from a stream needs that stream to stay open while the image
            // is in use. Copying it into a second Bitmap gives an image that no longer depends on
            // the stream, which is what allows the Close at the end of this handler.
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            // The picture box is given a fixed size for this image rather than sizing itself. If
            // the GIF is replaced, this Size has to be updated as well.
            PIC_MouseHover.Size = new Size(216, 30);
            // Top-anchored placement puts the picture 4 pixels in and 20 pixels down from the
            // popup's top-left corner, just under the first line of text.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 20);
            PIC_MouseHover.Visible = true;
            // BringToFront runs after both controls are visible. Without it, the picture could be
            // drawn behind LBL_MouseHover, which was just shown over the same area.
            PIC_MouseHover.BringToFront();
            // Closing the stream here is possible only because of the copied Bitmap made above.
            ImageStream.Close();
        }
        /// <summary>
        /// Tide-force popup. It mirrors the wind-force handler but uses its own text, its own image
        /// and a 243-pixel-wide picture box.
        /// </summary>
        private void LBL_IALA1998_TideForce_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA1998_TideForce.Location.X + GRP_IALA1998.Location.X - 2, LBL_IALA1998_TideForce.Location.Y + GRP_IALA1998.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA1998_TideForce.Text;
            LBL_MouseHover.Text += "\n\n\n\nThis is the force that is applied on the wet area of the\nbuoy by the tide. (Newtons)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA1998_TideForce.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(243, 30);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 20);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Tension-angle popup. Its picture is 41 pixels high instead of 30, so the text reserves
        /// one more blank line.
        /// </summary>
        private void LBL_IALA1998_TensionAngle_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA1998_TensionAngle.Location.X + GRP_IALA1998.Location.X - 2, LBL_IALA1998_TensionAngle.Location.Y + GRP_IALA1998.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA1998_TensionAngle.Text;
            // The five newlines before the description match the taller 41-pixel picture placed at
            // offset 20.
            LBL_MouseHover.Text += "\n\n\n\n\nThis is the angle between the gravity vector (straight down)\nand the chain attached to the mooring point of the buoy.\n(Degrees)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA1998_TensionAngle.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(110, 41);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 20);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Proof-load popup. Unlike the handlers above, it anchors the picture relative to the
        /// bottom of the popup rather than its top.
        /// </summary>
        private void LBL_IALA1998_ProofLoad_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA1998_ProofLoad.Location.X + GRP_IALA1998.Location.X - 2, LBL_IALA1998_ProofLoad.Location.Y + GRP_IALA1998.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA1998_ProofLoad.Text;
            LBL_MouseHover.Text += "\n\n\n\nThis is the expected force on the chain under the specified\noperational conditions. This calculation includes the IALA\nspecified safety factor of 5. If this value is larger than\nthe proof load of the selected chain then the chain is not\nstrong enough. (Newtons)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA1998_ProofLoad.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(131, 27);
            // The Y position counts up from the label's bottom edge, using
            // LBL_MouseHover.Size.Height as it stands after the new text is set. For example, a
            // 180-pixel-high popup with this 27-pixel picture puts the picture at 180-27-70 = 83
            // pixels below the popup's top. Changing the description's length or this 70 moves the
            // picture.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + LBL_MouseHover.Size.Height - PIC_MouseHover.Size.Height - 70);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Transitional-length popup for the 1998 group box. It places the picture from the bottom
        /// edge with a 56-pixel margin.
        /// </summary>
        private void LBL_IALA1998_Length1_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA1998_Length1.Location.X + GRP_IALA1998.Location.X - 2, LBL_IALA1998_Length1.Location.Y + GRP_IALA1998.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA1998_Length1.Text;
            LBL_MouseHover.Text += "\n\n\n\n\nThis is the transitional chain length. The transitional\nchain length is the minimum length of chain required to\nprovide a slack mooring under the specified operational\nconditions. (meters)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA1998_TransLength.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(127, 39);
            // Bottom-anchored like the proof-load picture, but it leaves 56 pixels below it. For
            // example, a 160-pixel-high popup and this 39-pixel picture give 160-39-56 = 65 pixels
            // from the top.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + LBL_MouseHover.Size.Height - PIC_MouseHover.Size.Height - 56);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Drop-length popup. Its text is meant to be read against the transitional length shown by
        /// the previous handler.
        /// </summary>
        private void LBL_IALA1998_Length2_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA1998_Length2.Location.X + GRP_IALA1998.Location.X - 2, LBL_IALA1998_Length2.Location.Y + GRP_IALA1998.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA1998_Length2.Text;
            LBL_MouseHover.Text += "\n\n\n\n\nThis is the maximum drop length of chain before the buoy\nsinks. If this length is less than the transitional length\nthen a slack mooring is not possible for this chain, buoy\nand operational condition combination. (meters)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA1998_DropLength.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(179, 41);
            // Uses the same 56-pixel bottom margin as the transitional-length picture, with a
            // 41-pixel-high image.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + LBL_MouseHover.Size.Height - PIC_MouseHover.Size.Height - 56);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Swing-radius popup. It has a short two-line description, so its bottom margin is only 28
        /// pixels.
        /// </summary>
        private void LBL_IALA1998_SwingRadius_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA1998_SwingRadius.Location.X + GRP_IALA1998.Location.X - 2, LBL_IALA1998_SwingRadius.Location.Y + GRP_IALA1998.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA1998_SwingRadius.Text;
            LBL_MouseHover.Text += "\n\n\n\nThis is the swing radius of the mooring or the radius of the\nwatch circle. (meters)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA1998_SwingRadius.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(113, 35);
            // The margin of 28 pixels is smaller than the other bottom-anchored cases because less
            // text sits below the picture. For example, a 100-pixel popup with this 35-pixel
            // picture puts the picture at 100-35-28 = 37.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + LBL_MouseHover.Size.Height - PIC_MouseHover.Size.Height - 28);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Wind-force popup for the 2009 group box. It offsets by GRP_IALA2009 but loads the
        /// IALA1998 wind-force resource, with the same text, size and offset as the 1998 handler.
        /// </summary>
        private void LBL_IALA2009_WindForce_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_WindForce.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_WindForce.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_WindForce.Text;
            LBL_MouseHover.Text += "\n\n\n\nThis is the force that is applied to the dry area of the\nbuoy by the prevailing winds. (Newtons)";
            LBL_MouseHover.Visible = true;

            // Both wind-force handlers read this one embedded image, so changing the resource
            // changes both popups.
            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA1998_WindForce.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(216, 30);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 20);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Tide-force popup for the 2009 group box. It likewise reuses the IALA1998 tide-force
        /// image and layout.
        /// </summary>
        private void LBL_IALA2009_TideForce_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TideForce.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TideForce.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TideForce.Text;
            LBL_MouseHover.Text += "\n\n\n\nThis is the force that is applied on the wet area of the\nbuoy by the tide. (Newtons)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA1998_TideForce.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(243, 30);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 20);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Transitional-length popup for the 2009 group box. It uses a taller 60-pixel picture
        /// placed 16 pixels down.
        /// </summary>
        private void LBL_IALA2009_TransLength_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TransLength.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TransLength.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TransLength.Text;
            // Six newlines reserve room for the 60-pixel picture. The description is wrapped into
            // shorter lines than in the 1998 version.
            LBL_MouseHover.Text += "\n\n\n\n\n\nThis is the transitional chain length. The\ntransitional chain length is the length of chain\nrequired to give zero vertical force on the\nsinker. This calculation has been perfomed for\nboth low and high tides. (meters)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_TransLength.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(167, 60);
            // The 2009 handlers mostly place the picture 16 pixels down rather than 20.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Text-only popup for the transitional section title. It sets no picture and leaves
        /// PIC_MouseHover as it is. With no picture space to reserve, the text uses two newlines.
        /// </summary>
        private void LBL_IALA2009_TransTitle_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TransTitle.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TransTitle.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TransTitle.Text;
            LBL_MouseHover.Text += "\n\nA Mooring is considered to be Transitional when\nthe vertical force on the sinker from the chain is\nequal to zero. The chain is not resting on the\nbottom of the sea, and it is not lifting the\nsinker.";
            LBL_MouseHover.Visible = true;
        }
        /// <summary>
        /// Combined horizontal-force popup. Its picture is only 23 pixels high, so the text
        /// reserves three newlines.
        /// </summary>
        private void LBL_IALA2009_TransHorozontal_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TransHorozontal.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TransHorozontal.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TransHorozontal.Text;
            LBL_MouseHover.Text += "\n\n\nThis is the combined horozontal force applied to\nthe buoy from both the wind and the tide.\n(Newtons)";
            LBL_MouseHover.Visible = true;

            // The slack horizontal-force handler loads this same resource with the same size and
            // offset.
            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_Horizontal.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(135, 23);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Text-only popup for the transitional vertical force. The slack vertical-force handler
        /// shows the same description.
        /// </summary>
        private void LBL_IALA2009_TransVertical_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TransVertical.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TransVertical.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TransVertical.Text;
            LBL_MouseHover.Text += "\n\nThis is the combined vertical force applied to the\nsinker from the buoy. For both slack and\ntransitional moorings this will be zero by\ndefinition. (Newtons)";
            LBL_MouseHover.Visible = true;
        }
        /// <summary>
        /// Proof-load popup for the transitional case. It is bottom-anchored like the 1998
        /// proof-load popup, but with a larger margin to suit its six wrapped description lines.
        /// </summary>
        private void LBL_IALA2009_TransProofLoad_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TransProofLoad.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TransProofLoad.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TransProofLoad.Text;
            LBL_MouseHover.Text += "\n\n\n\nThis is the expected force on the chain under the\nspecified operational conditions. This calculation\nincludes the IALA specified safety factor of 5. If\nthis value is larger than the proof load of the\nselected chain then the chain is not strong\nenough. (Newtons)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_ProofLoad.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(176, 25);
            // The margin of 84 pixels leaves room for the longer text below the picture. For
            // example, a 200-pixel popup with this 25-pixel picture puts the picture at 200-25-84
            // = 91 from the top.
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + LBL_MouseHover.Size.Height - PIC_MouseHover.Size.Height - 84);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Reserve-buoyancy popup for the transitional case. It is top-anchored at 20 pixels with a
        /// 46-pixel-high picture.
        /// </summary>
        private void LBL_IALA2009_TransBuoyancy_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TransBuoyancy.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TransBuoyancy.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TransBuoyancy.Text;
            // Five newlines match the 46-pixel picture. The slack buoyancy handler uses identical
            // text and the same image.
            LBL_MouseHover.Text += "\n\n\n\n\nThis is the reserve bouyancy of the buoy. This\ncalculation includes the immeresed mass of the\nsuspended chain and the mass of the\nbuoy. (meters³)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_Buoyancy.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(185, 46);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 20);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Watch-circle radius popup for the transitional case. Its picture is 65 pixels high, the
        /// tallest in this group, and is reserved with six newlines.
        /// </summary>
        private void LBL_IALA2009_TransRadius_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TransRadius.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TransRadius.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TransRadius.Text;
            LBL_MouseHover.Text += "\n\n\n\n\n\nThis is the swing radius or watch circle radius of the mooring.\nThe watch circle can be used to determine if the buoy has\nbroken free of its mooring. (meters)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_TransRadius.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(254, 65);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Sinker-mass popup for the transitional case, using a 55-pixel picture at offset 16.
        /// </summary>
        private void LBL_IALA2009_TransMass_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TransMass.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TransMass.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TransMass.Text;
            // The description wraps at roughly sixty characters, wider than most 2009 texts, so
            // the popup comes out wider. This suits the 267-pixel-wide picture.
            LBL_MouseHover.Text += "\n\n\n\n\n\nThis is the minimum sinker mass required to counteract the\nlateral forces on the sinker. This calculation has been\nperformed for both concrete and steel sinkers. (kilograms)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_SinkerMass.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(267, 55);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Hauling-capacity popup. Its 294-pixel picture is the widest among the transitional
        /// handlers.
        /// </summary>
        private void LBL_IALA2009_TransHaul_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_TransHaul.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_TransHaul.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_TransHaul.Text;
            LBL_MouseHover.Text += "\n\n\n\n\nThis is the minimum lifting or hauling capcaity of the recovery vessle\nrequired to lift the buiried sinker from the bottom of the sea.\n(kilograms)";
            LBL_MouseHover.Visible = true;

            // The five newlines before the description reserve space for this 50-pixel-high
            // picture at offset 16.
            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_Hauling.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(294, 50);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Text-only popup for the slack section title. Like the transitional title, it leaves
        /// PIC_MouseHover untouched.
        /// </summary>
        private void LBL_IALA2009_SlackTitle_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_SlackTitle.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_SlackTitle.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_SlackTitle.Text;
            LBL_MouseHover.Text += "\n\nA Mooring is considered to be Slack when the chain\nis resting on the bottom of the sea.";
            LBL_MouseHover.Visible = true;
        }
        /// <summary>
        /// Slack horizontal-force popup. It is identical to the transitional one apart from the
        /// hovered label used for position and title.
        /// </summary>
        private void LBL_IALA2009_SlackHorozontal_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_SlackHorozontal.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_SlackHorozontal.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_SlackHorozontal.Text;
            LBL_MouseHover.Text += "\n\n\nThis is the combined horozontal force applied to\nthe buoy from both the wind and the tide.\n(Newtons)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_Horizontal.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(135, 23);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Text-only popup for the slack vertical force, with the same description as the
        /// transitional vertical-force handler.
        /// </summary>
        private void LBL_IALA2009_SlackVertical_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_SlackVertical.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_SlackVertical.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_SlackVertical.Text;
            LBL_MouseHover.Text += "\n\nThis is the combined vertical force applied to the\nsinker from the buoy. For both slack and\ntransitional moorings this will be zero by\ndefinition. (Newtons)";
            LBL_MouseHover.Visible = true;
        }
        /// <summary>
        /// Slack proof-load popup. It shares its image, size and 84-pixel bottom margin with the
        /// transitional proof-load handler.
        /// </summary>
        private void LBL_IALA2009_SlackProofLoad_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_SlackProofLoad.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_SlackProofLoad.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_SlackProofLoad.Text;
            LBL_MouseHover.Text += "\n\n\n\nThis is the expected force on the chain under the\nspecified operational conditions. This calculation\nincludes the IALA specified safety factor of 5. If\nthis value is larger than the proof load of the\nselected chain then the chain is not strong\nenough. (Newtons)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_ProofLoad.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(176, 25);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + LBL_MouseHover.Size.Height - PIC_MouseHover.Size.Height - 84);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Slack reserve-buoyancy popup. Its layout is the same as the transitional buoyancy
        /// handler.
        /// </summary>
        private void LBL_IALA2009_SlackBuoyancy_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_SlackBuoyancy.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_SlackBuoyancy.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_SlackBuoyancy.Text;
            LBL_MouseHover.Text += "\n\n\n\n\nThis is the reserve bouyancy of the buoy. This\ncalculation includes the immeresed mass of the\nsuspended chain and the mass of the\nbuoy. (meters³)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_Buoyancy.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(185, 46);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 20);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Slack watch-circle radius popup. It loads a different image from the transitional radius
        /// handler and needs a much wider picture box.
        /// </summary>
        private void LBL_IALA2009_SlackRadius_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_SlackRadius.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_SlackRadius.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_SlackRadius.Text;
            // The first description line is not wrapped, which makes the popup wide enough for the
            // 427-pixel picture set below.
            LBL_MouseHover.Text += "\n\n\n\n\n\nThis is the swing radius or watch circle radius of the mooring. The watch circle can be used\nto determine if the buoy has broken free of its mooring. (meters)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_SwingRadius.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            // This picture box is 427 pixels wide, the widest in the file, so the popup's width
            // depends on the long unwrapped text line above.
            PIC_MouseHover.Size = new Size(427, 60);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 16);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
        /// <summary>
        /// Slack sinker-mass popup. Its 45-pixel picture is placed at offset 20 and reserved with
        /// five newlines.
        /// </summary>
        private void LBL_IALA2009_SlackMass_MouseHover(object sender, EventArgs e)
        {
            LBL_MouseHover.Location = new Point(LBL_IALA2009_SlackMass.Location.X + GRP_IALA2009.Location.X - 2, LBL_IALA2009_SlackMass.Location.Y + GRP_IALA2009.Location.Y - 2);
            LBL_MouseHover.Text = LBL_IALA2009_SlackMass.Text;
            // The text tells the user how to read a negative result: the grounded chain alone is
            // heavy enough to act as the sinker.
            LBL_MouseHover.Text += "\n\n\n\n\nThis is the minimum sinker mass required to counteract\nthe lateral forces on the sinker. If this value is negative\nit means the ground length of chain has sufficent mass\nto act as the sinker. (kilograms)";
            LBL_MouseHover.Visible = true;

            Stream ImageStream = GetType().Assembly.GetManifestResourceStream("MooringCalculator.Resources.IALA2009_SlackMass.gif");
            PIC_MouseHover.Image = new Bitmap(new Bitmap(ImageStream));
            PIC_MouseHover.Size = new Size(213, 45);
            PIC_MouseHover.Location = new Point(LBL_MouseHover.Location.X + 4, LBL_MouseHover.Location.Y + 20);
            PIC_MouseHover.Visible = true;
            PIC_MouseHover.BringToFront();
            ImageStream.Close();
        }
    }
}
