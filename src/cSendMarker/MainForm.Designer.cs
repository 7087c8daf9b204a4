namespace SendMarkerDemo
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.markerTextBox = new System.Windows.Forms.TextBox();
            this.topHeader = new System.Windows.Forms.GroupBox();
            this.sendMarkerWithTextButton = new System.Windows.Forms.Button();
            this.startSimulatingReturnKeyPressButton = new System.Windows.Forms.Button();
            this.simulateReturnKeyPressLabel = new System.Windows.Forms.Label();
            this.simulationTimer = new System.Windows.Forms.Timer(this.components);
            this.stopSimulatingReturnKeyPressButton = new System.Windows.Forms.Button();
            this.topHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // markerTextBox
            // 
            this.markerTextBox.Location = new System.Drawing.Point(6, 19);
            this.markerTextBox.Name = "markerTextBox";
            this.markerTextBox.Size = new System.Drawing.Size(200, 20);
            this.markerTextBox.TabIndex = 0;
            // 
            // topHeader
            // 
            this.topHeader.Controls.Add(this.sendMarkerWithTextButton);
            this.topHeader.Controls.Add(this.markerTextBox);
            this.topHeader.Location = new System.Drawing.Point(12, 12);
            this.topHeader.Name = "topHeader";
            this.topHeader.Size = new System.Drawing.Size(298, 52);
            this.topHeader.TabIndex = 1;
            this.topHeader.TabStop = false;
            this.topHeader.Text = "Send a marker with text";
            // 
            // sendMarkerWithTextButton
            // 
            this.sendMarkerWithTextButton.Location = new System.Drawing.Point(212, 17);
            this.sendMarkerWithTextButton.Name = "sendMarkerWithTextButton";
            this.sendMarkerWithTextButton.Size = new System.Drawing.Size(80, 23);
            this.sendMarkerWithTextButton.TabIndex = 1;
            this.sendMarkerWithTextButton.Text = "Send";
            this.sendMarkerWithTextButton.UseVisualStyleBackColor = true;
            this.sendMarkerWithTextButton.Click += new System.EventHandler(this.sendMarkerWithTextButton_Click);
            // 
            // startSimulatingReturnKeyPressButton
            // 
            this.startSimulatingReturnKeyPressButton.Location = new System.Drawing.Point(224, 81);
            this.startSimulatingReturnKeyPressButton.Name = "startSimulatingReturnKeyPressButton";
            this.startSimulatingReturnKeyPressButton.Size = new System.Drawing.Size(80, 23);
            this.startSimulatingReturnKeyPressButton.TabIndex = 2;
            this.startSimulatingReturnKeyPressButton.Text = "Start";
            this.startSimulatingReturnKeyPressButton.UseVisualStyleBackColor = true;
            this.startSimulatingReturnKeyPressButton.Click += new System.EventHandler(this.startSimulatingReturnKeyPressButton_Click);
            // 
            // simulateReturnKeyPressLabel
            // 
            this.simulateReturnKeyPressLabel.Location = new System.Drawing.Point(20, 81);
            this.simulateReturnKeyPressLabel.Name = "simulateReturnKeyPressLabel";
            this.simulateReturnKeyPressLabel.Size = new System.Drawing.Size(198, 52);
            this.simulateReturnKeyPressLabel.TabIndex = 3;
            this.simulateReturnKeyPressLabel.Text = "Press \"Start\" to start simulating return key presses. An enter is sent every 5 se" +
                "conds. Press \"Stop\" to stop simulating.";
            // 
            // simulationTimer
            // 
            this.simulationTimer.Interval = 5000;
            this.simulationTimer.Tick += new System.EventHandler(this.simulationTimer_Tick);
            // 
            // stopSimulatingReturnKeyPressButton
            // 
            this.stopSimulatingReturnKeyPressButton.Location = new System.Drawing.Point(224, 110);
            this.stopSimulatingReturnKeyPressButton.Name = "stopSimulatingReturnKeyPressButton";
            this.stopSimulatingReturnKeyPressButton.Size = new System.Drawing.Size(80, 23);
            this.stopSimulatingReturnKeyPressButton.TabIndex = 4;
            this.stopSimulatingReturnKeyPressButton.Text = "Stop";
            this.stopSimulatingReturnKeyPressButton.UseVisualStyleBackColor = true;
            this.stopSimulatingReturnKeyPressButton.Click += new System.EventHandler(this.stopSimulatingReturnKeyPressButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 153);
            this.Controls.Add(this.stopSimulatingReturnKeyPressButton);
            this.Controls.Add(this.simulateReturnKeyPressLabel);
            this.Controls.Add(this.startSimulatingReturnKeyPressButton);
            this.Controls.Add(this.topHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Send a marker to Alive demo";
            this.topHeader.ResumeLayout(false);
            this.topHeader.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox markerTextBox;
        private System.Windows.Forms.GroupBox topHeader;
        private System.Windows.Forms.Button sendMarkerWithTextButton;
        private System.Windows.Forms.Button startSimulatingReturnKeyPressButton;
        private System.Windows.Forms.Label simulateReturnKeyPressLabel;
        private System.Windows.Forms.Timer simulationTimer;
        private System.Windows.Forms.Button stopSimulatingReturnKeyPressButton;
    }
}
