using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValleyEditor
{
    /**
     * Dialog that asks the user for the details of a new pyramid:
     * its color and its number of chambers.
     */
    public partial class CreateNewLevel : Form
    {
        /**
         * The pyramid colors, in the order of the color list.
         */
        Color[] PyColors = new Color[] {
                    Color.SandyBrown, Color.Goldenrod,
                    Color.Sienna, Color.Firebrick,
                    Color.SteelBlue, Color.SeaGreen,
                    Color.Gray};

        /** True unless the user confirmed the new pyramid. */
        public bool Cancel = true;

        /** The color of the new pyramid. */
        public Color PyColor;

        /** The number of chambers of the new pyramid. */
        public byte ChamberCount;

        /**
         * Constructor of the new pyramid dialog.
         */
        public CreateNewLevel()
        {
            InitializeComponent();
            cboColor.SelectedIndex = 0;
        }

        /**
         * Event delegate : when the user confirms the new pyramid.
         * @param sender : raising control.
         * @param e : event delgate.
         */
        private void btnOK_Click(object sender, EventArgs e)
        {
            PyColor = PyColors[cboColor.SelectedIndex];
            ChamberCount = (byte)numChamberCount.Value;
            Cancel = false;
            this.Close();
        }
    }
}
