/*
 * The Send button passes the text box contents to Impl.SendMarker. Start and Stop run a timer that
 * calls Impl.SimulateReturnKey on each tick, every 5000 ms as set in the designer.
 */
using System;
using System.Windows.Forms;

namespace SendMarkerDemo
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void sendMarkerWithTextButton_Click(object sender, EventArgs e)
        {
            Impl.SendMarker(markerTextBox.Text);
        }

        private void simulationTimer_Tick(object sender, EventArgs e)
        {
            Impl.SimulateReturnKey();
        }

        private void startSimulatingReturnKeyPressButton_Click(object sender, EventArgs e)
        {
            simulationTimer.Start();
        }

        private void stopSimulatingReturnKeyPressButton_Click(object sender, EventArgs e)
        {
            simulationTimer.Stop();
        }
    }
}
