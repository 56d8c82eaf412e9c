/*
 * Reads a temperature, a pressure and their measurement errors, converts them to SI units and
 * hands them to R134aPropertyUncertainty. Each property's absolute error and relative uncertainty
 * are then read back from it and written one line a property into the read-only result box.
 * Nothing is kept between runs: each Run click parses the four boxes again and builds a new
 * uncertainty object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
    /// <summary>
    /// Form that reads a temperature, a pressure and their measurement errors and shows the error
    /// and relative uncertainty of each R134a property.
    /// </summary>
    public class FrmUncertaintyAnalysis : Form
    {
        /// <summary>
        /// Input boxes for the temperature, the pressure and their errors; cmdRun_Click parses all
        /// four.
        /// </summary>
        private TextBox txtTemperature;
        private TextBox txtPressure;
        private TextBox txtTemperatureError;
        private TextBox txtPressureError;
        private Label labT;
        private Label labP;
        private Label labErrorT;
        private Label labErrorP;
        private GroupBox grpOutput;
        private TextBox txtResult;
        private Button cmdRun;
        private Button cmdExit;

        /// <summary>
        /// Designer container; Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FrmUncertaintyAnalysis()
        {
            InitializeComponent();
        }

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
        /// SuspendLayout and ResumeLayout bracket the setup, so the layout is computed once after
        /// every control is placed.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTemperature = new TextBox();
            this.txtPressure = new TextBox();
            this.txtTemperatureError = new TextBox();
            this.txtPressureError = new TextBox();
            this.labT = new Label();
            this.labP = new Label();
            this.labErrorT = new Label();
            this.labErrorP = new Label();
            this.grpOutput = new GroupBox();
            this.txtResult = new TextBox();
            this.cmdRun = new Button();
            this.cmdExit = new Button();
            this.grpOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // labT
            // 
            this.labT.Location = new Point( 16, 32 );
            this.labT.Name = "labT";
            this.labT.Size = new Size( 72, 16 );
            this.labT.TabIndex = 0;
            this.labT.Text = "T (C)";
            // 
            // txtTemperature
            // 
            this.txtTemperature.Location = new Point( 96, 32 );
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.Size = new Size( 72, 20 );
            this.txtTemperature.TabIndex = 1;
            this.txtTemperature.Text = "";
            // 
            // labP
            // 
            this.labP.Location = new Point( 200, 32 );
            this.labP.Name = "labP";
            this.labP.Size = new Size( 80, 16 );
            this.labP.TabIndex = 2;
            this.labP.Text = "P (bar-a)";
            // 
            // txtPressure
            // 
            this.txtPressure.Location = new Point( 288, 32 );
            this.txtPressure.Name = "txtPressure";
            this.txtPressure.Size = new Size( 72, 20 );
            this.txtPressure.TabIndex = 3;
            this.txtPressure.Text = "";
            // 
            // labErrorT
            // 
            this.labErrorT.Location = new Point( 16, 64 );
            this.labErrorT.Name = "labErrorT";
            this.labErrorT.Size = new Size( 80, 16 );
            this.labErrorT.TabIndex = 4;
            this.labErrorT.Text = "Error of T (K)";
            // 
            // txtTemperatureError
            // 
            this.txtTemperatureError.Location = new Point( 96, 64 );
            this.txtTemperatureError.Name = "txtTemperatureError";
            this.txtTemperatureError.Size = new Size( 72, 20 );
            this.txtTemperatureError.TabIndex = 5;
            this.txtTemperatureError.Text = "";
            // 
            // labErrorP
            // 
            this.labErrorP.Location = new Point( 200, 64 );
            this.labErrorP.Name = "labErrorP";
            this.labErrorP.Size = new Size( 88, 16 );
            this.labErrorP.TabIndex = 6;
            this.labErrorP.Text = "Error of P (bar)";
            // 
            // txtPressureError
            // 
            this.txtPressureError.Location = new Point( 288, 64 );
            this.txtPressureError.Name = "txtPressureError";
            this.txtPressureError.Size = new Size( 72, 20 );
            this.txtPressureError.TabIndex = 7;
            this.txtPressureError.Text = "";
            // 
            // grpOutput
            // 
            this.grpOutput.Controls.AddRange( new Control[] { this.txtResult } );
            this.grpOutput.Location = new Point( 16, 96 );
            this.grpOutput.Name = "grpOutput";
            this.grpOutput.Size = new Size( 448, 224 );
            this.grpOutput.TabIndex = 8;
            this.grpOutput.TabStop = false;
            this.grpOutput.Text = "Error / Relative Uncertainty";
            // 
            // txtResult
            // 
            this.txtResult.Location = new Point( 8, 24 );
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new Size( 432, 192 );
            this.txtResult.TabIndex = 9;
            this.txtResult.Text = "";
            // 
            // cmdRun
            // 
            this.cmdRun.Location = new Point( 332, 328 );
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new Size( 56, 24 );
            this.cmdRun.TabIndex = 10;
            this.cmdRun.Text = "Run";
            this.cmdRun.Click += new EventHandler( cmdRun_Click );
            // 
            // cmdExit
            // 
            this.cmdExit.Location = new Point( 408, 328 );
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size( 56, 24 );
            this.cmdExit.TabIndex = 11;
            this.cmdExit.Text = "Exit";
            this.cmdExit.Click += new EventHandler( cmdExit_Click );
            // 
            // FrmUncertaintyAnalysis
            // 
            this.AutoScaleBaseSize = new Size( 5, 13 );
            this.ClientSize = new Size( 480, 357 );
            this.Controls.AddRange( new Control[] { 
                                                      this.cmdExit, 
                                                      this.cmdRun, 
                                                      this.grpOutput, 
                                                      this.txtPressureError, 
                                                      this.labErrorP, 
                                                      this.txtTemperatureError, 
                                                      this.labErrorT, 
                                                      this.txtPressure, 
                                                      this.labP, 
                                                      this.txtTemperature, 
                                                      this.labT} );
            this.Name = "FrmUncertaintyAnalysis";
            this.Text = "R134a Uncertainty Analysis";
            this.grpOutput.ResumeLayout( false );
            this.ResumeLayout( false );
        }
        #endregion

        private void cmdRun_Click(object sender, EventArgs e)
        {
            // Converts as FrmR134a does: Celsius to kelvin, and bar to pascal for the pressure and
            // its error. The temperature error is a difference, so it is the same in K and C.
            double temperature = double.Parse(txtTemperature.Text) + 273.15;
            // For example, 25 °C gives 298.15 K and 6 bar gives 600000 Pa. Every box must hold a
            // number, since double.Parse throws on anything else.
            double pressure = double.Parse(txtPressure.Text) * 1.0e5;
            double temperatureError = double.Parse(txtTemperatureError.Text);
            double pressureError = double.Parse(txtPressureError.Text) * 1.0e5;

            // The properties are read only after construction, so the uncertainty object must work
            // them all out from these four values.
            R134aPropertyUncertainty uncertainty = new R134aPropertyUncertainty(temperature, pressure, temperatureError, pressureError);

            // One line a property: its absolute error, then its relative uncertainty.
            txtResult.Lines = new string[] {
                ResultLine("Saturated Temperature (K)", uncertainty.SaturatedTemperature_Error, uncertainty.SaturatedTemperature_Uncertainty),
                ResultLine("Saturated Pressure (Pa)", uncertainty.SaturatedPressure_Error, uncertainty.SaturatedPressure_Uncertainty),
                ResultLine("Liquid Density (kg/m3)", uncertainty.LiquidDensity_Error, uncertainty.LiquidDensity_Uncertainty),
                ResultLine("Vapour Density (kg/m3)", uncertainty.VapourDensity_Error, uncertainty.VapourDensity_Uncertainty),
                ResultLine("Liquid Enthalpy (J/kg)", uncertainty.LiquidEnthalpy_Error, uncertainty.LiquidEnthalpy_Uncertainty),
                ResultLine("Vapour Enthalpy (J/kg)", uncertainty.VapourEnthalpy_Error, uncertainty.VapourEnthalpy_Uncertainty),
                ResultLine("Latent Heat (J/kg)", uncertainty.LatentHeat_Error, uncertainty.LatentHeat_Uncertainty),
                ResultLine("Sat. Liquid Viscosity (Pa.s)", uncertainty.SaturatedLiquidViscosity_Error, uncertainty.SaturatedLiquidViscosity_Uncertainty),
                ResultLine("Sat. Vapour Viscosity (Pa.s)", uncertainty.SaturatedVapourViscosity_Error, uncertainty.SaturatedVapourViscosity_Uncertainty),
                ResultLine("Surface Tension (N/m)", uncertainty.SurfaceTension_Error, uncertainty.SurfaceTension_Uncertainty) };
        }

        // A value of exactly -999 marks a property that has no meaning for the state, and it is
        // shown blank. Four significant digits suit both the errors and the relative uncertainties.
        private static string ResultLine(string property, double error, double relativeUncertainty)
        {
            // G4 rounds to four significant digits: 1234.56 gives "1235", and 12345.6 switches to
            // exponent form, "1.235E+04".
            return property + ":  " + ((error == -999) ? "" : error.ToString("G4"))
                + "  /  " + ((relativeUncertainty == -999) ? "" : relativeUncertainty.ToString("G4"));
        }

        /// <summary>
        /// Exit only closes the form; the last results are not kept anywhere.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
