/*
 * A fixed-size modal form that asks for a lower and upper limit in kHz and closes with OK (ERASE)
 * or Cancel. The caller sets X, Y, Antenna and Weather after construction and before showing the
 * form, because they are read only when the form loads. After the form closes, the caller reads
 * LowerLimit and UpperLimit from the spinners.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HFAUTO
{
    /// <summary>
    /// Asks for the frequency range, in kHz, of the external memory entries of an antenna and a
    /// weather condition that are to be erased. OK returns DialogResult.OK with the limits set.
    /// </summary>
    public class Dialog_EraseAntenna : Form
    {
        public int X { get; set; }
        public int Y { get; set; }
        public string Antenna { get; set; } = "";
        public string Weather { get; set; } = "";
        /// <summary>
        /// Read from the spinner at call time, so after ERASE it gives the value the user left
        /// there, truncated to int.
        /// </summary>
        public int LowerLimit { get { return (int)TW_LowerLimit.Value; } }
        public int UpperLimit { get { return (int)TW_UpperLimit.Value; } }

        private Label L_Antenna = new Label();
        private Label L_LowerLimit = new Label();
        private Label L_UpperLimit = new Label();
        private NumericUpDown TW_LowerLimit = new NumericUpDown();
        private NumericUpDown TW_UpperLimit = new NumericUpDown();
        private Button B_OK = new Button();
        private Button B_Cancel = new Button();

        public Dialog_EraseAntenna()
        {
            Text = "ERASE External Memory";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            // Manual placement is needed, or the Location set in the Load handler would be
            // overridden by automatic positioning.
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(300, 130);

            L_Antenna.SetBounds(10, 10, 280, 20);
            L_LowerLimit.SetBounds(10, 40, 150, 20);
            L_LowerLimit.Text = "Lower Limit (kHz)";
            L_UpperLimit.SetBounds(10, 65, 150, 20);
            L_UpperLimit.Text = "Upper Limit (kHz)";
            // Both limits share the range 0 to 60000 kHz; the two values are not compared with
            // each other.
            foreach (NumericUpDown theLimit in new[] { TW_LowerLimit, TW_UpperLimit })
            {
                theLimit.Minimum = 0;
                theLimit.Maximum = 60000;
            }
            TW_LowerLimit.SetBounds(170, 38, 120, 20);
            TW_UpperLimit.SetBounds(170, 63, 120, 20);
            B_OK.SetBounds(130, 95, 75, 25);
            B_OK.Text = "ERASE";
            // Setting DialogResult on the button makes a click close the modal form with that
            // result, with no click handler.
            B_OK.DialogResult = DialogResult.OK;
            B_Cancel.SetBounds(215, 95, 75, 25);
            B_Cancel.Text = "CANCEL";
            B_Cancel.DialogResult = DialogResult.Cancel;
            AcceptButton = B_OK;
            CancelButton = B_Cancel;

            Controls.AddRange(new Control[] { L_Antenna, L_LowerLimit, L_UpperLimit, TW_LowerLimit, TW_UpperLimit, B_OK, B_Cancel });
            // The Load handler runs after the caller has set the properties; in the constructor
            // they would still be 0 and "".
            Load += Dialog_EraseAntenna_Load;
        }

        private void Dialog_EraseAntenna_Load(object sender, EventArgs e)
        {
            // For example, X = 200 and Y = 150 put the form's top-left corner at screen point
            // (200, 150).
            Location = new Point(X, Y);
            L_Antenna.Text = string.Format("Antenna={0}  Weather={1}", Antenna, Weather);
        }
    }
}
