/*
 * Builds one Widget_Power per measurement index of the device handed to SetDevice, places them
 * left to right, and resizes this panel to hold them plus an "Update All" button underneath.
 * SetDevice discards any children from a previous device before building new ones, then triggers
 * an initial Measure. Measure calls each child's Measure in turn, showing "Updating..." on the
 * disabled button while it runs. The button is shown only when there are two or more measurements.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace WELRATRA {
    public class Widget_Powers : Widget_EMC {

        /// <summary>
        /// One child per measurement index; null when no device is set or the device reports zero
        /// measurements.
        /// </summary>
        protected Widget_Power[] myMeasurements;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonMeasure;

        public Widget_Powers()
            : base() {
            InitializeComponent();
            
            InitializeCommon();
        }

        public void InitializeCommon() {
            myMeasurements = null;

            Name = "Power";
        }

        /// <summary>
        /// Detaches the old children from Controls and drops the array so SetDevice can rebuild
        /// from scratch.
        /// </summary>
        private void RemoveMeasurements() {

            if (myMeasurements != null) {
                for (int i = 0; i < myMeasurements.Length; i++) {
                    if (Controls.Contains(myMeasurements[i])) {
                        Controls.Remove(myMeasurements[i]);
                        myMeasurements[i].Dispose();
                    }
                    myMeasurements[i] = null;
                }
            }
            myMeasurements = null;
        }

        public override void SetDevice(EMC_DEVICE lDevice) {

            // The base call runs first so that myDevice already refers to the new device when it
            // is checked below.
            base.SetDevice(lDevice);
            RemoveMeasurements();

            if ((myDevice != null) && (myDevice.num_of_measurements != 0)) {
                myMeasurements = new Widget_Power[myDevice.num_of_measurements];
                this.SuspendLayout();

                for (int i = 0; i < myDevice.num_of_measurements; i++) {
                    myMeasurements[i] = new Widget_Power();
                    myMeasurements[i].SetDevice(myDevice);
                    myMeasurements[i].SetMeasurement(i);
                    // Children sit 5 pixels apart; with a child width of 100, child 2 lands at x =
                    // 5 + 105 * 2 = 215.
                    myMeasurements[i].Location = new Point(5 + (myMeasurements[i].Size.Width + 5) * i, 0);
                    myMeasurements[i].Name = string.Format("myLoads_{0}", i);
                    myMeasurements[i].TabIndex = i;
                    Controls.Add(myMeasurements[i]);
                }

                // The extra 35 in height holds the 25-pixel button at y = child height + 5,
                // leaving a 5-pixel bottom margin.
                Size = new System.Drawing.Size(5 + (myMeasurements[0].Size.Width + 5) * myDevice.num_of_measurements,
                                               myMeasurements[0].Size.Height + 35);

                buttonMeasure.Location = new System.Drawing.Point(5, myMeasurements[0].Size.Height + 5);
                // With 2 children of width 100 the button is 205 wide, running from x = 5 to 210,
                // the right edge of the last child.
                buttonMeasure.Size = new Size((myMeasurements[0].Size.Width + 5) * myDevice.num_of_measurements - 5, 25);
                
                if (myDevice.num_of_measurements > 1) {
                    buttonMeasure.Show();
                }
                else {
                    buttonMeasure.Hide();
                }
                this.ResumeLayout(false);
                Measure();
            }
        }
        
        public void Measure() {
            if (myMeasurements != null) {
                buttonMeasure.Text = "Updating...";
                buttonMeasure.Enabled = false;
                // Repaints the button immediately, because the loop below runs on the UI thread
                // and would otherwise hold back the label change.
                buttonMeasure.Refresh();
                
                for (int i = 0; i < myMeasurements.Length; i++) {
                    if (myMeasurements[i] != null) {
                        myMeasurements[i].Measure();
                    }
                }
                buttonMeasure.Text = "Update All";
                buttonMeasure.Enabled = true;
            }
        }

        private void buttonMeasure_Click(object sender, EventArgs e) {
            if (buttonMeasure.Enabled) {
                Measure();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.buttonMeasure = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonMeasure
            // 
            this.buttonMeasure.Location = new System.Drawing.Point(29, 256);
            this.buttonMeasure.Name = "buttonMeasure";
            this.buttonMeasure.Size = new System.Drawing.Size(173, 25);
            this.buttonMeasure.TabIndex = 142;
            this.buttonMeasure.Text = "Update All";
            this.buttonMeasure.UseVisualStyleBackColor = true;
            this.buttonMeasure.Click += new System.EventHandler(this.buttonMeasure_Click);
            // 
            // Widget_Powers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.buttonMeasure);
            this.Name = "Widget_Powers";
            this.Size = new System.Drawing.Size(728, 342);
            this.ResumeLayout(false);
        }
    }
}
