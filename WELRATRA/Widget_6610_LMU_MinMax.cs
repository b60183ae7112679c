/*
 * Drives six min/max monitor slots on the device through myDevice register reads and writes. Each
 * slot uses three registers: an address register (375, 378, up to 390), a minimum register (339
 * upward) and a maximum register (357 upward), and each series steps by three per slot. Set
 * buttons parse the hex address box into the address register, and Get buttons read the two
 * extremes and format them according to the slot's combo box. GetScale turns a combo index into a
 * multiplier. The fields are scratch values that every slot shares and overwrites on each call, so
 * nothing carries over between clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELRATRA
{
    public class Widget_6610_LMU_MinMax : Widget_EMC
    {
        /// <summary>
        /// Holds the last address read or written. Every GetAddrN and SetAddrN shares it, so its
        /// value only means something within one call.
        /// </summary>
        uint Addr;
        /// <summary>
        /// Min and Max receive the raw register words read in GetMMN and keep the last slot's
        /// values until the next read.
        /// </summary>
        uint Min;
        uint Max;
        /// <summary>
        /// Set only on the scaled branch of GetMMN. The unsigned and signed branches leave the
        /// previous value in place.
        /// </summary>
        double ScaleFactor;


        /// <summary>
        /// InitializeComponent must run first. It creates the controls, fills the combo boxes and
        /// sets Name to the type name, which the next line then replaces with the display name.
        /// </summary>
        public Widget_6610_LMU_MinMax()
        {
            InitializeComponent();
            Name = "Min/Max";

            // Index 0 (UInt) is the default view. Setting it only works because
            // InitializeComponent has already added the ten items.
            comboBoxScale1.SelectedIndex = 0;
            comboBoxScale2.SelectedIndex = 0;
            comboBoxScale3.SelectedIndex = 0;
            comboBoxScale4.SelectedIndex = 0;
            comboBoxScale5.SelectedIndex = 0;
            comboBoxScale6.SelectedIndex = 0;
        }



        /// <summary>
        /// Each Set button writes only its own slot's address and reads nothing back, so the box
        /// keeps the typed text rather than the device's value.
        /// </summary>
        private void buttonSet1_Click(object sender, EventArgs e)
        {
            SetAddr1();
        }

        private void buttonSet2_Click(object sender, EventArgs e)
        {
            SetAddr2();
        }

        private void buttonSet3_Click(object sender, EventArgs e)
        {
            SetAddr3();
        }

        private void buttonSet4_Click(object sender, EventArgs e)
        {
            SetAddr4();
        }

        private void buttonSet5_Click(object sender, EventArgs e)
        {
            SetAddr5();
        }

        private void buttonSet6_Click(object sender, EventArgs e)
        {
            SetAddr6();
        }

        /// <summary>
        /// Each Get button refreshes only its slot's extremes, not its address box.
        /// </summary>
        private void buttonGet1_Click(object sender, EventArgs e)
        {
            GetMM1();
        } 

        private void buttonGet2_Click(object sender, EventArgs e)
        {
            GetMM2();
        }

        private void buttonGet3_Click(object sender, EventArgs e)
        {
            GetMM3();
        }

        private void buttonGet4_Click(object sender, EventArgs e)
        {
            GetMM4();
        }

        private void buttonGet5_Click(object sender, EventArgs e)
        {
            GetMM5();
        }

        private void buttonGet6_Click(object sender, EventArgs e)
        {
            GetMM6();
        }

        /// <summary>
        /// Reads all six address registers into their boxes without touching the extremes.
        /// </summary>
        private void buttonGetAllAddr_Click(object sender, EventArgs e)
        {
            GetAddr1();
            GetAddr2();
            GetAddr3();
            GetAddr4();
            GetAddr5();
            GetAddr6();
        }

        /// <summary>
        /// Reads all twelve extremes first and then refreshes all six address boxes, so every
        /// visible field is updated in one click.
        /// </summary>
        private void buttonGetAllMinMax_Click(object sender, EventArgs e)
        {
            GetMM1();
            GetMM2();
            GetMM3();
            GetMM4();
            GetMM5();
            GetMM6();
            GetAddr1();
            GetAddr2();
            GetAddr3();
            GetAddr4();
            GetAddr5();
            GetAddr6();
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Read-modify-write: reading 108 first preserves its other bits, and the OR with 0x01
            // sets only bit 0. If bit 0 is already set, the same value is written back.
            uint Temp = 0;
            myDevice.GetRegister(108, ref Temp);
            Temp = (uint)(Temp | 0x01);
            myDevice.SetRegister(108, Temp);
            // The displays are zeroed locally without reading the device back, so they show 0
            // whatever the registers hold until the next Get.
            textBoxMin1.Text = "0";
            textBoxMin2.Text = "0";
            textBoxMin3.Text = "0";
            textBoxMin4.Text = "0";
            textBoxMin5.Text = "0";
            textBoxMin6.Text = "0";
            textBoxMax1.Text = "0";
            textBoxMax2.Text = "0";
            textBoxMax3.Text = "0";
            textBoxMax4.Text = "0";
            textBoxMax5.Text = "0";
            textBoxMax6.Text = "0";

        }

        /// <summary>
        /// {0:X} prints upper-case hex without a prefix. For example, 0x1A3 shows as 1A3, which
        /// matches the 0x label and the base-16 parse in SetAddr1.
        /// </summary>
        private void GetAddr1()
        {
            myDevice.GetRegister(375, ref Addr);
            textBoxAddr1.Text = string.Format("{0:X}", Addr);
        }

        private void GetAddr2()
        {
            myDevice.GetRegister(378, ref Addr);
            textBoxAddr2.Text = string.Format("{0:X}", Addr);
        }

        private void GetAddr3()
        {
            myDevice.GetRegister(381, ref Addr);
            textBoxAddr3.Text = string.Format("{0:X}", Addr);
        }

        private void GetAddr4()
        {
            myDevice.GetRegister(384, ref Addr);
            textBoxAddr4.Text = string.Format("{0:X}", Addr);
        }

        private void GetAddr5()
        {
            myDevice.GetRegister(387, ref Addr);
            textBoxAddr5.Text = string.Format("{0:X}", Addr);
        }

        private void GetAddr6()
        {
            myDevice.GetRegister(390, ref Addr);
            textBoxAddr6.Text = string.Format("{0:X}", Addr);
        }

        /// <summary>
        /// Convert.ToUInt32 with base 16 throws FormatException on non-hex text and
        /// OverflowException above FFFFFFFF. Either way the exception leaves before SetRegister
        /// runs, so the device is not written.
        /// </summary>
        private void SetAddr1()
        {
            Addr = Convert.ToUInt32(textBoxAddr1.Text, 16);
            myDevice.SetRegister(375, Addr);
        }

        private void SetAddr2()
        {
            Addr = Convert.ToUInt32(textBoxAddr2.Text, 16);
            myDevice.SetRegister(378, Addr);
        }

        private void SetAddr3()
        {
            Addr = Convert.ToUInt32(textBoxAddr3.Text, 16);
            myDevice.SetRegister(381, Addr);
        }

        private void SetAddr4()
        {
            Addr = Convert.ToUInt32(textBoxAddr4.Text, 16);
            myDevice.SetRegister(384, Addr);
        }

        private void SetAddr5()
        {
            Addr = Convert.ToUInt32(textBoxAddr5.Text, 16);
            myDevice.SetRegister(387, Addr);
        }

        private void SetAddr6()
        {
            Addr = Convert.ToUInt32(textBoxAddr6.Text, 16);
            myDevice.SetRegister(390, Addr);
        }

        /// <summary>
        /// Shows the same two words in one of three ways. Index 0 prints them unsigned, and index 1
        /// prints SignExtend24's result cast to int. Every other index multiplies that signed value
        /// by GetScale and rounds to 9 decimal places. For example, a signed value of -2000 with a
        /// scale of 0.0005 shows -1.
        /// </summary>
        private void GetMM1()
        {
            myDevice.GetRegister(339, ref Min);
            myDevice.GetRegister(357, ref Max);

            if (comboBoxScale1.SelectedIndex == 0) // unsigned: do nothing
            {
                textBoxMin1.Text = Min.ToString();
                textBoxMax1.Text = Max.ToString();
            }
            else if (comboBoxScale1.SelectedIndex == 1) // signed 
            {
                textBoxMin1.Text = ((int)myDevice.SignExtend24(Min)).ToString();
                textBoxMax1.Text = ((int)myDevice.SignExtend24(Max)).ToString();
            }
            else
            {
                // Indices 2 to 9 pick a device scale. An index of -1 (no item selected) also lands
                // here, and GetScale returns 1.0 for it, so the signed value shows unscaled.
                ScaleFactor = GetScale(comboBoxScale1.SelectedIndex);

                // Rounding caps the shown value at 9 decimal places. For example, a signed value
                // of 1 with a scale of 0.0000000001234 gives 1.234E-10, which rounds to 0 and
                // shows as 0.
                textBoxMin1.Text = Math.Round(((int)myDevice.SignExtend24(Min) * ScaleFactor), 9).ToString();
                textBoxMax1.Text = Math.Round(((int)myDevice.SignExtend24(Max) * ScaleFactor), 9).ToString();
            }

        }

        /// <summary>
        /// Same steps as GetMM1 for slot 2, reading 342 and 360 into the slot 2 boxes under
        /// comboBoxScale2.
        /// </summary>
        private void GetMM2()
        {
            myDevice.GetRegister(342, ref Min);
            myDevice.GetRegister(360, ref Max);

            if (comboBoxScale2.SelectedIndex == 0) // unsigned
            {
                textBoxMin2.Text = Min.ToString();
                textBoxMax2.Text = Max.ToString();
            }
            else if (comboBoxScale2.SelectedIndex == 1) // signed
            {
                textBoxMin2.Text = ((int)myDevice.SignExtend24(Min)).ToString();
                textBoxMax2.Text = ((int)myDevice.SignExtend24(Max)).ToString();
            }
            else
            {
                ScaleFactor = GetScale(comboBoxScale2.SelectedIndex);

                textBoxMin2.Text = Math.Round(((int)myDevice.SignExtend24(Min) * ScaleFactor), 9).ToString();
                textBoxMax2.Text = Math.Round(((int)myDevice.SignExtend24(Max) * ScaleFactor), 9).ToString();
            }

        }

        /// <summary>
        /// Slot 3 reads 345 and 363, keeping the three-register step from slot 2.
        /// </summary>
        private void GetMM3()
        {
            myDevice.GetRegister(345, ref Min);
            myDevice.GetRegister(363, ref Max);

            if (comboBoxScale3.SelectedIndex == 0) // unsigned
            {
                textBoxMin3.Text = Min.ToString();
                textBoxMax3.Text = Max.ToString();
            }
            else if (comboBoxScale3.SelectedIndex == 1) // signed
            {
                textBoxMin3.Text = ((int)myDevice.SignExtend24(Min)).ToString();
                textBoxMax3.Text = ((int)myDevice.SignExtend24(Max)).ToString();
            }
            else
            {        
                ScaleFactor = GetScale(comboBoxScale3.SelectedIndex);

                textBoxMin3.Text = Math.Round(((int)myDevice.SignExtend24(Min) * ScaleFactor), 9).ToString();
                textBoxMax3.Text = Math.Round(((int)myDevice.SignExtend24(Max) * ScaleFactor), 9).ToString();
            }

        }

        /// <summary>
        /// Slot 4 reads 348 and 366.
        /// </summary>
        private void GetMM4()
        {
            myDevice.GetRegister(348, ref Min);
            myDevice.GetRegister(366, ref Max);

            if (comboBoxScale4.SelectedIndex == 0) // unsigned
            {
                textBoxMin4.Text = Min.ToString();
                textBoxMax4.Text = Max.ToString();
            }
            else if (comboBoxScale4.SelectedIndex == 1) // signed
            {
                textBoxMin4.Text = ((int)myDevice.SignExtend24(Min)).ToString();
                textBoxMax4.Text = ((int)myDevice.SignExtend24(Max)).ToString();
            }
            else
            {
                ScaleFactor = GetScale(comboBoxScale4.SelectedIndex);

                textBoxMin4.Text = Math.Round(((int)myDevice.SignExtend24(Min) * ScaleFactor), 9).ToString();
                textBoxMax4.Text = Math.Round(((int)myDevice.SignExtend24(Max) * ScaleFactor), 9).ToString();
            }

        }

        /// <summary>
        /// Slot 5 reads 351 and 369.
        /// </summary>
        private void GetMM5()
        {
            myDevice.GetRegister(351, ref Min);
            myDevice.GetRegister(369, ref Max);

            if (comboBoxScale5.SelectedIndex == 0) // unsigned
            {
                textBoxMin5.Text = Min.ToString();
                textBoxMax5.Text = Max.ToString();
            }
            else if (comboBoxScale5.SelectedIndex == 1) // signed
            {
                textBoxMin5.Text = ((int)myDevice.SignExtend24(Min)).ToString();
                textBoxMax5.Text = ((int)myDevice.SignExtend24(Max)).ToString();
            }
            else
            {
                ScaleFactor = GetScale(comboBoxScale5.SelectedIndex);

                textBoxMin5.Text = Math.Round(((int)myDevice.SignExtend24(Min) * ScaleFactor), 9).ToString();
                textBoxMax5.Text = Math.Round(((int)myDevice.SignExtend24(Max) * ScaleFactor), 9).ToString();
            }

        }

        /// <summary>
        /// Slot 6 reads 354 and 372, the last registers in both series.
        /// </summary>
        private void GetMM6()
        {
            myDevice.GetRegister(354, ref Min);
            myDevice.GetRegister(372, ref Max);

            if (comboBoxScale6.SelectedIndex == 0) // unsigned
            {
                textBoxMin6.Text = Min.ToString();
                textBoxMax6.Text = Max.ToString();
            }
            else if (comboBoxScale6.SelectedIndex == 1) // signed
            {
                textBoxMin6.Text = ((int)myDevice.SignExtend24(Min)).ToString();
                textBoxMax6.Text = ((int)myDevice.SignExtend24(Max)).ToString();
            }
            else
            {
                ScaleFactor = GetScale(comboBoxScale6.SelectedIndex);

                textBoxMin6.Text = Math.Round(((int)myDevice.SignExtend24(Min) * ScaleFactor), 9).ToString();
                textBoxMax6.Text = Math.Round(((int)myDevice.SignExtend24(Max) * ScaleFactor), 9).ToString();
            }

        }

        /// <summary>
        /// Maps a combo index to a multiplier. Indices 2 to 9 ask the device for the matching
        /// scale, with 7 lining up with the W-Hr item. Indices 0, 1 and any other value, including
        /// -1, return 1.0. The indices must stay in step with the item order in
        /// InitializeComponent, or a unit label will apply the wrong scale.
        /// </summary>
        private double GetScale(int SelIndex)
        {
            double Scale = 0;

            if (SelIndex == 0) // UInt
            {
                Scale = 1.0;
            }
            else if (SelIndex == 1) // Int
            {
                Scale = 1.0;
            }
            else if (SelIndex == 2) // V
            {
                Scale = myDevice.GetVSCALE();
            }
            else if (SelIndex == 3) // A
            {
                Scale = myDevice.GetISCALE();
            }
            else if (SelIndex == 4) // W,VA,VAR
            {
                Scale = myDevice.GetPSCALE();
            }
            else if (SelIndex == 5) //Hz
            {
                Scale = myDevice.GetLFSCALE();
            }
            else if (SelIndex == 6) // Degree
            {
                Scale = myDevice.GetPHSCALE();
            }
            else if (SelIndex == 7)
            {
                Scale = myDevice.GetESCALE();
            }
            else if (SelIndex == 8) // CF
            {
                Scale = myDevice.GetCFSCALE();
            }
            else if (SelIndex == 9) // PF
            {
                Scale = myDevice.GetPFSCALE();
            }
            else //default which is unsigned
            {
                Scale = 1.0;
            }

            return Scale;
        }

		/// <summary>
		/// Never assigned after this line, so the null check in Dispose skips it and only the base
		/// disposal runs.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the container only on an explicit Dispose, not from a finalizer, then lets the
		/// base class dispose the child controls.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates the controls and wires each button's Click to its handler. The Min and Max boxes
		/// are read-only and skip tab stops, while the Addr boxes stay editable for SetAddrN. Each
		/// combo box gets the same ten items, in the order GetScale's indices assume.
		/// </summary>
		private void InitializeComponent() {
			this.buttonGetAllMinMax = new System.Windows.Forms.Button();
			this.buttonGetAllAddr = new System.Windows.Forms.Button();
			this.buttonReset = new System.Windows.Forms.Button();
			this.buttonSet6 = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxAddr6 = new System.Windows.Forms.TextBox();
			this.textBoxMax6 = new System.Windows.Forms.TextBox();
			this.buttonGet6 = new System.Windows.Forms.Button();
			this.textBoxMin6 = new System.Windows.Forms.TextBox();
			this.buttonSet5 = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxAddr5 = new System.Windows.Forms.TextBox();
			this.textBoxMax5 = new System.Windows.Forms.TextBox();
			this.buttonGet5 = new System.Windows.Forms.Button();
			this.textBoxMin5 = new System.Windows.Forms.TextBox();
			this.buttonSet4 = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxAddr4 = new System.Windows.Forms.TextBox();
			this.textBoxMax4 = new System.Windows.Forms.TextBox();
			this.buttonGet4 = new System.Windows.Forms.Button();
			this.textBoxMin4 = new System.Windows.Forms.TextBox();
			this.buttonSet3 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxAddr3 = new System.Windows.Forms.TextBox();
			this.textBoxMax3 = new System.Windows.Forms.TextBox();
			this.buttonGet3 = new System.Windows.Forms.Button();
			this.textBoxMin3 = new System.Windows.Forms.TextBox();
			this.buttonSet2 = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxAddr2 = new System.Windows.Forms.TextBox();
			this.textBoxMax2 = new System.Windows.Forms.TextBox();
			this.buttonGet2 = new System.Windows.Forms.Button();
			this.textBoxMin2 = new System.Windows.Forms.TextBox();
			this.buttonSet1 = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxAddr1 = new System.Windows.Forms.TextBox();
			this.textBoxMax1 = new System.Windows.Forms.TextBox();
			this.buttonGet1 = new System.Windows.Forms.Button();
			this.textBoxMin1 = new System.Windows.Forms.TextBox();
			this.comboBoxScale1 = new System.Windows.Forms.ComboBox();
			this.comboBoxScale2 = new System.Windows.Forms.ComboBox();
			this.comboBoxScale3 = new System.Windows.Forms.ComboBox();
			this.comboBoxScale4 = new System.Windows.Forms.ComboBox();
			this.comboBoxScale5 = new System.Windows.Forms.ComboBox();
			this.comboBoxScale6 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// buttonGetAllMinMax
			// 
			this.buttonGetAllMinMax.Location = new System.Drawing.Point(145, 191);
			this.buttonGetAllMinMax.Name = "buttonGetAllMinMax";
			this.buttonGetAllMinMax.Size = new System.Drawing.Size(358, 23);
			this.buttonGetAllMinMax.TabIndex = 1025;
			this.buttonGetAllMinMax.Text = "Get All Min/Max";
			this.buttonGetAllMinMax.UseVisualStyleBackColor = true;
			this.buttonGetAllMinMax.Click += new System.EventHandler(this.buttonGetAllMinMax_Click);
			// 
			// buttonGetAllAddr
			// 
			this.buttonGetAllAddr.Location = new System.Drawing.Point(6, 191);
			this.buttonGetAllAddr.Name = "buttonGetAllAddr";
			this.buttonGetAllAddr.Size = new System.Drawing.Size(133, 23);
			this.buttonGetAllAddr.TabIndex = 1024;
			this.buttonGetAllAddr.Text = "Get All Addr";
			this.buttonGetAllAddr.UseVisualStyleBackColor = true;
			this.buttonGetAllAddr.Click += new System.EventHandler(this.buttonGetAllAddr_Click);
			// 
			// buttonReset
			// 
			this.buttonReset.Location = new System.Drawing.Point(511, 19);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(55, 195);
			this.buttonReset.TabIndex = 1026;
			this.buttonReset.Text = "Reset";
			this.buttonReset.UseVisualStyleBackColor = true;
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// buttonSet6
			// 
			this.buttonSet6.Location = new System.Drawing.Point(84, 163);
			this.buttonSet6.Name = "buttonSet6";
			this.buttonSet6.Size = new System.Drawing.Size(55, 23);
			this.buttonSet6.TabIndex = 1021;
			this.buttonSet6.Text = "Set";
			this.buttonSet6.UseVisualStyleBackColor = true;
			this.buttonSet6.Click += new System.EventHandler(this.buttonSet6_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(3, 168);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(18, 13);
			this.label9.TabIndex = 167;
			this.label9.Text = "0x";
			// 
			// textBoxAddr6
			// 
			this.textBoxAddr6.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxAddr6.Location = new System.Drawing.Point(23, 165);
			this.textBoxAddr6.Name = "textBoxAddr6";
			this.textBoxAddr6.Size = new System.Drawing.Size(55, 20);
			this.textBoxAddr6.TabIndex = 1020;
			this.textBoxAddr6.Text = "0";
			this.textBoxAddr6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxMax6
			// 
			this.textBoxMax6.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMax6.Location = new System.Drawing.Point(253, 165);
			this.textBoxMax6.Name = "textBoxMax6";
			this.textBoxMax6.ReadOnly = true;
			this.textBoxMax6.Size = new System.Drawing.Size(100, 20);
			this.textBoxMax6.TabIndex = 165;
			this.textBoxMax6.TabStop = false;
			this.textBoxMax6.Text = "0";
			this.textBoxMax6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGet6
			// 
			this.buttonGet6.Location = new System.Drawing.Point(448, 163);
			this.buttonGet6.Name = "buttonGet6";
			this.buttonGet6.Size = new System.Drawing.Size(55, 23);
			this.buttonGet6.TabIndex = 1023;
			this.buttonGet6.Text = "Get";
			this.buttonGet6.UseVisualStyleBackColor = true;
			this.buttonGet6.Click += new System.EventHandler(this.buttonGet6_Click);
			// 
			// textBoxMin6
			// 
			this.textBoxMin6.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMin6.Location = new System.Drawing.Point(145, 165);
			this.textBoxMin6.Name = "textBoxMin6";
			this.textBoxMin6.ReadOnly = true;
			this.textBoxMin6.Size = new System.Drawing.Size(100, 20);
			this.textBoxMin6.TabIndex = 163;
			this.textBoxMin6.TabStop = false;
			this.textBoxMin6.Text = "0";
			this.textBoxMin6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonSet5
			// 
			this.buttonSet5.Location = new System.Drawing.Point(84, 134);
			this.buttonSet5.Name = "buttonSet5";
			this.buttonSet5.Size = new System.Drawing.Size(55, 23);
			this.buttonSet5.TabIndex = 1017;
			this.buttonSet5.Text = "Set";
			this.buttonSet5.UseVisualStyleBackColor = true;
			this.buttonSet5.Click += new System.EventHandler(this.buttonSet5_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 139);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(18, 13);
			this.label8.TabIndex = 161;
			this.label8.Text = "0x";
			// 
			// textBoxAddr5
			// 
			this.textBoxAddr5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxAddr5.Location = new System.Drawing.Point(23, 136);
			this.textBoxAddr5.Name = "textBoxAddr5";
			this.textBoxAddr5.Size = new System.Drawing.Size(55, 20);
			this.textBoxAddr5.TabIndex = 1016;
			this.textBoxAddr5.Text = "0";
			this.textBoxAddr5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxMax5
			// 
			this.textBoxMax5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMax5.Location = new System.Drawing.Point(253, 136);
			this.textBoxMax5.Name = "textBoxMax5";
			this.textBoxMax5.ReadOnly = true;
			this.textBoxMax5.Size = new System.Drawing.Size(100, 20);
			this.textBoxMax5.TabIndex = 159;
			this.textBoxMax5.TabStop = false;
			this.textBoxMax5.Text = "0";
			this.textBoxMax5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGet5
			// 
			this.buttonGet5.Location = new System.Drawing.Point(448, 134);
			this.buttonGet5.Name = "buttonGet5";
			this.buttonGet5.Size = new System.Drawing.Size(55, 23);
			this.buttonGet5.TabIndex = 1019;
			this.buttonGet5.Text = "Get";
			this.buttonGet5.UseVisualStyleBackColor = true;
			this.buttonGet5.Click += new System.EventHandler(this.buttonGet5_Click);
			// 
			// textBoxMin5
			// 
			this.textBoxMin5.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMin5.Location = new System.Drawing.Point(145, 136);
			this.textBoxMin5.Name = "textBoxMin5";
			this.textBoxMin5.ReadOnly = true;
			this.textBoxMin5.Size = new System.Drawing.Size(100, 20);
			this.textBoxMin5.TabIndex = 157;
			this.textBoxMin5.TabStop = false;
			this.textBoxMin5.Text = "0";
			this.textBoxMin5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonSet4
			// 
			this.buttonSet4.Location = new System.Drawing.Point(84, 105);
			this.buttonSet4.Name = "buttonSet4";
			this.buttonSet4.Size = new System.Drawing.Size(55, 23);
			this.buttonSet4.TabIndex = 1013;
			this.buttonSet4.Text = "Set";
			this.buttonSet4.UseVisualStyleBackColor = true;
			this.buttonSet4.Click += new System.EventHandler(this.buttonSet4_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 110);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(18, 13);
			this.label7.TabIndex = 155;
			this.label7.Text = "0x";
			// 
			// textBoxAddr4
			// 
			this.textBoxAddr4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxAddr4.Location = new System.Drawing.Point(23, 107);
			this.textBoxAddr4.Name = "textBoxAddr4";
			this.textBoxAddr4.Size = new System.Drawing.Size(55, 20);
			this.textBoxAddr4.TabIndex = 1012;
			this.textBoxAddr4.Text = "0";
			this.textBoxAddr4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxMax4
			// 
			this.textBoxMax4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMax4.Location = new System.Drawing.Point(253, 107);
			this.textBoxMax4.Name = "textBoxMax4";
			this.textBoxMax4.ReadOnly = true;
			this.textBoxMax4.Size = new System.Drawing.Size(100, 20);
			this.textBoxMax4.TabIndex = 153;
			this.textBoxMax4.TabStop = false;
			this.textBoxMax4.Text = "0";
			this.textBoxMax4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGet4
			// 
			this.buttonGet4.Location = new System.Drawing.Point(448, 105);
			this.buttonGet4.Name = "buttonGet4";
			this.buttonGet4.Size = new System.Drawing.Size(55, 23);
			this.buttonGet4.TabIndex = 1015;
			this.buttonGet4.Text = "Get";
			this.buttonGet4.UseVisualStyleBackColor = true;
			this.buttonGet4.Click += new System.EventHandler(this.buttonGet4_Click);
			// 
			// textBoxMin4
			// 
			this.textBoxMin4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMin4.Location = new System.Drawing.Point(145, 107);
			this.textBoxMin4.Name = "textBoxMin4";
			this.textBoxMin4.ReadOnly = true;
			this.textBoxMin4.Size = new System.Drawing.Size(100, 20);
			this.textBoxMin4.TabIndex = 151;
			this.textBoxMin4.TabStop = false;
			this.textBoxMin4.Text = "0";
			this.textBoxMin4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonSet3
			// 
			this.buttonSet3.Location = new System.Drawing.Point(84, 77);
			this.buttonSet3.Name = "buttonSet3";
			this.buttonSet3.Size = new System.Drawing.Size(55, 23);
			this.buttonSet3.TabIndex = 1009;
			this.buttonSet3.Text = "Set";
			this.buttonSet3.UseVisualStyleBackColor = true;
			this.buttonSet3.Click += new System.EventHandler(this.buttonSet3_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 82);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(18, 13);
			this.label6.TabIndex = 149;
			this.label6.Text = "0x";
			// 
			// textBoxAddr3
			// 
			this.textBoxAddr3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxAddr3.Location = new System.Drawing.Point(23, 79);
			this.textBoxAddr3.Name = "textBoxAddr3";
			this.textBoxAddr3.Size = new System.Drawing.Size(55, 20);
			this.textBoxAddr3.TabIndex = 1008;
			this.textBoxAddr3.Text = "0";
			this.textBoxAddr3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxMax3
			// 
			this.textBoxMax3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMax3.Location = new System.Drawing.Point(253, 79);
			this.textBoxMax3.Name = "textBoxMax3";
			this.textBoxMax3.ReadOnly = true;
			this.textBoxMax3.Size = new System.Drawing.Size(100, 20);
			this.textBoxMax3.TabIndex = 147;
			this.textBoxMax3.TabStop = false;
			this.textBoxMax3.Text = "0";
			this.textBoxMax3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGet3
			// 
			this.buttonGet3.Location = new System.Drawing.Point(448, 77);
			this.buttonGet3.Name = "buttonGet3";
			this.buttonGet3.Size = new System.Drawing.Size(55, 23);
			this.buttonGet3.TabIndex = 1011;
			this.buttonGet3.Text = "Get";
			this.buttonGet3.UseVisualStyleBackColor = true;
			this.buttonGet3.Click += new System.EventHandler(this.buttonGet3_Click);
			// 
			// textBoxMin3
			// 
			this.textBoxMin3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMin3.Location = new System.Drawing.Point(145, 79);
			this.textBoxMin3.Name = "textBoxMin3";
			this.textBoxMin3.ReadOnly = true;
			this.textBoxMin3.Size = new System.Drawing.Size(100, 20);
			this.textBoxMin3.TabIndex = 145;
			this.textBoxMin3.TabStop = false;
			this.textBoxMin3.Text = "0";
			this.textBoxMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonSet2
			// 
			this.buttonSet2.Location = new System.Drawing.Point(84, 48);
			this.buttonSet2.Name = "buttonSet2";
			this.buttonSet2.Size = new System.Drawing.Size(55, 23);
			this.buttonSet2.TabIndex = 1005;
			this.buttonSet2.Text = "Set";
			this.buttonSet2.UseVisualStyleBackColor = true;
			this.buttonSet2.Click += new System.EventHandler(this.buttonSet2_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 53);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(18, 13);
			this.label5.TabIndex = 143;
			this.label5.Text = "0x";
			// 
			// textBoxAddr2
			// 
			this.textBoxAddr2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxAddr2.Location = new System.Drawing.Point(23, 50);
			this.textBoxAddr2.Name = "textBoxAddr2";
			this.textBoxAddr2.Size = new System.Drawing.Size(55, 20);
			this.textBoxAddr2.TabIndex = 1004;
			this.textBoxAddr2.Text = "0";
			this.textBoxAddr2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxMax2
			// 
			this.textBoxMax2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMax2.Location = new System.Drawing.Point(253, 50);
			this.textBoxMax2.Name = "textBoxMax2";
			this.textBoxMax2.ReadOnly = true;
			this.textBoxMax2.Size = new System.Drawing.Size(100, 20);
			this.textBoxMax2.TabIndex = 141;
			this.textBoxMax2.TabStop = false;
			this.textBoxMax2.Text = "0";
			this.textBoxMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGet2
			// 
			this.buttonGet2.Location = new System.Drawing.Point(448, 48);
			this.buttonGet2.Name = "buttonGet2";
			this.buttonGet2.Size = new System.Drawing.Size(55, 23);
			this.buttonGet2.TabIndex = 1007;
			this.buttonGet2.Text = "Get";
			this.buttonGet2.UseVisualStyleBackColor = true;
			this.buttonGet2.Click += new System.EventHandler(this.buttonGet2_Click);
			// 
			// textBoxMin2
			// 
			this.textBoxMin2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMin2.Location = new System.Drawing.Point(145, 50);
			this.textBoxMin2.Name = "textBoxMin2";
			this.textBoxMin2.ReadOnly = true;
			this.textBoxMin2.Size = new System.Drawing.Size(100, 20);
			this.textBoxMin2.TabIndex = 139;
			this.textBoxMin2.TabStop = false;
			this.textBoxMin2.Text = "0";
			this.textBoxMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonSet1
			// 
			this.buttonSet1.Location = new System.Drawing.Point(84, 19);
			this.buttonSet1.Name = "buttonSet1";
			this.buttonSet1.Size = new System.Drawing.Size(55, 23);
			this.buttonSet1.TabIndex = 1001;
			this.buttonSet1.Text = "Set";
			this.buttonSet1.UseVisualStyleBackColor = true;
			this.buttonSet1.Click += new System.EventHandler(this.buttonSet1_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(22, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 13);
			this.label4.TabIndex = 137;
			this.label4.Text = "Word Addr";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(290, 5);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(27, 13);
			this.label3.TabIndex = 136;
			this.label3.Text = "Max";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(183, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(24, 13);
			this.label2.TabIndex = 135;
			this.label2.Text = "Min";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(18, 13);
			this.label1.TabIndex = 134;
			this.label1.Text = "0x";
			// 
			// textBoxAddr1
			// 
			this.textBoxAddr1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxAddr1.Location = new System.Drawing.Point(23, 21);
			this.textBoxAddr1.Name = "textBoxAddr1";
			this.textBoxAddr1.Size = new System.Drawing.Size(55, 20);
			this.textBoxAddr1.TabIndex = 1000;
			this.textBoxAddr1.Text = "0";
			this.textBoxAddr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxMax1
			// 
			this.textBoxMax1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMax1.Location = new System.Drawing.Point(253, 21);
			this.textBoxMax1.Name = "textBoxMax1";
			this.textBoxMax1.ReadOnly = true;
			this.textBoxMax1.Size = new System.Drawing.Size(100, 20);
			this.textBoxMax1.TabIndex = 127;
			this.textBoxMax1.TabStop = false;
			this.textBoxMax1.Text = "0";
			this.textBoxMax1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonGet1
			// 
			this.buttonGet1.Location = new System.Drawing.Point(448, 19);
			this.buttonGet1.Name = "buttonGet1";
			this.buttonGet1.Size = new System.Drawing.Size(55, 23);
			this.buttonGet1.TabIndex = 1003;
			this.buttonGet1.Text = "Get";
			this.buttonGet1.UseVisualStyleBackColor = true;
			this.buttonGet1.Click += new System.EventHandler(this.buttonGet1_Click);
			// 
			// textBoxMin1
			// 
			this.textBoxMin1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxMin1.Location = new System.Drawing.Point(145, 21);
			this.textBoxMin1.Name = "textBoxMin1";
			this.textBoxMin1.ReadOnly = true;
			this.textBoxMin1.Size = new System.Drawing.Size(100, 20);
			this.textBoxMin1.TabIndex = 106;
			this.textBoxMin1.TabStop = false;
			this.textBoxMin1.Text = "0";
			this.textBoxMin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// comboBoxScale1
			// 
			this.comboBoxScale1.FormattingEnabled = true;
			this.comboBoxScale1.Items.AddRange(new object[] {
            "UInt",
            "Int",
            "V",
            "A",
            "W,VA,VAR",
            "Hz",
            "Degree",
            "W-Hr",
            "CF",
            "PF"});
			this.comboBoxScale1.Location = new System.Drawing.Point(359, 20);
			this.comboBoxScale1.Name = "comboBoxScale1";
			this.comboBoxScale1.Size = new System.Drawing.Size(83, 21);
			this.comboBoxScale1.TabIndex = 1002;
			// 
			// comboBoxScale2
			// 
			this.comboBoxScale2.FormattingEnabled = true;
			this.comboBoxScale2.Items.AddRange(new object[] {
            "UInt",
            "Int",
            "V",
            "A",
            "W,VA,VAR",
            "Hz",
            "Degree",
            "W-Hr",
            "CF",
            "PF"});
			this.comboBoxScale2.Location = new System.Drawing.Point(359, 49);
			this.comboBoxScale2.Name = "comboBoxScale2";
			this.comboBoxScale2.Size = new System.Drawing.Size(83, 21);
			this.comboBoxScale2.TabIndex = 1006;
			// 
			// comboBoxScale3
			// 
			this.comboBoxScale3.FormattingEnabled = true;
			this.comboBoxScale3.Items.AddRange(new object[] {
            "UInt",
            "Int",
            "V",
            "A",
            "W,VA,VAR",
            "Hz",
            "Degree",
            "W-Hr",
            "CF",
            "PF"});
			this.comboBoxScale3.Location = new System.Drawing.Point(359, 78);
			this.comboBoxScale3.Name = "comboBoxScale3";
			this.comboBoxScale3.Size = new System.Drawing.Size(83, 21);
			this.comboBoxScale3.TabIndex = 1010;
			// 
			// comboBoxScale4
			// 
			this.comboBoxScale4.FormattingEnabled = true;
			this.comboBoxScale4.Items.AddRange(new object[] {
            "UInt",
            "Int",
            "V",
            "A",
            "W,VA,VAR",
            "Hz",
            "Degree",
            "W-Hr",
            "CF",
            "PF"});
			this.comboBoxScale4.Location = new System.Drawing.Point(359, 106);
			this.comboBoxScale4.Name = "comboBoxScale4";
			this.comboBoxScale4.Size = new System.Drawing.Size(83, 21);
			this.comboBoxScale4.TabIndex = 1014;
			// 
			// comboBoxScale5
			// 
			this.comboBoxScale5.FormattingEnabled = true;
			this.comboBoxScale5.Items.AddRange(new object[] {
            "UInt",
            "Int",
            "V",
            "A",
            "W,VA,VAR",
            "Hz",
            "Degree",
            "W-Hr",
            "CF",
            "PF"});
			this.comboBoxScale5.Location = new System.Drawing.Point(359, 135);
			this.comboBoxScale5.Name = "comboBoxScale5";
			this.comboBoxScale5.Size = new System.Drawing.Size(83, 21);
			this.comboBoxScale5.TabIndex = 1018;
			// 
			// comboBoxScale6
			// 
			this.comboBoxScale6.FormattingEnabled = true;
			this.comboBoxScale6.Items.AddRange(new object[] {
            "UInt",
            "Int",
            "V",
            "A",
            "W,VA,VAR",
            "Hz",
            "Degree",
            "W-Hr",
            "CF",
            "PF"});
			this.comboBoxScale6.Location = new System.Drawing.Point(359, 164);
			this.comboBoxScale6.Name = "comboBoxScale6";
			this.comboBoxScale6.Size = new System.Drawing.Size(83, 21);
			this.comboBoxScale6.TabIndex = 1022;
			// 
			// Widget_6610_LMU_MinMax
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.comboBoxScale6);
			this.Controls.Add(this.comboBoxScale5);
			this.Controls.Add(this.comboBoxScale4);
			this.Controls.Add(this.comboBoxScale3);
			this.Controls.Add(this.comboBoxScale2);
			this.Controls.Add(this.comboBoxScale1);
			this.Controls.Add(this.buttonGetAllMinMax);
			this.Controls.Add(this.buttonGetAllAddr);
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.buttonSet6);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.textBoxAddr6);
			this.Controls.Add(this.textBoxMax6);
			this.Controls.Add(this.buttonGet6);
			this.Controls.Add(this.textBoxMin6);
			this.Controls.Add(this.buttonSet5);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.textBoxAddr5);
			this.Controls.Add(this.textBoxMax5);
			this.Controls.Add(this.buttonGet5);
			this.Controls.Add(this.textBoxMin5);
			this.Controls.Add(this.buttonSet4);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.textBoxAddr4);
			this.Controls.Add(this.textBoxMax4);
			this.Controls.Add(this.buttonGet4);
			this.Controls.Add(this.textBoxMin4);
			this.Controls.Add(this.buttonSet3);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.textBoxAddr3);
			this.Controls.Add(this.textBoxMax3);
			this.Controls.Add(this.buttonGet3);
			this.Controls.Add(this.textBoxMin3);
			this.Controls.Add(this.buttonSet2);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.textBoxAddr2);
			this.Controls.Add(this.textBoxMax2);
			this.Controls.Add(this.buttonGet2);
			this.Controls.Add(this.textBoxMin2);
			this.Controls.Add(this.buttonSet1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxAddr1);
			this.Controls.Add(this.textBoxMax1);
			this.Controls.Add(this.buttonGet1);
			this.Controls.Add(this.textBoxMin1);
			this.Name = "Widget_6610_LMU_MinMax";
			this.Size = new System.Drawing.Size(571, 219);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// The text boxes are protected so a derived widget can reach them, while the buttons,
		/// labels and combo boxes stay private.
		/// </summary>
		protected System.Windows.Forms.TextBox textBoxMin1;
		protected System.Windows.Forms.TextBox textBoxMax1;
		private System.Windows.Forms.Button buttonGet1;
		protected System.Windows.Forms.TextBox textBoxAddr1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button buttonSet1;
		private System.Windows.Forms.Button buttonSet2;
		private System.Windows.Forms.Label label5;
		protected System.Windows.Forms.TextBox textBoxAddr2;
		protected System.Windows.Forms.TextBox textBoxMax2;
		private System.Windows.Forms.Button buttonGet2;
		protected System.Windows.Forms.TextBox textBoxMin2;
		private System.Windows.Forms.Button buttonSet3;
		private System.Windows.Forms.Label label6;
		protected System.Windows.Forms.TextBox textBoxAddr3;
		protected System.Windows.Forms.TextBox textBoxMax3;
		private System.Windows.Forms.Button buttonGet3;
		protected System.Windows.Forms.TextBox textBoxMin3;
		private System.Windows.Forms.Button buttonSet4;
		private System.Windows.Forms.Label label7;
		protected System.Windows.Forms.TextBox textBoxAddr4;
		protected System.Windows.Forms.TextBox textBoxMax4;
		private System.Windows.Forms.Button buttonGet4;
		protected System.Windows.Forms.TextBox textBoxMin4;
		private System.Windows.Forms.Button buttonSet5;
		private System.Windows.Forms.Label label8;
		protected System.Windows.Forms.TextBox textBoxAddr5;
		protected System.Windows.Forms.TextBox textBoxMax5;
		private System.Windows.Forms.Button buttonGet5;
		protected System.Windows.Forms.TextBox textBoxMin5;
		private System.Windows.Forms.Button buttonSet6;
		private System.Windows.Forms.Label label9;
		protected System.Windows.Forms.TextBox textBoxAddr6;
		protected System.Windows.Forms.TextBox textBoxMax6;
		private System.Windows.Forms.Button buttonGet6;
		protected System.Windows.Forms.TextBox textBoxMin6;
		private System.Windows.Forms.Button buttonReset;
		private System.Windows.Forms.Button buttonGetAllAddr;
		private System.Windows.Forms.Button buttonGetAllMinMax;
		private System.Windows.Forms.ComboBox comboBoxScale1;
		private System.Windows.Forms.ComboBox comboBoxScale2;
		private System.Windows.Forms.ComboBox comboBoxScale3;
		private System.Windows.Forms.ComboBox comboBoxScale4;
		private System.Windows.Forms.ComboBox comboBoxScale5;
		private System.Windows.Forms.ComboBox comboBoxScale6;
	}
}
