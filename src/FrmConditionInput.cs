namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for FrmConditionInput.
	/// </summary>
	public class FrmConditionInput : System.Windows.Forms.Form
	{
		/// <summary>
		/// The radio buttons are placed directly on the form with no group box, so WinForms treats
		/// them as one mutually exclusive set and checking one clears the others.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonAirWater1bar20C;
		private System.Windows.Forms.RadioButton radioButtonAirWater1bar50C;
		private System.Windows.Forms.RadioButton radioButtonAirWater1bar100C;
		private System.Windows.Forms.RadioButton radioButtonAirWater1bar0C;
		private System.Windows.Forms.RadioButton radioButtonR134a6bar;
		private System.Windows.Forms.RadioButton radioButtonR134a10bar;
		private System.Windows.Forms.RadioButton radioButtonR134a14bar;
		private System.Windows.Forms.Label labDiamter;
		private System.Windows.Forms.TextBox txtDiameter;
		private System.Windows.Forms.Button cmdReturn;
		private System.Windows.Forms.Button cmdExit;
		private System.Windows.Forms.RadioButton radioButtonAirWater1bar25C;
		private System.Windows.Forms.RadioButton radioButtonSteamWater34bar;
		private System.Windows.Forms.RadioButton radioButtonSteamWater69bar;
        /// <summary>
        /// Holds the diameter exactly as typed, in millimetres, and stays 0 until Return succeeds
        /// with parseable text.
        /// </summary>
        private double setDiameter;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent sets no radio button's Checked property, so SetCondition yields
		/// "Wrong Fluid" until the user picks a condition.
		/// </summary>
		public FrmConditionInput()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not when run from
			// the finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.labDiamter = new System.Windows.Forms.Label();
            this.txtDiameter = new System.Windows.Forms.TextBox();
            this.cmdReturn = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.radioButtonAirWater1bar20C = new System.Windows.Forms.RadioButton();
            this.radioButtonAirWater1bar50C = new System.Windows.Forms.RadioButton();
            this.radioButtonAirWater1bar100C = new System.Windows.Forms.RadioButton();
            this.radioButtonAirWater1bar0C = new System.Windows.Forms.RadioButton();
            this.radioButtonR134a6bar = new System.Windows.Forms.RadioButton();
            this.radioButtonR134a10bar = new System.Windows.Forms.RadioButton();
            this.radioButtonR134a14bar = new System.Windows.Forms.RadioButton();
            this.radioButtonAirWater1bar25C = new System.Windows.Forms.RadioButton();
            this.radioButtonSteamWater34bar = new System.Windows.Forms.RadioButton();
            this.radioButtonSteamWater69bar = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // labDiamter
            // 
            this.labDiamter.Location = new System.Drawing.Point(32, 264);
            this.labDiamter.Name = "labDiamter";
            this.labDiamter.Size = new System.Drawing.Size(80, 16);
            this.labDiamter.TabIndex = 1;
            this.labDiamter.Text = "Diameter (mm)";
            // 
            // txtDiameter
            // 
            this.txtDiameter.Location = new System.Drawing.Point(120, 264);
            this.txtDiameter.Name = "txtDiameter";
            this.txtDiameter.Size = new System.Drawing.Size(48, 20);
            this.txtDiameter.TabIndex = 3;
            this.txtDiameter.Text = "";
            // 
            // cmdReturn
            // 
            this.cmdReturn.Location = new System.Drawing.Point(32, 296);
            this.cmdReturn.Name = "cmdReturn";
            this.cmdReturn.Size = new System.Drawing.Size(64, 24);
            this.cmdReturn.TabIndex = 4;
            this.cmdReturn.Text = "Return";
            this.cmdReturn.Click += new System.EventHandler(this.cmdReturn_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Location = new System.Drawing.Point(112, 296);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(64, 24);
            this.cmdExit.TabIndex = 5;
            this.cmdExit.Text = "Exit";
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // radioButtonAirWater1bar20C
            // 
            this.radioButtonAirWater1bar20C.Location = new System.Drawing.Point(32, 40);
            this.radioButtonAirWater1bar20C.Name = "radioButtonAirWater1bar20C";
            this.radioButtonAirWater1bar20C.Size = new System.Drawing.Size(144, 16);
            this.radioButtonAirWater1bar20C.TabIndex = 6;
            this.radioButtonAirWater1bar20C.Text = "Air-Water  (1bar 20C)";
            // 
            // radioButtonAirWater1bar50C
            // 
            this.radioButtonAirWater1bar50C.Location = new System.Drawing.Point(32, 88);
            this.radioButtonAirWater1bar50C.Name = "radioButtonAirWater1bar50C";
            this.radioButtonAirWater1bar50C.Size = new System.Drawing.Size(136, 16);
            this.radioButtonAirWater1bar50C.TabIndex = 8;
            this.radioButtonAirWater1bar50C.Text = "Air-Water  (1bar 50C)";
            // 
            // radioButtonAirWater1bar100C
            // 
            this.radioButtonAirWater1bar100C.Location = new System.Drawing.Point(32, 112);
            this.radioButtonAirWater1bar100C.Name = "radioButtonAirWater1bar100C";
            this.radioButtonAirWater1bar100C.Size = new System.Drawing.Size(136, 16);
            this.radioButtonAirWater1bar100C.TabIndex = 9;
            this.radioButtonAirWater1bar100C.Text = "Air-Water  (1bar 100C)";
            // 
            // radioButtonAirWater1bar0C
            // 
            this.radioButtonAirWater1bar0C.Location = new System.Drawing.Point(32, 16);
            this.radioButtonAirWater1bar0C.Name = "radioButtonAirWater1bar0C";
            this.radioButtonAirWater1bar0C.Size = new System.Drawing.Size(144, 16);
            this.radioButtonAirWater1bar0C.TabIndex = 10;
            this.radioButtonAirWater1bar0C.Text = "Air-Water  (1bar 0C)";
            // 
            // radioButtonR134a6bar
            // 
            this.radioButtonR134a6bar.Location = new System.Drawing.Point(32, 184);
            this.radioButtonR134a6bar.Name = "radioButtonR134a6bar";
            this.radioButtonR134a6bar.Size = new System.Drawing.Size(136, 16);
            this.radioButtonR134a6bar.TabIndex = 11;
            this.radioButtonR134a6bar.Text = "R134a  (6bar)";
            // 
            // radioButtonR134a10bar
            // 
            this.radioButtonR134a10bar.Location = new System.Drawing.Point(32, 208);
            this.radioButtonR134a10bar.Name = "radioButtonR134a10bar";
            this.radioButtonR134a10bar.Size = new System.Drawing.Size(136, 16);
            this.radioButtonR134a10bar.TabIndex = 12;
            this.radioButtonR134a10bar.Text = "R134a  (10bar)";
            // 
            // radioButtonR134a14bar
            // 
            this.radioButtonR134a14bar.Location = new System.Drawing.Point(32, 232);
            this.radioButtonR134a14bar.Name = "radioButtonR134a14bar";
            this.radioButtonR134a14bar.Size = new System.Drawing.Size(136, 16);
            this.radioButtonR134a14bar.TabIndex = 13;
            this.radioButtonR134a14bar.Text = "R134a  (14bar)";
            // 
            // radioButtonAirWater1bar25C
            // 
            this.radioButtonAirWater1bar25C.Location = new System.Drawing.Point(32, 64);
            this.radioButtonAirWater1bar25C.Name = "radioButtonAirWater1bar25C";
            this.radioButtonAirWater1bar25C.Size = new System.Drawing.Size(144, 16);
            this.radioButtonAirWater1bar25C.TabIndex = 14;
            this.radioButtonAirWater1bar25C.Text = "Air-Water  (1bar 25C)";
            // 
            // radioButtonSteamWater34bar
            // 
            this.radioButtonSteamWater34bar.Location = new System.Drawing.Point(32, 136);
            this.radioButtonSteamWater34bar.Name = "radioButtonSteamWater34bar";
            this.radioButtonSteamWater34bar.Size = new System.Drawing.Size(144, 16);
            this.radioButtonSteamWater34bar.TabIndex = 15;
            this.radioButtonSteamWater34bar.Text = "Steam-Water  (34.5bar)";
            // 
            // radioButtonSteamWater69bar
            // 
            this.radioButtonSteamWater69bar.Location = new System.Drawing.Point(32, 159);
            this.radioButtonSteamWater69bar.Name = "radioButtonSteamWater69bar";
            this.radioButtonSteamWater69bar.Size = new System.Drawing.Size(144, 16);
            this.radioButtonSteamWater69bar.TabIndex = 16;
            this.radioButtonSteamWater69bar.Text = "Steam-Water  (69bar)";
            // 
            // FrmConditionInput
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(192, 334);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.radioButtonSteamWater69bar,
                                                                          this.radioButtonSteamWater34bar,
                                                                          this.radioButtonAirWater1bar25C,
                                                                          this.radioButtonR134a14bar,
                                                                          this.radioButtonR134a10bar,
                                                                          this.radioButtonR134a6bar,
                                                                          this.radioButtonAirWater1bar0C,
                                                                          this.radioButtonAirWater1bar100C,
                                                                          this.radioButtonAirWater1bar50C,
                                                                          this.radioButtonAirWater1bar20C,
                                                                          this.cmdExit,
                                                                          this.cmdReturn,
                                                                          this.txtDiameter,
                                                                          this.labDiamter});
            this.Name = "FrmConditionInput";
            this.Text = "Condition Input";
            this.ResumeLayout(false);

        }
		#endregion
		/// <summary>
		/// Exit stores nothing, so SetDiameter keeps its previous value, which is 0 on a fresh
		/// form; callers cannot tell Exit from Return by reading the properties alone.
		/// </summary>
		private void cmdExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cmdReturn_Click(object sender, System.EventArgs e)
		{
            // Parses with the current culture; empty or non-numeric text turns the box red and
            // keeps the form open, and the previous value is kept.
            double diameter;
            if (!double.TryParse(txtDiameter.Text, out diameter))
            {
                txtDiameter.BackColor = Color.Red;
                return;
            }
            // The value is stored in millimetres and converted only when SetDiameter is read.
            setDiameter=diameter;
			Close();
		}

		/// <property>
		/// 
		/// <summary>
		/// Gets the entered diameter in metres.
		/// </summary>
		/// 
		/// </property>
        public double SetDiameter
        {
            get
            {
                // Converts millimetres to metres, for example a typed 25 gives 0.025.
                return setDiameter/1000.0;

            }
        }


		/// <property>
		/// 
		/// <summary>
		/// Gets the name of the selected fluid condition.
		/// </summary>
		/// 
		/// </property>
		public string SetCondition
		{
			get
			{
				string temp;
                // Because only one button can be checked, the order of this chain does not change
                // the result. The returned strings are the keys callers receive, and the 34.5 bar
                // case returns "SteamWater34.5bar" rather than the button's shorter name.
                if(radioButtonAirWater1bar0C.Checked==true)
                    temp="AirWater1bar0C";
                else if(this.radioButtonAirWater1bar20C.Checked==true)
                    temp="AirWater1bar20C";
                else if(this.radioButtonAirWater1bar25C.Checked==true)
                    temp="AirWater1bar25C";
                else if(this.radioButtonAirWater1bar50C.Checked==true)
                    temp="AirWater1bar50C";
                else if(this.radioButtonAirWater1bar100C.Checked==true)
                    temp="AirWater1bar100C";
                else if(this.radioButtonSteamWater34bar.Checked==true)
                    temp="SteamWater34.5bar";
                else if(this.radioButtonSteamWater69bar.Checked==true)
                    temp="SteamWater69bar";
                else if(this.radioButtonR134a6bar.Checked==true)
                    temp="R134a6bar";
                else if(this.radioButtonR134a10bar.Checked==true)
                    temp="R134a10bar";
                else if(this.radioButtonR134a14bar.Checked==true)
                    temp="R134a14bar";
                else
				temp ="Wrong Fluid";
				// Returns "Wrong Fluid" when no condition is checked, so callers must handle that
				// value as well as the ten condition keys.
				return temp;

			}

		}
	}
}
