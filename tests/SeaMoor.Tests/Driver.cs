/*
 * Runs Form1 the way a user would, with no person at the screen. Start builds a form and clicks
 * the disclaimer's answer from a timer. The extension methods then reach Form1's controls, fields
 * and handlers by name through reflection, and raise the same protected Control event methods that
 * real input raises. Tests call Start first, then Fill or the single-step helpers in the setup's
 * step order, then Tick. Form1 keeps some state in static fields, so the assembly runs its tests
 * one at a time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Mooring_Calculator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SeaMoor.Tests
{
    // Drives Form1 as a user does: answers the disclaimer, then raises the events Form1 registered.
    static class Driver
    {
        /// <summary>
        /// Lets every lookup find a member whether or not it is public and whether or not it is
        /// static.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // A new Form1, as at a fresh program start, with the disclaimer answered by its button.
        public static Form1 Start(string answer)
        {
            // These static fields outlive each form, so they are set again before every new form
            // is built rather than keeping what an earlier test left.
            SetStatic("AcceptDisclaimer", true);
            SetStatic("Buoy_Index", -1);
            Button button = null;
            // The answer is clicked while the Form1 constructor is still running, so it has to
            // come from a timer. Every 50 ms it scans the top-level controls of each open form for
            // a button whose text, with '&' removed, equals the answer (so "&Yes" matches "Yes").
            // It stops before clicking, so it clicks once.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    foreach (Control c in open.Controls)
                        if (c is Button b && b.Text.Replace("&", "") == answer) button = b;
                if (button != null) { timer.Stop(); button.PerformClick(); }
            };
            timer.Start();
            var form = new Form1();
            // Disposed as soon as the constructor returns, so a timer that never found its button
            // cannot click into a later form.
            timer.Dispose();
            // After No the form comes back unshown, for a caller that runs it itself.
            if (answer == "Yes") form.Show();
            return form;
        }

        static void SetStatic(string name, object value) => typeof(Form1).GetField(name, Any).SetValue(null, value);

        public static T Get<T>(this Form1 form, string name) => (T)typeof(Form1).GetField(name, Any).GetValue(form);

        public static object Call(this Form1 form, string name, params object[] args) => typeof(Form1).GetMethod(name, Any).Invoke(form, args);

        public static void Raise(Control control, string method, EventArgs e) => typeof(Control).GetMethod(method, Any).Invoke(control, new object[] { e });

        // Types a whole value into a number box: its key-down filter, then its key-up handler.
        public static KeyEventArgs Type(this Form1 form, string box, string text, Keys key = Keys.D0)
        {
            var textBox = form.Get<TextBox>(box);
            var e = new KeyEventArgs(key);
            // The key-down args are returned so the filter's SuppressKeyPress can be read. When it
            // is set the text is left as it was, as a swallowed key would leave it; otherwise the
            // whole value goes in at once before key-up runs.
            Raise(textBox, "OnKeyDown", e);
            if (!e.SuppressKeyPress) textBox.Text = text;
            Raise(textBox, "OnKeyUp", new KeyEventArgs(key));
            return e;
        }

        // Fills the mooring setup in step order; a null value or index -1 leaves that step out.
        public static void Fill(this Form1 form, int buoy, string min, string max, int chain = -1, string wind = null, string water = null, string length = null, string sinker = null)
        {
            // Steps run in this order because each one enables the next. The closing Tick lets the
            // draw handler bring every panel up to date.
            if (buoy >= 0) form.Pick("CMB_Buoy", buoy);
            if (min != null) form.Type("TXT_WaterDepth_Min", min);
            if (max != null) form.Type("TXT_WaterDepth_Max", max);
            if (chain >= 0) form.Pick("CMB_Chain", chain);
            if (wind != null) form.Type("TXT_WindSpeed", wind);
            if (water != null) form.Type("TXT_WaterSpeed", water);
            if (length != null) form.Type("TXT_ChainLength", length);
            if (sinker != null) form.Type("TXT_SinkerMass", sinker);
            form.Tick();
        }

        public static void Pick(this Form1 form, string combo, int index) => form.Get<ComboBox>(combo).SelectedIndex = index;

        public static void Check(this Form1 form, string box, bool value) => form.Get<CheckBox>(box).Checked = value;

        public static void Hover(this Form1 form, string label) => Raise(form.Get<Label>(label), "OnMouseHover", EventArgs.Empty);

        public static string Text(this Form1 form, string label) => form.Get<Control>(label).Text;

        public static System.Drawing.Color Colour(this Form1 form, string label) => form.Get<Control>(label).ForeColor;

        public static T Field<T>(this Chain chain, string name) => (T)typeof(Chain).GetField(name, Any).GetValue(chain);

        // One tick of the draw timer, as the timer raises it.
        public static void Tick(this Form1 form) => form.Call("DrawTimer_Tick", form.Get<Timer>("DrawTimer"), EventArgs.Empty);
    }
}
