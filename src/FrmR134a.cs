/*
 * A Windows Forms dialog that takes a temperature in Celsius and a pressure in bar absolute and
 * converts them to kelvin and pascals. It passes them to an R134aProperty object and reads back
 * the saturation temperature and pressure, state, densities, enthalpies, viscosities and surface
 * tension. It converts those values back to Celsius and bar, rounds them and writes them into
 * read-out text boxes. InitializeComponent builds the layout once and wires the Run and Exit
 * buttons to their click handlers. No results are kept between runs, because each click builds a
 * fresh property object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
    public class FrmR134a : Form
    {
        private TextBox txtTemperature;
        private Button cmdRun;
        private Label labT;
        private Label labP;
        private TextBox txtPressure;
        private GroupBox grpOutput;
        private Label labSurfaceTension;
        private TextBox txtSurfaceTension;
        private Label labVapourViscosity;
        private TextBox txtVapourViscosity;
        private Label labLiquidViscosity;
        private TextBox txtLiquidViscosity;
        private Label labVapourEnthalpy;
        private TextBox txtVapourEnthalpy;
        private Label labLiquidEnthalpy;
        private TextBox txtLiquidEnthalpy;
        private Label labVapourDensity;
        private TextBox txtVapourDensity;
        private Label labLiquidDensity;
        private TextBox txtLiquidDensity;
        private Label labState;
        private TextBox txtState;
        private Label labPs;
        private TextBox txtSatPres;
        private Label labTs;
        private TextBox txtSatTemp;
        private Button cmdExit;

        public string DataResource;

        private System.ComponentModel.Container components = null;

        public FrmR134a()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer container is released only on Dispose(true), and the call then chains to
        /// the base so the form's own controls are freed too.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }

            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Layout is suspended while the controls are set up, and output controls are placed
        /// relative to grpOutput, not the form.
        /// </summary>
        private void InitializeComponent()
        {
            txtTemperature = new TextBox();
            cmdRun = new Button();
            labT = new Label();
            labP = new Label();
            txtPressure = new TextBox();
            grpOutput = new GroupBox();
            labSurfaceTension = new Label();
            txtSurfaceTension = new TextBox();
            labVapourViscosity = new Label();
            txtVapourViscosity = new TextBox();
            labLiquidViscosity = new Label();
            txtLiquidViscosity = new TextBox();
            labVapourEnthalpy = new Label();
            txtVapourEnthalpy = new TextBox();
            labLiquidEnthalpy = new Label();
            txtLiquidEnthalpy = new TextBox();
            labVapourDensity = new Label();
            txtVapourDensity = new TextBox();
            labLiquidDensity = new Label();
            txtLiquidDensity = new TextBox();
            labState = new Label();
            txtState = new TextBox();
            labPs = new Label();
            txtSatPres = new TextBox();
            labTs = new Label();
            txtSatTemp = new TextBox();
            cmdExit = new Button();
            grpOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtTemperature
            // 
            txtTemperature.Location = new Point( 88, 32 );
            txtTemperature.Name = "txtTemperature";
            txtTemperature.Size = new Size( 72, 20 );
            txtTemperature.TabIndex = 0;
            txtTemperature.Text = "";
            // 
            // cmdRun
            // 
            cmdRun.Location = new Point( 232, 328 );
            cmdRun.Name = "cmdRun";
            cmdRun.Size = new Size( 56, 24 );
            cmdRun.TabIndex = 1;
            cmdRun.Text = "Run";
            cmdRun.Click += new EventHandler( cmdRun_Click );
            // 
            // labT
            // 
            labT.Location = new Point( 16, 32 );
            labT.Name = "labT";
            labT.Size = new Size( 64, 16 );
            labT.TabIndex = 2;
            labT.Text = "T (C)";
            // 
            // labP
            // 
            labP.Location = new Point( 184, 32 );
            labP.Name = "labP";
            labP.Size = new Size( 64, 16 );
            labP.TabIndex = 4;
            labP.Text = "P (bar-a)";
            // 
            // txtPressure
            // 
            txtPressure.Location = new Point( 272, 32 );
            txtPressure.Name = "txtPressure";
            txtPressure.Size = new Size( 72, 20 );
            txtPressure.TabIndex = 3;
            txtPressure.Text = "";
            // 
            // grpOutput
            // 
            grpOutput.Controls.AddRange( new Control[] { 
                                                           labSurfaceTension, 
                                                           txtSurfaceTension, 
                                                           labVapourViscosity, 
                                                           txtVapourViscosity, 
                                                           labLiquidViscosity, 
                                                           txtLiquidViscosity, 
                                                           labVapourEnthalpy, 
                                                           txtVapourEnthalpy, 
                                                           labLiquidEnthalpy, 
                                                           txtLiquidEnthalpy, 
                                                           labVapourDensity, 
                                                           txtVapourDensity, 
                                                           labLiquidDensity, 
                                                           txtLiquidDensity, 
                                                           labState, 
                                                           txtState, 
                                                           labPs, 
                                                           txtSatPres, 
                                                           labTs, 
                                                           txtSatTemp} );
            grpOutput.Location = new Point( 16, 64 );
            grpOutput.Name = "grpOutput";
            grpOutput.Size = new Size( 348, 256 );
            grpOutput.TabIndex = 5;
            grpOutput.TabStop = false;
            grpOutput.Text = "Output";
            // 
            // labSurfaceTension
            // 
            labSurfaceTension.Location = new Point( 168, 216 );
            labSurfaceTension.Name = "labSurfaceTension";
            labSurfaceTension.Size = new Size( 80, 24 );
            labSurfaceTension.TabIndex = 24;
            labSurfaceTension.Text = "Surface Tension (N/m)";
            // 
            // txtSurfaceTension
            // 
            txtSurfaceTension.Location = new Point( 256, 224 );
            txtSurfaceTension.Name = "txtSurfaceTension";
            txtSurfaceTension.Size = new Size( 72, 20 );
            txtSurfaceTension.TabIndex = 23;
            txtSurfaceTension.Text = "";
            // 
            // labVapourViscosity
            // 
            labVapourViscosity.Location = new Point( 168, 184 );
            labVapourViscosity.Name = "labVapourViscosity";
            labVapourViscosity.Size = new Size( 88, 32 );
            labVapourViscosity.TabIndex = 22;
            labVapourViscosity.Text = "Sat. Vapour Viscosity (Pa.s)";
            // 
            // txtVapourViscosity
            // 
            txtVapourViscosity.Location = new Point( 256, 192 );
            txtVapourViscosity.Name = "txtVapourViscosity";
            txtVapourViscosity.Size = new Size( 72, 20 );
            txtVapourViscosity.TabIndex = 21;
            txtVapourViscosity.Text = "";
            // 
            // labLiquidViscosity
            // 
            labLiquidViscosity.Location = new Point( 168, 152 );
            labLiquidViscosity.Name = "labLiquidViscosity";
            labLiquidViscosity.Size = new Size( 88, 32 );
            labLiquidViscosity.TabIndex = 20;
            labLiquidViscosity.Text = "Sat. Liquid Viscosity (Pa.s)";
            // 
            // txtLiquidViscosity
            // 
            txtLiquidViscosity.Location = new Point( 256, 160 );
            txtLiquidViscosity.Name = "txtLiquidViscosity";
            txtLiquidViscosity.Size = new Size( 72, 20 );
            txtLiquidViscosity.TabIndex = 19;
            txtLiquidViscosity.Text = "";
            // 
            // labVapourEnthalpy
            // 
            labVapourEnthalpy.Location = new Point( 168, 120 );
            labVapourEnthalpy.Name = "labVapourEnthalpy";
            labVapourEnthalpy.Size = new Size( 88, 32 );
            labVapourEnthalpy.TabIndex = 18;
            labVapourEnthalpy.Text = "Vapour Enthalpy (J/kg)";
            // 
            // txtVapourEnthalpy
            // 
            txtVapourEnthalpy.Location = new Point( 256, 128 );
            txtVapourEnthalpy.Name = "txtVapourEnthalpy";
            txtVapourEnthalpy.Size = new Size( 72, 20 );
            txtVapourEnthalpy.TabIndex = 17;
            txtVapourEnthalpy.Text = "";
            // 
            // labLiquidEnthalpy
            // 
            labLiquidEnthalpy.Location = new Point( 168, 88 );
            labLiquidEnthalpy.Name = "labLiquidEnthalpy";
            labLiquidEnthalpy.Size = new Size( 88, 32 );
            labLiquidEnthalpy.TabIndex = 16;
            labLiquidEnthalpy.Text = "Liquid Enthalpy (J/kg)";
            // 
            // txtLiquidEnthalpy
            // 
            txtLiquidEnthalpy.Location = new Point( 256, 96 );
            txtLiquidEnthalpy.Name = "txtLiquidEnthalpy";
            txtLiquidEnthalpy.Size = new Size( 72, 20 );
            txtLiquidEnthalpy.TabIndex = 15;
            txtLiquidEnthalpy.Text = "";
            // 
            // labVapourDensity
            // 
            labVapourDensity.Location = new Point( 168, 56 );
            labVapourDensity.Name = "labVapourDensity";
            labVapourDensity.Size = new Size( 88, 32 );
            labVapourDensity.TabIndex = 14;
            labVapourDensity.Text = "Vapour Density (kg/m3)";
            // 
            // txtVapourDensity
            // 
            txtVapourDensity.Location = new Point( 256, 64 );
            txtVapourDensity.Name = "txtVapourDensity";
            txtVapourDensity.Size = new Size( 72, 20 );
            txtVapourDensity.TabIndex = 13;
            txtVapourDensity.Text = "";
            // 
            // labLiquidDensity
            // 
            labLiquidDensity.Location = new Point( 168, 24 );
            labLiquidDensity.Name = "labLiquidDensity";
            labLiquidDensity.Size = new Size( 80, 32 );
            labLiquidDensity.TabIndex = 12;
            labLiquidDensity.Text = "Liquid Density (kg/m3)";
            // 
            // txtLiquidDensity
            // 
            txtLiquidDensity.Location = new Point( 256, 32 );
            txtLiquidDensity.Name = "txtLiquidDensity";
            txtLiquidDensity.Size = new Size( 72, 20 );
            txtLiquidDensity.TabIndex = 11;
            txtLiquidDensity.Text = "";
            // 
            // labState
            // 
            labState.Location = new Point( 16, 96 );
            labState.Name = "labState";
            labState.Size = new Size( 56, 16 );
            labState.TabIndex = 10;
            labState.Text = "State";
            // 
            // txtState
            // 
            txtState.Location = new Point( 72, 96 );
            txtState.Name = "txtState";
            txtState.Size = new Size( 72, 20 );
            txtState.TabIndex = 9;
            txtState.Text = "";
            // 
            // labPs
            // 
            labPs.Location = new Point( 16, 64 );
            labPs.Name = "labPs";
            labPs.Size = new Size( 56, 16 );
            labPs.TabIndex = 8;
            labPs.Text = "Ps (bar-a)";
            // 
            // txtSatPres
            // 
            txtSatPres.Location = new Point( 72, 64 );
            txtSatPres.Name = "txtSatPres";
            txtSatPres.Size = new Size( 72, 20 );
            txtSatPres.TabIndex = 7;
            txtSatPres.Text = "";
            // 
            // labTs
            // 
            labTs.Location = new Point( 16, 32 );
            labTs.Name = "labTs";
            labTs.Size = new Size( 40, 16 );
            labTs.TabIndex = 6;
            labTs.Text = "Ts (C)";
            // 
            // txtSatTemp
            // 
            txtSatTemp.Location = new Point( 72, 32 );
            txtSatTemp.Name = "txtSatTemp";
            txtSatTemp.Size = new Size( 72, 20 );
            txtSatTemp.TabIndex = 5;
            txtSatTemp.Text = "";
            // 
            // cmdExit
            // 
            cmdExit.Location = new Point( 308, 328 );
            cmdExit.Name = "cmdExit";
            cmdExit.Size = new Size( 56, 24 );
            cmdExit.TabIndex = 6;
            cmdExit.Text = "Exit";
            cmdExit.Click += new EventHandler( cmdExit_Click );
            // 
            // FrmR134a
            // 
            this.AutoScaleBaseSize = new Size( 5, 13 );
            this.ClientSize = new Size( 380, 357 );
            this.Controls.AddRange( new Control[] { 
                                                      cmdExit, 
                                                      grpOutput, 
                                                      labP, 
                                                      txtPressure, 
                                                      labT, 
                                                      cmdRun, 
                                                      txtTemperature} );
            this.Name = "FrmR134a";
            this.Text = "R134a Properties";
            grpOutput.ResumeLayout( false );
            this.ResumeLayout( false );
        }
        #endregion

        private void cmdRun_Click(object sender, EventArgs e)
        {
            // 25 °C becomes 298.15 K, and double.Parse throws FormatException on empty or
            // non-numeric text, which nothing here catches.
            double temperature = double.Parse(txtTemperature.Text) + 273.15;
            // 5 bar becomes 500000 Pa.
            double pressure = double.Parse(txtPressure.Text) * 1.0e5;
            double satTemp;
            double satPres;
            string state;
            double liquidDensity;
            double vapourDensity;
            double liquidEnthalpy;
            double vapourEnthalpy;
            double liquidViscosity;
            double vapourViscosity;
            double surfaceTension;

            R134aProperty r134aProperty = new R134aProperty(temperature, pressure);
            satTemp = r134aProperty.SaturatedTemperature;
            satPres = r134aProperty.SaturatedPressure;
            state = r134aProperty.State;
            liquidDensity = r134aProperty.LiquidDensity;
            vapourDensity = r134aProperty.VapourDensity;
            liquidEnthalpy = r134aProperty.LiquidEnthalpy;
            vapourEnthalpy = r134aProperty.VapourEnthalpy;
            liquidViscosity = r134aProperty.SaturatedLiquidViscosity;
            vapourViscosity = r134aProperty.SaturatedVapourViscosity;
            surfaceTension = r134aProperty.SurfaceTension;

            // A value of -999 leaves the box blank, and other values are converted back, so 298.15
            // K shows as 25.
            txtSatTemp.Text = (satTemp == -999) ? "" : Math.Round(satTemp - 273.15, 2).ToString();
            txtSatPres.Text = (satPres == -999) ? "" : Math.Round(satPres / 1.0e5, 2).ToString();
            // State is shown as returned, with no -999 check.
            txtState.Text = state;
            txtLiquidDensity.Text = (liquidDensity == -999) ? "" : Math.Round(liquidDensity, 2).ToString();
            txtVapourDensity.Text = (vapourDensity == -999) ? "" : Math.Round(vapourDensity, 2).ToString();
            txtLiquidEnthalpy.Text = (liquidEnthalpy == -999) ? "" : Math.Round(liquidEnthalpy, 2).ToString();
            txtVapourEnthalpy.Text = (vapourEnthalpy == -999) ? "" : Math.Round(vapourEnthalpy, 2).ToString();
            // Viscosities keep eight decimal places and surface tension four, so that 0.000198 is
            // not shown as 0, as it would be at two places.
            txtLiquidViscosity.Text = (liquidViscosity == -999) ? "" : Math.Round(liquidViscosity, 8).ToString();
            txtVapourViscosity.Text = (vapourViscosity == -999) ? "" : Math.Round(vapourViscosity, 8).ToString();
            txtSurfaceTension.Text = (surfaceTension == -999) ? "" : Math.Round(surfaceTension, 4).ToString();
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
