/*
 * Lets the user pick the quantity, start, end and scale for each axis of a plot, and hands the
 * choice back through public fields. Two sets of radio buttons, one per axis, drive CheckedChanged
 * handlers. Those handlers rewrite the unit labels and range boxes with suggested values and set a
 * logarithmic scale, or a linear one for one Y option; most X options also check a matching Y
 * option. Nothing reaches the public fields until Return validates the number boxes and calls
 * SetXCoordinate and SetYCoordinate, after which the form hides. Exit hides without touching the
 * fields, and Default puts the controls back to their start-up choices.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	/// <summary>
	/// Both Return and Exit hide this dialog rather than close it, so one instance keeps its
	/// controls and public fields between showings. The designer code sets Checked on the two
	/// start-up options before it attaches their CheckedChanged handlers, so those handlers do not
	/// run during construction and the box texts start from the designer values.
	/// </summary>
	public class FrmSetCoordinate : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the X quantity buttons. Radio buttons that share a parent control uncheck each
		/// other, so only one X quantity can be checked; the scale buttons sit in the nested
		/// groupBox2 and form a group of their own.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Same arrangement for Y: quantity buttons directly inside, scale buttons in groupBox4,
		/// and the start and end boxes in groupBox6.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// Holds the X start and end boxes with their unit labels.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// The handlers write the same unit to both X labels, but only labXminUnit is read back,
		/// into XaxisUnit.
		/// </summary>
		private System.Windows.Forms.Label labXmaxUnit;
		/// <summary>
		/// Read only on Return; every X option handler overwrites what the user typed, including
		/// the handler of the button being unchecked.
		/// </summary>
		private System.Windows.Forms.TextBox txtXmax;
		private System.Windows.Forms.Label labXminUnit;
		private System.Windows.Forms.TextBox txtXmin;
		private System.Windows.Forms.RadioButton radioButtonMassFlowFluxX;
		private System.Windows.Forms.RadioButton radioButtonQualityX;
		private System.Windows.Forms.RadioButton radioButtonLiquidSuperficialVelocityX;
		private System.Windows.Forms.Label labYmaxUnit;
		private System.Windows.Forms.TextBox txtYmax;
		private System.Windows.Forms.Label labYminUnit;
		private System.Windows.Forms.TextBox txtYmin;		
		private System.Windows.Forms.RadioButton radioButtonLogarithmicY;
		/// <summary>
		/// The Volume Flow Ratio handler is the only code besides the designer that can leave this
		/// checked; every other Y handler checks the logarithmic button.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonLinearY;
		private System.Windows.Forms.RadioButton radioButtonMassFlowFluxY;
		private System.Windows.Forms.RadioButton radioButtonGasSuperficialVelocityY;
		private System.Windows.Forms.RadioButton radioButtonQualityY;
		private System.Windows.Forms.Button cmdDefault;
		private System.Windows.Forms.RadioButton radioButtonLiquidSuperficialVelocityY;

		private System.Windows.Forms.Button cmdReturn;
		private System.Windows.Forms.Button cmdExit;
		/// <summary>
		/// Parsed only when the linear Y scale is checked. No option handler writes this box, so
		/// only Default resets it.
		/// </summary>
		private System.Windows.Forms.TextBox txtYaxisDivisionNo;
		private System.Windows.Forms.RadioButton radioButtonLockhartMartinelliX;
		private System.Windows.Forms.RadioButton radioButtonLockhartMartinelliY;
		private System.Windows.Forms.RadioButton radioButtonMartinelliX;
		private System.Windows.Forms.RadioButton radioButtonMartinelliY;
		private System.Windows.Forms.RadioButton radioButtonGovierAirWaterX;
		private System.Windows.Forms.RadioButton radioButtonGovierAirWaterY;
		private System.Windows.Forms.RadioButton radioButtonGovierR134aX;
		private System.Windows.Forms.RadioButton radioButtonGovierR134aY;
		private System.Windows.Forms.RadioButton radioButtonBakerAirWaterX;
		private System.Windows.Forms.RadioButton radioButtonBakerAirWaterY;
		private System.Windows.Forms.RadioButton radioButtonBakerR134aX;
		private System.Windows.Forms.RadioButton radioButtonBakerR134aY;
		/// <summary>
		/// Options without an X or Y suffix are still split by group: the Gas, Homogeneous, Froude
		/// and ratio options sit in the X group, and their Liquid and Volume Flow Ratio partners
		/// sit in the Y group.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonHomogeneousVelocity;
		private System.Windows.Forms.RadioButton radioButtonVolumeFlowRatio;
		private System.Windows.Forms.RadioButton radioButtonGasMassFlowFlux;
		private System.Windows.Forms.RadioButton radioButtonLiquidMassFlowFlux;
		private System.Windows.Forms.RadioButton radioButtonFroudeNumber;
		private System.Windows.Forms.RadioButton radioButtonHewittX;
		private System.Windows.Forms.RadioButton radioButtonHewittY;
		private System.Windows.Forms.RadioButton radioButtonSuperficialVelocityRatio;
		private System.Windows.Forms.RadioButton radioButtonGasMassFlowRate;
		private System.Windows.Forms.RadioButton radioButtonLiquidMassFlowRate;
		private System.Windows.Forms.RadioButton radioButtonSchichtAirWaterX;
		private System.Windows.Forms.RadioButton radioButtonSchichtAirWaterY;
		private System.Windows.Forms.RadioButton radioButtonSchichtR134aX;
		private System.Windows.Forms.RadioButton radioButtonSchichtR134aY;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// Like the Y count box, this is parsed only for a linear X scale and reset only by
		/// Default.
		/// </summary>
		private System.Windows.Forms.TextBox txtXaxisDivisionNo;
		/// <summary>
		/// Every X option handler checks this, and no handler is attached to the scale buttons
		/// themselves.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonLogarithmicX;
		private System.Windows.Forms.RadioButton radioButtonLinearX;
		private System.Windows.Forms.RadioButton radioButtonGasReNumber;
		private System.Windows.Forms.RadioButton radioButtonLiquidReNumber;
		private System.Windows.Forms.RadioButton radioButtonGasSuperficialVelocityX;
		private System.Windows.Forms.RadioButton radioButtonModifiedGasSuperficialVelocity1;
		private System.Windows.Forms.RadioButton radioButtonModifiedLiquidSuperficialVelocity1;
		private System.Windows.Forms.RadioButton radioButtonModifiedGasSuperficialVelocity2;
		private System.Windows.Forms.RadioButton radioButtonModifiedLiquidSuperficialVelocity2;
		private System.Windows.Forms.RadioButton radioButtonModifiedGasSuperficialVelocity3;
		private System.Windows.Forms.RadioButton radioButtonModifiedLiquidSuperficialVelocity3;
		private System.Windows.Forms.RadioButton radioButtonBarneaY;
		private System.Windows.Forms.RadioButton radioButtonModifiedGasSuperficialVelocity4;
		private System.Windows.Forms.RadioButton radioButtonModifiedLiquidSuperficialVelocity4;
		private System.Windows.Forms.RadioButton radioButtonGasWeNumber;
		private System.Windows.Forms.RadioButton radioButtonLiquidWeNumber;
		private System.Windows.Forms.RadioButton radioButtonGWels;
		private System.Windows.Forms.RadioButton radioButtonXWegs;
		private System.Windows.Forms.RadioButton radioButtonXX;
		private System.Windows.Forms.RadioButton radioButtonYY;
		private System.Windows.Forms.RadioButton radioButtonFrgsRegs;
		private System.Windows.Forms.RadioButton radioButtonWels;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Result fields, written only by SetXCoordinate and SetYCoordinate once Return passes
		/// validation. Before the first such Return, the strings are null and the numbers zero.
		/// </summary>
		public string XaxisTitle; 
		public string YaxisTitle;
		/// <summary>
		/// Holds either "Logarithmic" or "Linear".
		/// </summary>
		public string XaxisScale;
		public string YaxisScale;
		public double Xmin;
		public double Xmax;
		public double Ymin;
		public double Ymax;
		/// <summary>
		/// For a linear scale this is the typed count. For a logarithmic scale it is the number of
		/// decades from Xmin to Xmax, computed rather than typed.
		/// </summary>
		public double XaxisDivisionNo;
		public double YaxisDivisionNo;
		/// <summary>
		/// Copied from the start-unit label with its parentheses, for example "(m/s)", or empty for
		/// options whose handler clears the labels.
		/// </summary>
		public string XaxisUnit;
		public string YaxisUnit;

		/// <summary>
		/// Builds the controls only; the public fields stay unset until Return.
		/// </summary>
		public FrmSetCoordinate()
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
			// The designer components are released only on an explicit Dispose, not from the
			// finalizer path, while the base call runs on both paths.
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
			this.cmdReturn = new System.Windows.Forms.Button();
			this.cmdExit = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonFrgsRegs = new System.Windows.Forms.RadioButton();
			this.radioButtonXX = new System.Windows.Forms.RadioButton();
			this.radioButtonXWegs = new System.Windows.Forms.RadioButton();
			this.radioButtonGasWeNumber = new System.Windows.Forms.RadioButton();
			this.radioButtonModifiedGasSuperficialVelocity4 = new System.Windows.Forms.RadioButton();
			this.radioButtonModifiedGasSuperficialVelocity3 = new System.Windows.Forms.RadioButton();
			this.radioButtonModifiedGasSuperficialVelocity2 = new System.Windows.Forms.RadioButton();
			this.radioButtonModifiedGasSuperficialVelocity1 = new System.Windows.Forms.RadioButton();
			this.radioButtonGasReNumber = new System.Windows.Forms.RadioButton();
			this.radioButtonSchichtR134aX = new System.Windows.Forms.RadioButton();
			this.radioButtonSchichtAirWaterX = new System.Windows.Forms.RadioButton();
			this.radioButtonGasMassFlowRate = new System.Windows.Forms.RadioButton();
			this.radioButtonSuperficialVelocityRatio = new System.Windows.Forms.RadioButton();
			this.radioButtonHewittX = new System.Windows.Forms.RadioButton();
			this.radioButtonFroudeNumber = new System.Windows.Forms.RadioButton();
			this.radioButtonGasMassFlowFlux = new System.Windows.Forms.RadioButton();
			this.radioButtonHomogeneousVelocity = new System.Windows.Forms.RadioButton();
			this.radioButtonBakerR134aX = new System.Windows.Forms.RadioButton();
			this.radioButtonBakerAirWaterX = new System.Windows.Forms.RadioButton();
			this.radioButtonGovierR134aX = new System.Windows.Forms.RadioButton();
			this.radioButtonGovierAirWaterX = new System.Windows.Forms.RadioButton();
			this.radioButtonMartinelliX = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.labXmaxUnit = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtXmax = new System.Windows.Forms.TextBox();
			this.labXminUnit = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtXmin = new System.Windows.Forms.TextBox();
			this.radioButtonLockhartMartinelliX = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtXaxisDivisionNo = new System.Windows.Forms.TextBox();
			this.radioButtonLogarithmicX = new System.Windows.Forms.RadioButton();
			this.radioButtonLinearX = new System.Windows.Forms.RadioButton();
			this.radioButtonMassFlowFluxX = new System.Windows.Forms.RadioButton();
			this.radioButtonGasSuperficialVelocityX = new System.Windows.Forms.RadioButton();
			this.radioButtonQualityX = new System.Windows.Forms.RadioButton();
			this.radioButtonLiquidSuperficialVelocityX = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButtonWels = new System.Windows.Forms.RadioButton();
			this.radioButtonYY = new System.Windows.Forms.RadioButton();
			this.radioButtonGWels = new System.Windows.Forms.RadioButton();
			this.radioButtonBarneaY = new System.Windows.Forms.RadioButton();
			this.radioButtonLiquidWeNumber = new System.Windows.Forms.RadioButton();
			this.radioButtonModifiedLiquidSuperficialVelocity4 = new System.Windows.Forms.RadioButton();
			this.radioButtonModifiedLiquidSuperficialVelocity3 = new System.Windows.Forms.RadioButton();
			this.radioButtonModifiedLiquidSuperficialVelocity2 = new System.Windows.Forms.RadioButton();
			this.radioButtonModifiedLiquidSuperficialVelocity1 = new System.Windows.Forms.RadioButton();
			this.radioButtonLiquidReNumber = new System.Windows.Forms.RadioButton();
			this.radioButtonSchichtR134aY = new System.Windows.Forms.RadioButton();
			this.radioButtonSchichtAirWaterY = new System.Windows.Forms.RadioButton();
			this.radioButtonLiquidMassFlowRate = new System.Windows.Forms.RadioButton();
			this.radioButtonHewittY = new System.Windows.Forms.RadioButton();
			this.radioButtonLiquidMassFlowFlux = new System.Windows.Forms.RadioButton();
			this.radioButtonVolumeFlowRatio = new System.Windows.Forms.RadioButton();
			this.radioButtonBakerR134aY = new System.Windows.Forms.RadioButton();
			this.radioButtonBakerAirWaterY = new System.Windows.Forms.RadioButton();
			this.radioButtonGovierR134aY = new System.Windows.Forms.RadioButton();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.labYmaxUnit = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtYmax = new System.Windows.Forms.TextBox();
			this.labYminUnit = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtYmin = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txtYaxisDivisionNo = new System.Windows.Forms.TextBox();
			this.radioButtonLogarithmicY = new System.Windows.Forms.RadioButton();
			this.radioButtonLinearY = new System.Windows.Forms.RadioButton();
			this.radioButtonMassFlowFluxY = new System.Windows.Forms.RadioButton();
			this.radioButtonGasSuperficialVelocityY = new System.Windows.Forms.RadioButton();
			this.radioButtonQualityY = new System.Windows.Forms.RadioButton();
			this.radioButtonLiquidSuperficialVelocityY = new System.Windows.Forms.RadioButton();
			this.radioButtonGovierAirWaterY = new System.Windows.Forms.RadioButton();
			this.radioButtonMartinelliY = new System.Windows.Forms.RadioButton();
			this.radioButtonLockhartMartinelliY = new System.Windows.Forms.RadioButton();
			this.cmdDefault = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdReturn
			// 
			this.cmdReturn.Location = new System.Drawing.Point(688, 664);
			this.cmdReturn.Name = "cmdReturn";
			this.cmdReturn.Size = new System.Drawing.Size(64, 24);
			this.cmdReturn.TabIndex = 4;
			this.cmdReturn.Text = "Return";
			this.cmdReturn.Click += new System.EventHandler(this.cmdReturn_Click);
			// 
			// cmdExit
			// 
			this.cmdExit.Location = new System.Drawing.Point(768, 664);
			this.cmdExit.Name = "cmdExit";
			this.cmdExit.Size = new System.Drawing.Size(64, 24);
			this.cmdExit.TabIndex = 5;
			this.cmdExit.Text = "Exit";
			this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.radioButtonFrgsRegs,
																					this.radioButtonXX,
																					this.radioButtonXWegs,
																					this.radioButtonGasWeNumber,
																					this.radioButtonModifiedGasSuperficialVelocity4,
																					this.radioButtonModifiedGasSuperficialVelocity3,
																					this.radioButtonModifiedGasSuperficialVelocity2,
																					this.radioButtonModifiedGasSuperficialVelocity1,
																					this.radioButtonGasReNumber,
																					this.radioButtonSchichtR134aX,
																					this.radioButtonSchichtAirWaterX,
																					this.radioButtonGasMassFlowRate,
																					this.radioButtonSuperficialVelocityRatio,
																					this.radioButtonHewittX,
																					this.radioButtonFroudeNumber,
																					this.radioButtonGasMassFlowFlux,
																					this.radioButtonHomogeneousVelocity,
																					this.radioButtonBakerR134aX,
																					this.radioButtonBakerAirWaterX,
																					this.radioButtonGovierR134aX,
																					this.radioButtonGovierAirWaterX,
																					this.radioButtonMartinelliX,
																					this.groupBox5,
																					this.radioButtonLockhartMartinelliX,
																					this.groupBox2,
																					this.radioButtonMassFlowFluxX,
																					this.radioButtonGasSuperficialVelocityX,
																					this.radioButtonQualityX,
																					this.radioButtonLiquidSuperficialVelocityX});
			this.groupBox1.Location = new System.Drawing.Point(16, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(400, 640);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "X-axis Coordinate";
			// 
			// radioButtonFrgsRegs
			// 
			this.radioButtonFrgsRegs.Location = new System.Drawing.Point(16, 464);
			this.radioButtonFrgsRegs.Name = "radioButtonFrgsRegs";
			this.radioButtonFrgsRegs.Size = new System.Drawing.Size(88, 24);
			this.radioButtonFrgsRegs.TabIndex = 33;
			this.radioButtonFrgsRegs.Text = "Frgs.Regs";
			this.radioButtonFrgsRegs.CheckedChanged += new System.EventHandler(this.radioButtonFrgsRegs_CheckedChanged);
			// 
			// radioButtonXX
			// 
			this.radioButtonXX.Location = new System.Drawing.Point(16, 488);
			this.radioButtonXX.Name = "radioButtonXX";
			this.radioButtonXX.Size = new System.Drawing.Size(64, 24);
			this.radioButtonXX.TabIndex = 32;
			this.radioButtonXX.Text = "XX";
			this.radioButtonXX.CheckedChanged += new System.EventHandler(this.radioButtonXX_CheckedChanged);
			// 
			// radioButtonXWegs
			// 
			this.radioButtonXWegs.Location = new System.Drawing.Point(16, 440);
			this.radioButtonXWegs.Name = "radioButtonXWegs";
			this.radioButtonXWegs.Size = new System.Drawing.Size(64, 24);
			this.radioButtonXWegs.TabIndex = 31;
			this.radioButtonXWegs.Text = "X.Wegs";
			this.radioButtonXWegs.CheckedChanged += new System.EventHandler(this.radioButtonXWegs_CheckedChanged);
			// 
			// radioButtonGasWeNumber
			// 
			this.radioButtonGasWeNumber.Location = new System.Drawing.Point(16, 328);
			this.radioButtonGasWeNumber.Name = "radioButtonGasWeNumber";
			this.radioButtonGasWeNumber.Size = new System.Drawing.Size(216, 24);
			this.radioButtonGasWeNumber.TabIndex = 30;
			this.radioButtonGasWeNumber.Text = "We Number Based on Ugs";
			this.radioButtonGasWeNumber.CheckedChanged += new System.EventHandler(this.radioButtonGasWeNumber_CheckedChanged);
			// 
			// radioButtonModifiedGasSuperficialVelocity4
			// 
			this.radioButtonModifiedGasSuperficialVelocity4.Location = new System.Drawing.Point(16, 408);
			this.radioButtonModifiedGasSuperficialVelocity4.Name = "radioButtonModifiedGasSuperficialVelocity4";
			this.radioButtonModifiedGasSuperficialVelocity4.Size = new System.Drawing.Size(376, 24);
			this.radioButtonModifiedGasSuperficialVelocity4.TabIndex = 28;
			this.radioButtonModifiedGasSuperficialVelocity4.Text = "Modified Gas Superficial Velocity 4";
			this.radioButtonModifiedGasSuperficialVelocity4.CheckedChanged += new System.EventHandler(this.radioButtonModifiedGasSuperficialVelocity4_CheckedChanged);
			// 
			// radioButtonModifiedGasSuperficialVelocity3
			// 
			this.radioButtonModifiedGasSuperficialVelocity3.Location = new System.Drawing.Point(16, 392);
			this.radioButtonModifiedGasSuperficialVelocity3.Name = "radioButtonModifiedGasSuperficialVelocity3";
			this.radioButtonModifiedGasSuperficialVelocity3.Size = new System.Drawing.Size(376, 24);
			this.radioButtonModifiedGasSuperficialVelocity3.TabIndex = 27;
			this.radioButtonModifiedGasSuperficialVelocity3.Text = "Modified Gas Superficial Velocity 3";
			this.radioButtonModifiedGasSuperficialVelocity3.CheckedChanged += new System.EventHandler(this.radioButtonModifiedGasSuperficialVelocity3_CheckedChanged);
			// 
			// radioButtonModifiedGasSuperficialVelocity2
			// 
			this.radioButtonModifiedGasSuperficialVelocity2.Location = new System.Drawing.Point(16, 376);
			this.radioButtonModifiedGasSuperficialVelocity2.Name = "radioButtonModifiedGasSuperficialVelocity2";
			this.radioButtonModifiedGasSuperficialVelocity2.Size = new System.Drawing.Size(376, 24);
			this.radioButtonModifiedGasSuperficialVelocity2.TabIndex = 26;
			this.radioButtonModifiedGasSuperficialVelocity2.Text = "Modified Gas Superficial Velocity 2";
			this.radioButtonModifiedGasSuperficialVelocity2.CheckedChanged += new System.EventHandler(this.radioButtonModifiedGasSuperficialVelocity2_CheckedChanged);
			// 
			// radioButtonModifiedGasSuperficialVelocity1
			// 
			this.radioButtonModifiedGasSuperficialVelocity1.Location = new System.Drawing.Point(16, 360);
			this.radioButtonModifiedGasSuperficialVelocity1.Name = "radioButtonModifiedGasSuperficialVelocity1";
			this.radioButtonModifiedGasSuperficialVelocity1.Size = new System.Drawing.Size(376, 24);
			this.radioButtonModifiedGasSuperficialVelocity1.TabIndex = 25;
			this.radioButtonModifiedGasSuperficialVelocity1.Text = "Modified Gas Superficial Velocity 1";
			this.radioButtonModifiedGasSuperficialVelocity1.CheckedChanged += new System.EventHandler(this.radioButtonModifiedGasSuperficialVelocity1_CheckedChanged);
			// 
			// radioButtonGasReNumber
			// 
			this.radioButtonGasReNumber.Location = new System.Drawing.Point(16, 312);
			this.radioButtonGasReNumber.Name = "radioButtonGasReNumber";
			this.radioButtonGasReNumber.Size = new System.Drawing.Size(216, 24);
			this.radioButtonGasReNumber.TabIndex = 24;
			this.radioButtonGasReNumber.Text = "Re Number Based on Ugs";
			this.radioButtonGasReNumber.CheckedChanged += new System.EventHandler(this.radioButtonGasReNumber_CheckedChanged);
			// 
			// radioButtonSchichtR134aX
			// 
			this.radioButtonSchichtR134aX.Location = new System.Drawing.Point(16, 296);
			this.radioButtonSchichtR134aX.Name = "radioButtonSchichtR134aX";
			this.radioButtonSchichtR134aX.Size = new System.Drawing.Size(376, 24);
			this.radioButtonSchichtR134aX.TabIndex = 23;
			this.radioButtonSchichtR134aX.Text = "Schicht\'s Coordinate X (Reference Fluid: 6bar R134a) (kg/m2s)";
			this.radioButtonSchichtR134aX.CheckedChanged += new System.EventHandler(this.radioButtonSchichtR134aX_CheckedChanged);
			// 
			// radioButtonSchichtAirWaterX
			// 
			this.radioButtonSchichtAirWaterX.Location = new System.Drawing.Point(16, 280);
			this.radioButtonSchichtAirWaterX.Name = "radioButtonSchichtAirWaterX";
			this.radioButtonSchichtAirWaterX.Size = new System.Drawing.Size(376, 24);
			this.radioButtonSchichtAirWaterX.TabIndex = 22;
			this.radioButtonSchichtAirWaterX.Text = "Schicht\'s Coordinate X (Reference Fluid: 15.5C Air-Water) (kg/m2s)";
			this.radioButtonSchichtAirWaterX.CheckedChanged += new System.EventHandler(this.radioButtonSchichtAirWaterX_CheckedChanged);
			// 
			// radioButtonGasMassFlowRate
			// 
			this.radioButtonGasMassFlowRate.Location = new System.Drawing.Point(16, 264);
			this.radioButtonGasMassFlowRate.Name = "radioButtonGasMassFlowRate";
			this.radioButtonGasMassFlowRate.Size = new System.Drawing.Size(216, 24);
			this.radioButtonGasMassFlowRate.TabIndex = 21;
			this.radioButtonGasMassFlowRate.Text = "Gas Mass Flow Rate (kg/s)";
			this.radioButtonGasMassFlowRate.CheckedChanged += new System.EventHandler(this.radioButtonGasMassFlowRate_CheckedChanged);
			// 
			// radioButtonSuperficialVelocityRatio
			// 
			this.radioButtonSuperficialVelocityRatio.Location = new System.Drawing.Point(16, 248);
			this.radioButtonSuperficialVelocityRatio.Name = "radioButtonSuperficialVelocityRatio";
			this.radioButtonSuperficialVelocityRatio.Size = new System.Drawing.Size(216, 24);
			this.radioButtonSuperficialVelocityRatio.TabIndex = 20;
			this.radioButtonSuperficialVelocityRatio.Text = "Superficial Velocity Ratio";
			this.radioButtonSuperficialVelocityRatio.CheckedChanged += new System.EventHandler(this.radioButtonSuperficialVelocityRatio_CheckedChanged);
			// 
			// radioButtonHewittX
			// 
			this.radioButtonHewittX.Location = new System.Drawing.Point(16, 232);
			this.radioButtonHewittX.Name = "radioButtonHewittX";
			this.radioButtonHewittX.Size = new System.Drawing.Size(216, 24);
			this.radioButtonHewittX.TabIndex = 19;
			this.radioButtonHewittX.Text = "Hewitt\'s Coordinate X (Pa)";
			this.radioButtonHewittX.CheckedChanged += new System.EventHandler(this.radioButtonHewittX_CheckedChanged);
			// 
			// radioButtonFroudeNumber
			// 
			this.radioButtonFroudeNumber.Location = new System.Drawing.Point(16, 216);
			this.radioButtonFroudeNumber.Name = "radioButtonFroudeNumber";
			this.radioButtonFroudeNumber.Size = new System.Drawing.Size(216, 24);
			this.radioButtonFroudeNumber.TabIndex = 18;
			this.radioButtonFroudeNumber.Text = "Froude Number";
			this.radioButtonFroudeNumber.CheckedChanged += new System.EventHandler(this.radioButtonFroudeNumber_CheckedChanged);
			// 
			// radioButtonGasMassFlowFlux
			// 
			this.radioButtonGasMassFlowFlux.Location = new System.Drawing.Point(16, 200);
			this.radioButtonGasMassFlowFlux.Name = "radioButtonGasMassFlowFlux";
			this.radioButtonGasMassFlowFlux.Size = new System.Drawing.Size(216, 24);
			this.radioButtonGasMassFlowFlux.TabIndex = 17;
			this.radioButtonGasMassFlowFlux.Text = "Gas Mass Flow Flux (kg/m2s)";
			this.radioButtonGasMassFlowFlux.CheckedChanged += new System.EventHandler(this.radioButtonGasMassFlowFlux_CheckedChanged);
			// 
			// radioButtonHomogeneousVelocity
			// 
			this.radioButtonHomogeneousVelocity.Location = new System.Drawing.Point(16, 184);
			this.radioButtonHomogeneousVelocity.Name = "radioButtonHomogeneousVelocity";
			this.radioButtonHomogeneousVelocity.Size = new System.Drawing.Size(216, 24);
			this.radioButtonHomogeneousVelocity.TabIndex = 16;
			this.radioButtonHomogeneousVelocity.Text = "Homogeneous Velocity (m/s)";
			this.radioButtonHomogeneousVelocity.CheckedChanged += new System.EventHandler(this.radioButtonHomogeneousVelocity_CheckedChanged);
			// 
			// radioButtonBakerR134aX
			// 
			this.radioButtonBakerR134aX.Location = new System.Drawing.Point(16, 168);
			this.radioButtonBakerR134aX.Name = "radioButtonBakerR134aX";
			this.radioButtonBakerR134aX.Size = new System.Drawing.Size(376, 24);
			this.radioButtonBakerR134aX.TabIndex = 15;
			this.radioButtonBakerR134aX.Text = "Baker\'s Coordinate X (Reference Fluid: 6bar R134a) (kg/m2s)";
			this.radioButtonBakerR134aX.CheckedChanged += new System.EventHandler(this.radioButtonBakerR134aX_CheckedChanged);
			// 
			// radioButtonBakerAirWaterX
			// 
			this.radioButtonBakerAirWaterX.Location = new System.Drawing.Point(16, 152);
			this.radioButtonBakerAirWaterX.Name = "radioButtonBakerAirWaterX";
			this.radioButtonBakerAirWaterX.Size = new System.Drawing.Size(376, 24);
			this.radioButtonBakerAirWaterX.TabIndex = 14;
			this.radioButtonBakerAirWaterX.Text = "Baker\'s Coordinate X (Reference Fluid: 15.5C Air-Water) (kg/m2s)";
			this.radioButtonBakerAirWaterX.CheckedChanged += new System.EventHandler(this.radioButtonBakerAirWaterX_CheckedChanged);
			// 
			// radioButtonGovierR134aX
			// 
			this.radioButtonGovierR134aX.Location = new System.Drawing.Point(16, 136);
			this.radioButtonGovierR134aX.Name = "radioButtonGovierR134aX";
			this.radioButtonGovierR134aX.Size = new System.Drawing.Size(368, 24);
			this.radioButtonGovierR134aX.TabIndex = 13;
			this.radioButtonGovierR134aX.Text = "Govier and Omer\'s Coordinate X (Reference Fluid: 6bar R134a)(m/s)";
			this.radioButtonGovierR134aX.CheckedChanged += new System.EventHandler(this.radioButtonGovierR134aX_CheckedChanged);
			// 
			// radioButtonGovierAirWaterX
			// 
			this.radioButtonGovierAirWaterX.Location = new System.Drawing.Point(16, 120);
			this.radioButtonGovierAirWaterX.Name = "radioButtonGovierAirWaterX";
			this.radioButtonGovierAirWaterX.Size = new System.Drawing.Size(392, 24);
			this.radioButtonGovierAirWaterX.TabIndex = 12;
			this.radioButtonGovierAirWaterX.Text = "Govier and Omer\'s Coordinate X (Reference Fluid: 15.5C Air-Water)(m/s)";
			this.radioButtonGovierAirWaterX.CheckedChanged += new System.EventHandler(this.radioButtonGovierAirWaterX_CheckedChanged);
			// 
			// radioButtonMartinelliX
			// 
			this.radioButtonMartinelliX.Location = new System.Drawing.Point(16, 104);
			this.radioButtonMartinelliX.Name = "radioButtonMartinelliX";
			this.radioButtonMartinelliX.Size = new System.Drawing.Size(392, 24);
			this.radioButtonMartinelliX.TabIndex = 11;
			this.radioButtonMartinelliX.Text = "Lockhart-Martinelli Parameter (Blasius\'s equation for friction coefficient)";
			this.radioButtonMartinelliX.CheckedChanged += new System.EventHandler(this.radioButtonMartinelliX_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.labXmaxUnit,
																					this.label3,
																					this.txtXmax,
																					this.labXminUnit,
																					this.label1,
																					this.txtXmin});
			this.groupBox5.Location = new System.Drawing.Point(168, 536);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(216, 88);
			this.groupBox5.TabIndex = 9;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Coordinate Start/End";
			// 
			// labXmaxUnit
			// 
			this.labXmaxUnit.Location = new System.Drawing.Point(168, 56);
			this.labXmaxUnit.Name = "labXmaxUnit";
			this.labXmaxUnit.Size = new System.Drawing.Size(32, 16);
			this.labXmaxUnit.TabIndex = 5;
			this.labXmaxUnit.Text = "(m/s)";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "End Point";
			// 
			// txtXmax
			// 
			this.txtXmax.Location = new System.Drawing.Point(88, 56);
			this.txtXmax.Name = "txtXmax";
			this.txtXmax.Size = new System.Drawing.Size(72, 20);
			this.txtXmax.TabIndex = 3;
			this.txtXmax.Text = "100";
			// 
			// labXminUnit
			// 
			this.labXminUnit.Location = new System.Drawing.Point(168, 24);
			this.labXminUnit.Name = "labXminUnit";
			this.labXminUnit.Size = new System.Drawing.Size(32, 16);
			this.labXminUnit.TabIndex = 2;
			this.labXminUnit.Text = "(m/s)";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Start Point";
			// 
			// txtXmin
			// 
			this.txtXmin.Location = new System.Drawing.Point(88, 24);
			this.txtXmin.Name = "txtXmin";
			this.txtXmin.Size = new System.Drawing.Size(72, 20);
			this.txtXmin.TabIndex = 0;
			this.txtXmin.Text = "0.01";
			// 
			// radioButtonLockhartMartinelliX
			// 
			this.radioButtonLockhartMartinelliX.Location = new System.Drawing.Point(16, 88);
			this.radioButtonLockhartMartinelliX.Name = "radioButtonLockhartMartinelliX";
			this.radioButtonLockhartMartinelliX.Size = new System.Drawing.Size(392, 24);
			this.radioButtonLockhartMartinelliX.TabIndex = 10;
			this.radioButtonLockhartMartinelliX.Text = "Lockhart-Martinelli Parameter (Churchill\'s equation for friction coefficient)";
			this.radioButtonLockhartMartinelliX.CheckedChanged += new System.EventHandler(this.radioButtonLockhartMartinelliX_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.txtXaxisDivisionNo,
																					this.radioButtonLogarithmicX,
																					this.radioButtonLinearX});
			this.groupBox2.Location = new System.Drawing.Point(16, 536);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(136, 88);
			this.groupBox2.TabIndex = 8;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "XCoordinate Scale";
			// 
			// txtXaxisDivisionNo
			// 
			this.txtXaxisDivisionNo.Location = new System.Drawing.Point(80, 56);
			this.txtXaxisDivisionNo.Name = "txtXaxisDivisionNo";
			this.txtXaxisDivisionNo.Size = new System.Drawing.Size(40, 20);
			this.txtXaxisDivisionNo.TabIndex = 3;
			this.txtXaxisDivisionNo.Text = "10";
			// 
			// radioButtonLogarithmicX
			// 
			this.radioButtonLogarithmicX.Checked = true;
			this.radioButtonLogarithmicX.Location = new System.Drawing.Point(16, 24);
			this.radioButtonLogarithmicX.Name = "radioButtonLogarithmicX";
			this.radioButtonLogarithmicX.Size = new System.Drawing.Size(80, 24);
			this.radioButtonLogarithmicX.TabIndex = 2;
			this.radioButtonLogarithmicX.TabStop = true;
			this.radioButtonLogarithmicX.Text = "logarithmic";
			// 
			// radioButtonLinearX
			// 
			this.radioButtonLinearX.Location = new System.Drawing.Point(16, 56);
			this.radioButtonLinearX.Name = "radioButtonLinearX";
			this.radioButtonLinearX.Size = new System.Drawing.Size(96, 24);
			this.radioButtonLinearX.TabIndex = 0;
			this.radioButtonLinearX.Text = "Linear";
			// 
			// radioButtonMassFlowFluxX
			// 
			this.radioButtonMassFlowFluxX.Location = new System.Drawing.Point(16, 72);
			this.radioButtonMassFlowFluxX.Name = "radioButtonMassFlowFluxX";
			this.radioButtonMassFlowFluxX.Size = new System.Drawing.Size(208, 24);
			this.radioButtonMassFlowFluxX.TabIndex = 3;
			this.radioButtonMassFlowFluxX.Text = "Mass Flow Flux (G: kg/m2s)";
			this.radioButtonMassFlowFluxX.CheckedChanged += new System.EventHandler(this.radioButtonMassFlowFluxX_CheckedChanged);
			// 
			// radioButtonGasSuperficialVelocityX
			// 
			this.radioButtonGasSuperficialVelocityX.Checked = true;
			this.radioButtonGasSuperficialVelocityX.Location = new System.Drawing.Point(16, 24);
			this.radioButtonGasSuperficialVelocityX.Name = "radioButtonGasSuperficialVelocityX";
			this.radioButtonGasSuperficialVelocityX.Size = new System.Drawing.Size(208, 24);
			this.radioButtonGasSuperficialVelocityX.TabIndex = 0;
			this.radioButtonGasSuperficialVelocityX.TabStop = true;
			this.radioButtonGasSuperficialVelocityX.Text = "Gas Superficial Velocity (Ugs: m/s)";
			this.radioButtonGasSuperficialVelocityX.CheckedChanged += new System.EventHandler(this.radioButtonGasSuperficialVelocityX_CheckedChanged);
			// 
			// radioButtonQualityX
			// 
			this.radioButtonQualityX.Location = new System.Drawing.Point(16, 56);
			this.radioButtonQualityX.Name = "radioButtonQualityX";
			this.radioButtonQualityX.Size = new System.Drawing.Size(208, 24);
			this.radioButtonQualityX.TabIndex = 2;
			this.radioButtonQualityX.Text = "Quality (x)";
			this.radioButtonQualityX.CheckedChanged += new System.EventHandler(this.radioButtonQualityX_CheckedChanged);
			// 
			// radioButtonLiquidSuperficialVelocityX
			// 
			this.radioButtonLiquidSuperficialVelocityX.Location = new System.Drawing.Point(16, 40);
			this.radioButtonLiquidSuperficialVelocityX.Name = "radioButtonLiquidSuperficialVelocityX";
			this.radioButtonLiquidSuperficialVelocityX.Size = new System.Drawing.Size(208, 24);
			this.radioButtonLiquidSuperficialVelocityX.TabIndex = 1;
			this.radioButtonLiquidSuperficialVelocityX.Text = "Liquid Superficial Velocity (Uls: m/s)";
			this.radioButtonLiquidSuperficialVelocityX.CheckedChanged += new System.EventHandler(this.radioButtonLiquidSuperficialVelocityX_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.radioButtonWels,
																					this.radioButtonYY,
																					this.radioButtonGWels,
																					this.radioButtonBarneaY,
																					this.radioButtonLiquidWeNumber,
																					this.radioButtonModifiedLiquidSuperficialVelocity4,
																					this.radioButtonModifiedLiquidSuperficialVelocity3,
																					this.radioButtonModifiedLiquidSuperficialVelocity2,
																					this.radioButtonModifiedLiquidSuperficialVelocity1,
																					this.radioButtonLiquidReNumber,
																					this.radioButtonSchichtR134aY,
																					this.radioButtonSchichtAirWaterY,
																					this.radioButtonLiquidMassFlowRate,
																					this.radioButtonHewittY,
																					this.radioButtonLiquidMassFlowFlux,
																					this.radioButtonVolumeFlowRatio,
																					this.radioButtonBakerR134aY,
																					this.radioButtonBakerAirWaterY,
																					this.radioButtonGovierR134aY,
																					this.groupBox6,
																					this.groupBox4,
																					this.radioButtonMassFlowFluxY,
																					this.radioButtonGasSuperficialVelocityY,
																					this.radioButtonQualityY,
																					this.radioButtonLiquidSuperficialVelocityY,
																					this.radioButtonGovierAirWaterY,
																					this.radioButtonMartinelliY,
																					this.radioButtonLockhartMartinelliY});
			this.groupBox3.Location = new System.Drawing.Point(432, 16);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(400, 640);
			this.groupBox3.TabIndex = 8;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Y-axis Coordinate";
			// 
			// radioButtonWels
			// 
			this.radioButtonWels.Location = new System.Drawing.Point(16, 464);
			this.radioButtonWels.Name = "radioButtonWels";
			this.radioButtonWels.Size = new System.Drawing.Size(56, 24);
			this.radioButtonWels.TabIndex = 36;
			this.radioButtonWels.Text = "Wels";
			this.radioButtonWels.CheckedChanged += new System.EventHandler(this.radioButtonWels_CheckedChanged);
			// 
			// radioButtonYY
			// 
			this.radioButtonYY.Location = new System.Drawing.Point(16, 488);
			this.radioButtonYY.Name = "radioButtonYY";
			this.radioButtonYY.Size = new System.Drawing.Size(64, 24);
			this.radioButtonYY.TabIndex = 35;
			this.radioButtonYY.Text = "YY";
			this.radioButtonYY.CheckedChanged += new System.EventHandler(this.radioButtonYY_CheckedChanged);
			// 
			// radioButtonGWels
			// 
			this.radioButtonGWels.Location = new System.Drawing.Point(16, 440);
			this.radioButtonGWels.Name = "radioButtonGWels";
			this.radioButtonGWels.Size = new System.Drawing.Size(64, 24);
			this.radioButtonGWels.TabIndex = 34;
			this.radioButtonGWels.Text = "G.Wels";
			this.radioButtonGWels.CheckedChanged += new System.EventHandler(this.radioButtonGWels_CheckedChanged);
			// 
			// radioButtonBarneaY
			// 
			this.radioButtonBarneaY.Location = new System.Drawing.Point(16, 344);
			this.radioButtonBarneaY.Name = "radioButtonBarneaY";
			this.radioButtonBarneaY.Size = new System.Drawing.Size(344, 24);
			this.radioButtonBarneaY.TabIndex = 29;
			this.radioButtonBarneaY.Text = "Barnea Parameter Y (Churchill\'s equation for friction coefficient)";
			this.radioButtonBarneaY.CheckedChanged += new System.EventHandler(this.radioButtonBarneaY_CheckedChanged);
			// 
			// radioButtonLiquidWeNumber
			// 
			this.radioButtonLiquidWeNumber.Location = new System.Drawing.Point(16, 328);
			this.radioButtonLiquidWeNumber.Name = "radioButtonLiquidWeNumber";
			this.radioButtonLiquidWeNumber.Size = new System.Drawing.Size(216, 24);
			this.radioButtonLiquidWeNumber.TabIndex = 32;
			this.radioButtonLiquidWeNumber.Text = "We Number Based on Uls";
			this.radioButtonLiquidWeNumber.CheckedChanged += new System.EventHandler(this.radioButtonLiquidWeNumber_CheckedChanged);
			// 
			// radioButtonModifiedLiquidSuperficialVelocity4
			// 
			this.radioButtonModifiedLiquidSuperficialVelocity4.Location = new System.Drawing.Point(16, 408);
			this.radioButtonModifiedLiquidSuperficialVelocity4.Name = "radioButtonModifiedLiquidSuperficialVelocity4";
			this.radioButtonModifiedLiquidSuperficialVelocity4.Size = new System.Drawing.Size(376, 24);
			this.radioButtonModifiedLiquidSuperficialVelocity4.TabIndex = 30;
			this.radioButtonModifiedLiquidSuperficialVelocity4.Text = "Modified Liquid Superficial Velocity 4";
			this.radioButtonModifiedLiquidSuperficialVelocity4.CheckedChanged += new System.EventHandler(this.radioButtonModifiedLiquidSuperficialVelocity4_CheckedChanged);
			// 
			// radioButtonModifiedLiquidSuperficialVelocity3
			// 
			this.radioButtonModifiedLiquidSuperficialVelocity3.Location = new System.Drawing.Point(16, 392);
			this.radioButtonModifiedLiquidSuperficialVelocity3.Name = "radioButtonModifiedLiquidSuperficialVelocity3";
			this.radioButtonModifiedLiquidSuperficialVelocity3.Size = new System.Drawing.Size(376, 24);
			this.radioButtonModifiedLiquidSuperficialVelocity3.TabIndex = 28;
			this.radioButtonModifiedLiquidSuperficialVelocity3.Text = "Modified Liquid Superficial Velocity 3";
			this.radioButtonModifiedLiquidSuperficialVelocity3.CheckedChanged += new System.EventHandler(this.radioButtonModifiedLiquidSuperficialVelocity3_CheckedChanged);
			// 
			// radioButtonModifiedLiquidSuperficialVelocity2
			// 
			this.radioButtonModifiedLiquidSuperficialVelocity2.Location = new System.Drawing.Point(16, 376);
			this.radioButtonModifiedLiquidSuperficialVelocity2.Name = "radioButtonModifiedLiquidSuperficialVelocity2";
			this.radioButtonModifiedLiquidSuperficialVelocity2.Size = new System.Drawing.Size(376, 24);
			this.radioButtonModifiedLiquidSuperficialVelocity2.TabIndex = 27;
			this.radioButtonModifiedLiquidSuperficialVelocity2.Text = "Modified Liquid Superficial Velocity 2";
			this.radioButtonModifiedLiquidSuperficialVelocity2.CheckedChanged += new System.EventHandler(this.radioButtonModifiedLiquidSuperficialVelocity2_CheckedChanged);
			// 
			// radioButtonModifiedLiquidSuperficialVelocity1
			// 
			this.radioButtonModifiedLiquidSuperficialVelocity1.Location = new System.Drawing.Point(16, 360);
			this.radioButtonModifiedLiquidSuperficialVelocity1.Name = "radioButtonModifiedLiquidSuperficialVelocity1";
			this.radioButtonModifiedLiquidSuperficialVelocity1.Size = new System.Drawing.Size(376, 24);
			this.radioButtonModifiedLiquidSuperficialVelocity1.TabIndex = 26;
			this.radioButtonModifiedLiquidSuperficialVelocity1.Text = "Modified Liquid Superficial Velocity 1";
			this.radioButtonModifiedLiquidSuperficialVelocity1.CheckedChanged += new System.EventHandler(this.radioButtonModifiedLiquidSuperficialVelocity1_CheckedChanged);
			// 
			// radioButtonLiquidReNumber
			// 
			this.radioButtonLiquidReNumber.Location = new System.Drawing.Point(16, 312);
			this.radioButtonLiquidReNumber.Name = "radioButtonLiquidReNumber";
			this.radioButtonLiquidReNumber.Size = new System.Drawing.Size(216, 24);
			this.radioButtonLiquidReNumber.TabIndex = 25;
			this.radioButtonLiquidReNumber.Text = "Re Number Based on Uls";
			this.radioButtonLiquidReNumber.CheckedChanged += new System.EventHandler(this.radioButtonLiquidReNumber_CheckedChanged);
			// 
			// radioButtonSchichtR134aY
			// 
			this.radioButtonSchichtR134aY.Location = new System.Drawing.Point(16, 296);
			this.radioButtonSchichtR134aY.Name = "radioButtonSchichtR134aY";
			this.radioButtonSchichtR134aY.Size = new System.Drawing.Size(376, 24);
			this.radioButtonSchichtR134aY.TabIndex = 24;
			this.radioButtonSchichtR134aY.Text = "Schicht\'s Coordinate Y (Reference Fluid: 6bar R134a) (kg/m2s)";
			this.radioButtonSchichtR134aY.CheckedChanged += new System.EventHandler(this.radioButtonSchichtR134aY_CheckedChanged);
			// 
			// radioButtonSchichtAirWaterY
			// 
			this.radioButtonSchichtAirWaterY.Location = new System.Drawing.Point(16, 280);
			this.radioButtonSchichtAirWaterY.Name = "radioButtonSchichtAirWaterY";
			this.radioButtonSchichtAirWaterY.Size = new System.Drawing.Size(368, 24);
			this.radioButtonSchichtAirWaterY.TabIndex = 23;
			this.radioButtonSchichtAirWaterY.Text = "Schicht\'s Coordinate Y (Reference Fluid: 15.5C Air-Water) (kg/m2s)";
			this.radioButtonSchichtAirWaterY.CheckedChanged += new System.EventHandler(this.radioButtonSchichtAirWaterY_CheckedChanged);
			// 
			// radioButtonLiquidMassFlowRate
			// 
			this.radioButtonLiquidMassFlowRate.Location = new System.Drawing.Point(16, 264);
			this.radioButtonLiquidMassFlowRate.Name = "radioButtonLiquidMassFlowRate";
			this.radioButtonLiquidMassFlowRate.Size = new System.Drawing.Size(216, 24);
			this.radioButtonLiquidMassFlowRate.TabIndex = 22;
			this.radioButtonLiquidMassFlowRate.Text = "Liquid Mass Flow Rate (kg/s)";
			this.radioButtonLiquidMassFlowRate.CheckedChanged += new System.EventHandler(this.radioButtonLiquidMassFlowRate_CheckedChanged);
			// 
			// radioButtonHewittY
			// 
			this.radioButtonHewittY.Location = new System.Drawing.Point(16, 232);
			this.radioButtonHewittY.Name = "radioButtonHewittY";
			this.radioButtonHewittY.Size = new System.Drawing.Size(216, 24);
			this.radioButtonHewittY.TabIndex = 20;
			this.radioButtonHewittY.Text = "Hewitt\'s Coordinate Y (Pa)";
			this.radioButtonHewittY.CheckedChanged += new System.EventHandler(this.radioButtonHewittY_CheckedChanged);
			// 
			// radioButtonLiquidMassFlowFlux
			// 
			this.radioButtonLiquidMassFlowFlux.Location = new System.Drawing.Point(16, 200);
			this.radioButtonLiquidMassFlowFlux.Name = "radioButtonLiquidMassFlowFlux";
			this.radioButtonLiquidMassFlowFlux.Size = new System.Drawing.Size(216, 24);
			this.radioButtonLiquidMassFlowFlux.TabIndex = 18;
			this.radioButtonLiquidMassFlowFlux.Text = "Liquid Mass Flow Flux (kg/m2s)";
			this.radioButtonLiquidMassFlowFlux.CheckedChanged += new System.EventHandler(this.radioButtonLiquidMassFlowFlux_CheckedChanged);
			// 
			// radioButtonVolumeFlowRatio
			// 
			this.radioButtonVolumeFlowRatio.Location = new System.Drawing.Point(16, 184);
			this.radioButtonVolumeFlowRatio.Name = "radioButtonVolumeFlowRatio";
			this.radioButtonVolumeFlowRatio.Size = new System.Drawing.Size(216, 24);
			this.radioButtonVolumeFlowRatio.TabIndex = 17;
			this.radioButtonVolumeFlowRatio.Text = "Volume Flow Ratio";
			this.radioButtonVolumeFlowRatio.CheckedChanged += new System.EventHandler(this.radioButtonVolumeFlowRatio_CheckedChanged);
			// 
			// radioButtonBakerR134aY
			// 
			this.radioButtonBakerR134aY.Location = new System.Drawing.Point(16, 168);
			this.radioButtonBakerR134aY.Name = "radioButtonBakerR134aY";
			this.radioButtonBakerR134aY.Size = new System.Drawing.Size(376, 24);
			this.radioButtonBakerR134aY.TabIndex = 16;
			this.radioButtonBakerR134aY.Text = "Baker\'s Coordinate Y (Reference Fluid: 6bar R134a) (kg/m2s)";
			this.radioButtonBakerR134aY.CheckedChanged += new System.EventHandler(this.radioButtonBakerR134aY_CheckedChanged);
			// 
			// radioButtonBakerAirWaterY
			// 
			this.radioButtonBakerAirWaterY.Location = new System.Drawing.Point(16, 152);
			this.radioButtonBakerAirWaterY.Name = "radioButtonBakerAirWaterY";
			this.radioButtonBakerAirWaterY.Size = new System.Drawing.Size(376, 24);
			this.radioButtonBakerAirWaterY.TabIndex = 15;
			this.radioButtonBakerAirWaterY.Text = "Baker\'s Coordinate Y (Reference Fluid: 15.5C Air-Water) (kg/m2s)";
			this.radioButtonBakerAirWaterY.CheckedChanged += new System.EventHandler(this.radioButtonBakerAirWaterY_CheckedChanged);
			// 
			// radioButtonGovierR134aY
			// 
			this.radioButtonGovierR134aY.Location = new System.Drawing.Point(16, 136);
			this.radioButtonGovierR134aY.Name = "radioButtonGovierR134aY";
			this.radioButtonGovierR134aY.Size = new System.Drawing.Size(376, 24);
			this.radioButtonGovierR134aY.TabIndex = 14;
			this.radioButtonGovierR134aY.Text = "Govier and Omer\'s Coordinate Y (Reference Fluid: 6bar R134a)(m/s)";
			this.radioButtonGovierR134aY.CheckedChanged += new System.EventHandler(this.radioButtonGovierR134aY_CheckedChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.labYmaxUnit,
																					this.label4,
																					this.txtYmax,
																					this.labYminUnit,
																					this.label6,
																					this.txtYmin});
			this.groupBox6.Location = new System.Drawing.Point(168, 536);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(216, 88);
			this.groupBox6.TabIndex = 10;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Coordinate Start/End";
			// 
			// labYmaxUnit
			// 
			this.labYmaxUnit.Location = new System.Drawing.Point(168, 56);
			this.labYmaxUnit.Name = "labYmaxUnit";
			this.labYmaxUnit.Size = new System.Drawing.Size(32, 16);
			this.labYmaxUnit.TabIndex = 5;
			this.labYmaxUnit.Text = "(m/s)";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 56);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 4;
			this.label4.Text = "End Point";
			// 
			// txtYmax
			// 
			this.txtYmax.Location = new System.Drawing.Point(88, 56);
			this.txtYmax.Name = "txtYmax";
			this.txtYmax.Size = new System.Drawing.Size(72, 20);
			this.txtYmax.TabIndex = 3;
			this.txtYmax.Text = "10";
			// 
			// labYminUnit
			// 
			this.labYminUnit.Location = new System.Drawing.Point(168, 24);
			this.labYminUnit.Name = "labYminUnit";
			this.labYminUnit.Size = new System.Drawing.Size(32, 16);
			this.labYminUnit.TabIndex = 2;
			this.labYminUnit.Text = "(m/s)";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 16);
			this.label6.TabIndex = 1;
			this.label6.Text = "Start Point";
			// 
			// txtYmin
			// 
			this.txtYmin.Location = new System.Drawing.Point(88, 24);
			this.txtYmin.Name = "txtYmin";
			this.txtYmin.Size = new System.Drawing.Size(72, 20);
			this.txtYmin.TabIndex = 0;
			this.txtYmin.Text = "0.01";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.txtYaxisDivisionNo,
																					this.radioButtonLogarithmicY,
																					this.radioButtonLinearY});
			this.groupBox4.Location = new System.Drawing.Point(16, 536);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(136, 88);
			this.groupBox4.TabIndex = 9;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Coordinate Scale";
			// 
			// txtYaxisDivisionNo
			// 
			this.txtYaxisDivisionNo.Location = new System.Drawing.Point(80, 56);
			this.txtYaxisDivisionNo.Name = "txtYaxisDivisionNo";
			this.txtYaxisDivisionNo.Size = new System.Drawing.Size(40, 20);
			this.txtYaxisDivisionNo.TabIndex = 4;
			this.txtYaxisDivisionNo.Text = "10";
			// 
			// radioButtonLogarithmicY
			// 
			this.radioButtonLogarithmicY.Checked = true;
			this.radioButtonLogarithmicY.Location = new System.Drawing.Point(16, 24);
			this.radioButtonLogarithmicY.Name = "radioButtonLogarithmicY";
			this.radioButtonLogarithmicY.Size = new System.Drawing.Size(80, 24);
			this.radioButtonLogarithmicY.TabIndex = 2;
			this.radioButtonLogarithmicY.TabStop = true;
			this.radioButtonLogarithmicY.Text = "logarithmic";
			// 
			// radioButtonLinearY
			// 
			this.radioButtonLinearY.Location = new System.Drawing.Point(16, 56);
			this.radioButtonLinearY.Name = "radioButtonLinearY";
			this.radioButtonLinearY.Size = new System.Drawing.Size(56, 24);
			this.radioButtonLinearY.TabIndex = 0;
			this.radioButtonLinearY.Text = "Linear ";
			// 
			// radioButtonMassFlowFluxY
			// 
			this.radioButtonMassFlowFluxY.Location = new System.Drawing.Point(16, 72);
			this.radioButtonMassFlowFluxY.Name = "radioButtonMassFlowFluxY";
			this.radioButtonMassFlowFluxY.Size = new System.Drawing.Size(208, 24);
			this.radioButtonMassFlowFluxY.TabIndex = 3;
			this.radioButtonMassFlowFluxY.Text = "Mass Flow Flux (G: kg/m2s)";
			this.radioButtonMassFlowFluxY.CheckedChanged += new System.EventHandler(this.radioButtonMassFlowFluxY_CheckedChanged);
			// 
			// radioButtonGasSuperficialVelocityY
			// 
			this.radioButtonGasSuperficialVelocityY.Location = new System.Drawing.Point(16, 24);
			this.radioButtonGasSuperficialVelocityY.Name = "radioButtonGasSuperficialVelocityY";
			this.radioButtonGasSuperficialVelocityY.Size = new System.Drawing.Size(208, 24);
			this.radioButtonGasSuperficialVelocityY.TabIndex = 0;
			this.radioButtonGasSuperficialVelocityY.Text = "Gas Superficial Velocity (Ugs: m/s)";
			this.radioButtonGasSuperficialVelocityY.CheckedChanged += new System.EventHandler(this.radioButtonGasSuperficialVelocityY_CheckedChanged);
			// 
			// radioButtonQualityY
			// 
			this.radioButtonQualityY.Location = new System.Drawing.Point(16, 56);
			this.radioButtonQualityY.Name = "radioButtonQualityY";
			this.radioButtonQualityY.Size = new System.Drawing.Size(208, 24);
			this.radioButtonQualityY.TabIndex = 2;
			this.radioButtonQualityY.Text = "Quality (x)";
			this.radioButtonQualityY.CheckedChanged += new System.EventHandler(this.radioButtonQualityY_CheckedChanged);
			// 
			// radioButtonLiquidSuperficialVelocityY
			// 
			this.radioButtonLiquidSuperficialVelocityY.Checked = true;
			this.radioButtonLiquidSuperficialVelocityY.Location = new System.Drawing.Point(16, 40);
			this.radioButtonLiquidSuperficialVelocityY.Name = "radioButtonLiquidSuperficialVelocityY";
			this.radioButtonLiquidSuperficialVelocityY.Size = new System.Drawing.Size(208, 24);
			this.radioButtonLiquidSuperficialVelocityY.TabIndex = 1;
			this.radioButtonLiquidSuperficialVelocityY.TabStop = true;
			this.radioButtonLiquidSuperficialVelocityY.Text = "Liquid Superficial Velocity (Uls: m/s)";
			this.radioButtonLiquidSuperficialVelocityY.CheckedChanged += new System.EventHandler(this.radioButtonLiquidSuperficialVelocityY_CheckedChanged);
			// 
			// radioButtonGovierAirWaterY
			// 
			this.radioButtonGovierAirWaterY.Location = new System.Drawing.Point(16, 120);
			this.radioButtonGovierAirWaterY.Name = "radioButtonGovierAirWaterY";
			this.radioButtonGovierAirWaterY.Size = new System.Drawing.Size(392, 24);
			this.radioButtonGovierAirWaterY.TabIndex = 13;
			this.radioButtonGovierAirWaterY.Text = "Govier and Omer\'s Coordinate Y (Reference Fluid: 15.5C Air-Water)(m/s)";
			this.radioButtonGovierAirWaterY.CheckedChanged += new System.EventHandler(this.radioButtonGovierAirWaterY_CheckedChanged);
			// 
			// radioButtonMartinelliY
			// 
			this.radioButtonMartinelliY.Location = new System.Drawing.Point(16, 104);
			this.radioButtonMartinelliY.Name = "radioButtonMartinelliY";
			this.radioButtonMartinelliY.Size = new System.Drawing.Size(384, 24);
			this.radioButtonMartinelliY.TabIndex = 12;
			this.radioButtonMartinelliY.Text = "Lockhart-Martinelli Parameter (Blasius\'s equation for friction coefficient)";
			this.radioButtonMartinelliY.CheckedChanged += new System.EventHandler(this.radioButtonMartinelliY_CheckedChanged);
			// 
			// radioButtonLockhartMartinelliY
			// 
			this.radioButtonLockhartMartinelliY.Location = new System.Drawing.Point(16, 88);
			this.radioButtonLockhartMartinelliY.Name = "radioButtonLockhartMartinelliY";
			this.radioButtonLockhartMartinelliY.Size = new System.Drawing.Size(392, 24);
			this.radioButtonLockhartMartinelliY.TabIndex = 11;
			this.radioButtonLockhartMartinelliY.Text = "Lockhart-Martinelli Parameter (Churchill\'s equation for friction coefficient)";
			this.radioButtonLockhartMartinelliY.CheckedChanged += new System.EventHandler(this.radioButtonLockhartMartinelliY_CheckedChanged);
			// 
			// cmdDefault
			// 
			this.cmdDefault.Location = new System.Drawing.Point(608, 664);
			this.cmdDefault.Name = "cmdDefault";
			this.cmdDefault.Size = new System.Drawing.Size(64, 24);
			this.cmdDefault.TabIndex = 9;
			this.cmdDefault.Text = "Default";
			this.cmdDefault.Click += new System.EventHandler(this.cmdDefault_Click);
			// 
			// FrmSetCoordinate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(848, 694);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1,
																		  this.groupBox3,
																		  this.cmdDefault,
																		  this.cmdExit,
																		  this.cmdReturn});
			this.Name = "FrmSetCoordinate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Set Coordinate";
			this.groupBox1.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/*****************************************************/
		/*                                                   */
		/*                                                   */
		/*                   FUNCTIONS                       */
		/*                                                   */
		/*                                                   */
		/*****************************************************/
	
		private void SetXCoordinate()
		{
			// The boxes hold dot-decimal numbers, as the defaults are written, whatever the
			// culture; cmdReturn has checked that each box read here holds one.
			Xmin = double.Parse(txtXmin.Text, CultureInfo.InvariantCulture);
			Xmax = double.Parse(txtXmax.Text, CultureInfo.InvariantCulture);
			
			// Sets X-Coordinate

			if (radioButtonGasSuperficialVelocityX.Checked)
				XaxisTitle = "Gas Superficial Velocity";
			else if (radioButtonLiquidSuperficialVelocityX.Checked)
				XaxisTitle = "Liquid Superficial Velocity";
			else if (radioButtonQualityX.Checked)
				XaxisTitle = "Quality";
			else if (radioButtonMassFlowFluxX.Checked)
				XaxisTitle = "Mass Flow Flux";
			else if (radioButtonLockhartMartinelliX.Checked)
				XaxisTitle = "Lockhart-Martinelli Parameter (Churchill's equation for friction coefficient)";
			else if (radioButtonMartinelliX.Checked)
				XaxisTitle = "Lockhart-Martinelli Parameter (Blasius's equation for friction coefficient)";
			else if (radioButtonGovierAirWaterX.Checked)
				XaxisTitle = "Govier and Omer's Coordinate X (Reference Fluid: 15.5C Air-Water)";
			else if (radioButtonGovierR134aX.Checked)
				XaxisTitle = "Govier and Omer's Coordinate X (Reference Fluid: 6bar R134a)";
			else if (radioButtonBakerAirWaterX.Checked)
				XaxisTitle = "Baker's Coordinate X (Reference Fluid: 15.5C Air-Water)";
			else if (radioButtonBakerR134aX.Checked)
				XaxisTitle = "Baker's Coordinate X (Reference Fluid: 6bar R134a)";
			else if (radioButtonHomogeneousVelocity.Checked)
				XaxisTitle = "Homogeneous Velocity";
			else if (radioButtonGasMassFlowFlux.Checked)
				XaxisTitle = "Gas Mass Flow Flux";
			else if (radioButtonFroudeNumber.Checked)
				XaxisTitle = "Froude Number";
			else if (radioButtonHewittX.Checked)
				XaxisTitle = "Hewitt's Coordinate X";
			else if (radioButtonSuperficialVelocityRatio.Checked)
				XaxisTitle = "Superficial Velocity Ratio";
			else if (radioButtonGasMassFlowRate.Checked)
				XaxisTitle = "Gas Mass Flow Rate";
			else if (radioButtonSchichtAirWaterX.Checked)
				XaxisTitle = "Schicht's Coordinate X (Reference Fluid: 15.5C Air-Water)";
			else if (radioButtonSchichtR134aX.Checked)
				XaxisTitle = "Schicht's Coordinate X (Reference Fluid: 6bar R134a)";
			else if (radioButtonGasReNumber.Checked)
				XaxisTitle = "Re Number Based on Ugs";
			else if (radioButtonGasWeNumber.Checked)
				XaxisTitle = "We Number Based on Ugs";
			else if (radioButtonModifiedGasSuperficialVelocity1.Checked)
				XaxisTitle = "Modified Gas Superficial Velocity 1";
			else if (radioButtonModifiedGasSuperficialVelocity2.Checked)
				XaxisTitle = "Modified Gas Superficial Velocity 2";
			else if (radioButtonModifiedGasSuperficialVelocity3.Checked)
				XaxisTitle = "Modified Gas Superficial Velocity 3";
			else if (radioButtonModifiedGasSuperficialVelocity4.Checked)
				XaxisTitle = "Modified Gas Superficial Velocity 4";
			else if (radioButtonXWegs.Checked)
				XaxisTitle = "XWegs";
			else if (radioButtonFrgsRegs.Checked)
				XaxisTitle = "Frgs.Regs";
			else if (radioButtonXX.Checked)
				XaxisTitle = "XX";
			else
				XaxisTitle = "";

			// A logarithmic axis counts decades instead of reading the count box: Xmin 0.01 and
			// Xmax 100 give Log10(10000) = 4. A zero Xmin makes the ratio infinite, so the count
			// becomes infinity, and an end below the start gives a negative count.
			if (radioButtonLogarithmicX.Checked)
			{
				XaxisScale = "Logarithmic";
				XaxisDivisionNo = Math.Log10(Xmax / Xmin);
			}
			else
			{
				XaxisScale = "Linear";
				// The division count is typed only for linear scales and is parsed the same way.
				XaxisDivisionNo = double.Parse(txtXaxisDivisionNo.Text, CultureInfo.InvariantCulture);
			}	
			// The unit comes from whatever the last X option handler wrote to the label, not from
			// the title chosen above.
			XaxisUnit = labXminUnit.Text;
		}

		/// <summary>
		/// Mirror of SetXCoordinate for the Y controls. It relies on cmdReturn having checked that
		/// every box it parses holds a number, because double.Parse throws otherwise.
		/// </summary>
		private void SetYCoordinate()
		{
			Ymin = double.Parse(txtYmin.Text, CultureInfo.InvariantCulture);
			Ymax = double.Parse(txtYmax.Text, CultureInfo.InvariantCulture);
			
			// Sets Y-Coordinate

			if (radioButtonGasSuperficialVelocityY.Checked)
				YaxisTitle = "Gas Superficial Velocity";
			else if (radioButtonLiquidSuperficialVelocityY.Checked)
				YaxisTitle = "Liquid Superficial Velocity";
			else if (radioButtonQualityY.Checked)
				YaxisTitle = "Quality";
			else if (radioButtonMassFlowFluxY.Checked)
				YaxisTitle = "Mass Flow Flux";
			else if (radioButtonLockhartMartinelliY.Checked)
				YaxisTitle = "Lockhart-Martinelli Parameter (Churchill's equation for friction coefficient)";
			else if (radioButtonMartinelliY.Checked)
				YaxisTitle = "Lockhart-Martinelli Parameter (Blasius's equation for friction coefficient)";
			else if (radioButtonGovierAirWaterY.Checked)
				YaxisTitle = "Govier and Omer's Coordinate Y (Reference Fluid: 15.5C Air-Water)";
			else if (radioButtonGovierR134aY.Checked)
				YaxisTitle = "Govier and Omer's Coordinate Y (Reference Fluid: 6bar R134a)";
			else if (radioButtonBakerAirWaterY.Checked)
				YaxisTitle = "Baker's Coordinate Y (Reference Fluid: 15.5C Air-Water)";
			else if (radioButtonBakerR134aY.Checked)
				YaxisTitle = "Baker's Coordinate Y (Reference Fluid: 6bar R134a)";
			else if (radioButtonVolumeFlowRatio.Checked)
				YaxisTitle = "Volume Flow Ratio";
			else if (radioButtonLiquidMassFlowFlux.Checked)
				YaxisTitle = "Liquid Mass Flow Flux";
			else if (radioButtonHewittY.Checked)
				YaxisTitle = "Hewitt's Coordinate Y";
			else if (radioButtonLiquidMassFlowRate.Checked)
				YaxisTitle = "Liquid Mass Flow Rate";
			else if (radioButtonSchichtAirWaterY.Checked)
				YaxisTitle = "Schicht's Coordinate Y (Reference Fluid: 15.5C Air-Water)";
			else if (radioButtonSchichtR134aY.Checked)
				YaxisTitle = "Schicht's Coordinate Y (Reference Fluid: 6bar R134a)";
			else if (radioButtonLiquidReNumber.Checked)
				YaxisTitle = "Re Number Based on Uls";
			else if (radioButtonLiquidWeNumber.Checked)
				YaxisTitle = "We Number Based on Uls";
			else if (radioButtonBarneaY.Checked)
				YaxisTitle = "Barnea Parameter";
			else if (radioButtonModifiedLiquidSuperficialVelocity1.Checked)
				YaxisTitle = "Modified Liquid Superficial Velocity 1";
			else if (radioButtonModifiedLiquidSuperficialVelocity2.Checked)
				YaxisTitle = "Modified Liquid Superficial Velocity 2";
			else if (radioButtonModifiedLiquidSuperficialVelocity3.Checked)
				YaxisTitle = "Modified Liquid Superficial Velocity 3";
			else if (radioButtonModifiedLiquidSuperficialVelocity4.Checked)
				YaxisTitle = "Modified Liquid Superficial Velocity 4";
			else if (radioButtonGWels.Checked)
				YaxisTitle = "GWels";
			else if (radioButtonWels.Checked)
				YaxisTitle = "Wels";
			else if (radioButtonYY.Checked)
				YaxisTitle = "YY";
			else
				YaxisTitle = "";

			// With the default Y range of 0.01 to 10, this gives Log10(1000) = 3 decades.
			if (radioButtonLogarithmicY.Checked)
			{
				YaxisScale = "Logarithmic";
				YaxisDivisionNo = Math.Log10(Ymax / Ymin);
			}
			else
			{
				YaxisScale = "Linear";
				YaxisDivisionNo = double.Parse(txtYaxisDivisionNo.Text, CultureInfo.InvariantCulture);
			}	
			// As on X, the unit is the label text, for example "(kg/m2s)" after Mass Flow Flux on
			// Y.
			YaxisUnit = labYminUnit.Text;
		}

		/// <summary>
		/// Each option handler writes the unit labels, a suggested start and end, and the scale.
		/// CheckedChanged fires when a button loses its check as well as when it gains it, so the
		/// handler of the deselected button also runs and writes its own values, which the newly
		/// checked button's handler then overwrites. Only a checked button brings its partner
		/// option in the other group box.
		/// </summary>
		private void radioButtonGasSuperficialVelocityX_CheckedChanged(object sender, System.EventArgs e)
		{
			// This option has no Y partner, so checking it leaves the Y choice as it is.
			labXminUnit.Text = "(m/s)";
			labXmaxUnit.Text = "(m/s)";
			txtXmin.Text = "0.01";
			txtXmax.Text = "100";
			radioButtonLogarithmicX.Checked = true;
		}

		private void radioButtonLiquidSuperficialVelocityX_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same as the gas option but with an end of 10, and also without a Y partner.
			labXminUnit.Text = "(m/s)";
			labXmaxUnit.Text = "(m/s)";
			txtXmin.Text = "0.01";
			txtXmax.Text = "10";
			radioButtonLogarithmicX.Checked = true;
		}

		private void radioButtonQualityX_CheckedChanged(object sender, System.EventArgs e)
		{
			// Empty unit labels give an empty XaxisUnit for this option.
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.001";
			// A range of 0.001 to 1.0 spans three decades on the logarithmic axis.
			txtXmax.Text = "1.0";
			radioButtonLogarithmicX.Checked = true;
			// The guard limits the partner switch to the check event, so unchecking Quality leaves
			// Y alone. Checking the partner runs its Y handler, which overwrites any Y range the
			// user typed.
			if (radioButtonQualityX.Checked)
				radioButtonMassFlowFluxY.Checked = true;
		}

		private void radioButtonMassFlowFluxX_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "(kg/m2s)";
			labXmaxUnit.Text = "(kg/m2s)";
			// A range of 10 to 100000 spans four decades.
			txtXmin.Text = "10";
			txtXmax.Text = "100000";
			radioButtonLogarithmicX.Checked = true;
			// Quality and Mass Flow Flux pair crosswise: choosing either one on X selects the
			// other on Y.
			if (radioButtonMassFlowFluxX.Checked)
				radioButtonQualityY.Checked = true;
		}

		/// <summary>
		/// Y handlers other than Barnea Y never touch the X group, so choosing this leaves X as it
		/// is.
		/// </summary>
		private void radioButtonGasSuperficialVelocityY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(m/s)";
			labYmaxUnit.Text = "(m/s)";
			txtYmin.Text = "0.01";
			txtYmax.Text = "100";
			radioButtonLogarithmicY.Checked = true;

		}

		private void radioButtonLiquidSuperficialVelocityY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(m/s)";
			labYmaxUnit.Text = "(m/s)";
			txtYmin.Text = "0.01";
			txtYmax.Text = "10";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonQualityY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "0.001";
			txtYmax.Text = "1.0";
			radioButtonLogarithmicY.Checked = true;

		}

		private void radioButtonMassFlowFluxY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(kg/m2s)";
			labYmaxUnit.Text = "(kg/m2s)";
			txtYmin.Text = "10";
			txtYmax.Text = "10000";
			radioButtonLogarithmicY.Checked = true;		
		}

		private void radioButtonLockhartMartinelliX_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.1";
			txtXmax.Text = "1000";
			radioButtonLogarithmicX.Checked = true;
			// Worked trace: checking Barnea Y checks this button, and because Barnea Y is already
			// checked, this guard skips the switch to Mass Flow Flux, so the pair settles without
			// overriding the Y choice. Checking this button while another Y option is checked
			// moves Y to Mass Flow Flux.
			if (radioButtonLockhartMartinelliX.Checked && !radioButtonBarneaY.Checked)
				radioButtonMassFlowFluxY.Checked = true;

		}

		private void radioButtonLockhartMartinelliY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "0.1";
			txtYmax.Text = "1000";
			radioButtonLogarithmicY.Checked = true;		
		}

		private void radioButtonMartinelliX_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.1";
			txtXmax.Text = "1000";
			radioButtonLogarithmicX.Checked = true;
			// Unlike the Churchill variant, this moves Y to Mass Flow Flux whenever it is checked,
			// even if Barnea Y was selected.
			if (radioButtonMartinelliX.Checked)
				radioButtonMassFlowFluxY.Checked = true;
		}

		private void radioButtonMartinelliY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "0.1";
			txtYmax.Text = "1000";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonGovierAirWaterX_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "(m/s)";
			labXmaxUnit.Text = "(m/s)";
			txtXmin.Text = "0.01";
			txtXmax.Text = "100";
			radioButtonLogarithmicX.Checked = true;
			// Each Govier and Omer reference-fluid variant pairs with the Y option for the same
			// fluid.
			if (radioButtonGovierAirWaterX.Checked)
				radioButtonGovierAirWaterY.Checked = true;
		}

		private void radioButtonGovierAirWaterY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(m/s)";
			labYmaxUnit.Text = "(m/s)";
			txtYmin.Text = "0.01";
			txtYmax.Text = "10";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonGovierR134aX_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "(m/s)";
			labXmaxUnit.Text = "(m/s)";
			txtXmin.Text = "0.01";
			txtXmax.Text = "100";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonGovierR134aX.Checked)
				radioButtonGovierR134aY.Checked = true;
		}

		private void radioButtonGovierR134aY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(m/s)";
			labYmaxUnit.Text = "(m/s)";
			txtYmin.Text = "0.01";
			txtYmax.Text = "10";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonBakerAirWaterX_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "(kg/m2s)";
			labXmaxUnit.Text = "(kg/m2s)";
			txtXmin.Text = "0.01";
			txtXmax.Text = "100";
			radioButtonLogarithmicX.Checked = true;
			// The Baker variants pair by reference fluid in the same way.
			if (radioButtonBakerAirWaterX.Checked)
				radioButtonBakerAirWaterY.Checked = true;
		}

		private void radioButtonBakerAirWaterY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(kg/m2s)";
			labYmaxUnit.Text = "(kg/m2s)";
			txtYmin.Text = "100";
			txtYmax.Text = "100000";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonBakerR134aX_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "(kg/m2s)";
			labXmaxUnit.Text = "(kg/m2s)";
			txtXmin.Text = "0.1";
			txtXmax.Text = "1000";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonBakerR134aX.Checked)
				radioButtonBakerR134aY.Checked = true;
		}

		private void radioButtonBakerR134aY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(kg/m2s)";
			labYmaxUnit.Text = "(kg/m2s)";
			txtYmin.Text = "10";
			txtYmax.Text = "10000";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonHomogeneousVelocity_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "(m/s)";
			labXmaxUnit.Text = "(m/s)";
			txtXmin.Text = "0.01";
			txtXmax.Text = "100";
			radioButtonLogarithmicX.Checked = true;
			// Checking Volume Flow Ratio here also flips the Y scale to linear through that
			// button's handler.
			if (radioButtonHomogeneousVelocity.Checked)
				radioButtonVolumeFlowRatio.Checked = true;
		}

		private void radioButtonVolumeFlowRatio_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			// The 0.0 start goes with the linear scale set below, so SetYCoordinate reads the
			// typed count instead of dividing by this start.
			txtYmin.Text = "0.0";
			txtYmax.Text = "1.0";
			// This is the only handler that picks a linear scale. It still runs when this option
			// is unchecked, so linear is set first and the next Y handler then sets logarithmic
			// again.
			radioButtonLinearY.Checked = true;
		}

		private void radioButtonGasMassFlowFlux_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "(kg/m2s)";
			labXmaxUnit.Text = "(kg/m2s)";
			txtXmin.Text = "0.1";
			txtXmax.Text = "10000";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonGasMassFlowFlux.Checked)
				radioButtonLiquidMassFlowFlux.Checked = true;
		}

		private void radioButtonLiquidMassFlowFlux_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(kg/m2s)";
			labYmaxUnit.Text = "(kg/m2s)";
			txtYmin.Text = "10";
			txtYmax.Text = "10000";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonFroudeNumber_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.01";
			txtXmax.Text = "100000";
			radioButtonLogarithmicX.Checked = true;
			// Froude Number shares Volume Flow Ratio as its Y partner with Homogeneous Velocity.
			if (radioButtonFroudeNumber.Checked)
				radioButtonVolumeFlowRatio.Checked = true;
		}

		private void radioButtonHewittX_CheckedChanged(object sender, System.EventArgs e)
		{
			// "(kg/ms2)" is the Pa of the button caption written in base units.
			labXminUnit.Text = "(kg/ms2)";
			labXmaxUnit.Text = "(kg/ms2)";
			txtXmin.Text = "0.001";
			txtXmax.Text = "10000";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonHewittX.Checked)
				radioButtonHewittY.Checked = true;
		}

		private void radioButtonHewittY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(kg/ms2)";
			labYmaxUnit.Text = "(kg/ms2)";
			txtYmin.Text = "1";
			txtYmax.Text = "100000";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonSuperficialVelocityRatio_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.001";
			txtXmax.Text = "1000";
			radioButtonLogarithmicX.Checked = true;
			// Pairs with Liquid Superficial Velocity on Y rather than with a ratio option.
			if (radioButtonSuperficialVelocityRatio.Checked)
				radioButtonLiquidSuperficialVelocityY.Checked = true;
		}

		private void radioButtonGasMassFlowRate_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "(kg/s)";
			labXmaxUnit.Text = "(kg/s)";
			// The span from 0.0000001 to 0.1 is six decades, Log10(1000000) = 6, on the
			// logarithmic scale.
			txtXmin.Text = "0.0000001";
			txtXmax.Text = "0.1";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonGasMassFlowRate.Checked)
				radioButtonLiquidMassFlowRate.Checked = true;
		}

		private void radioButtonLiquidMassFlowRate_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(kg/s)";
			labYmaxUnit.Text = "(kg/s)";
			txtYmin.Text = "0.00001";
			txtYmax.Text = "0.1";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonSchichtAirWaterX_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "1";
			// A span of 1 to 1000000 is also six decades.
			txtXmax.Text = "1000000";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonSchichtAirWaterX.Checked)
				radioButtonSchichtAirWaterY.Checked = true;
		}

		private void radioButtonSchichtAirWaterY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(kg/m2s)";
			labYmaxUnit.Text = "(kg/m2s)";
			txtYmin.Text = "0.01";
			txtYmax.Text = "100";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonSchichtR134aX_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.1";
			txtXmax.Text = "100000";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonSchichtR134aX.Checked)
				radioButtonSchichtR134aY.Checked = true;
		}

		private void radioButtonSchichtR134aY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(kg/m2s)";
			labYmaxUnit.Text = "(kg/m2s)";
			txtYmin.Text = "0.1";
			txtYmax.Text = "1000";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonGasReNumber_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "10";
			txtXmax.Text = "1000000";
			radioButtonLogarithmicX.Checked = true;
			// The gas Reynolds and Weber options pair with the liquid option of the same kind on
			// Y.
			if (radioButtonGasReNumber.Checked)
				radioButtonLiquidReNumber.Checked = true;
		}

		private void radioButtonLiquidReNumber_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "100";
			txtYmax.Text = "100000";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonGasWeNumber_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.0001";
			txtXmax.Text = "100000";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonGasWeNumber.Checked)
				radioButtonLiquidWeNumber.Checked = true;
		}

		private void radioButtonLiquidWeNumber_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "0.1";
			txtYmax.Text = "100000";
			radioButtonLogarithmicY.Checked = true;
		}

		private void radioButtonBarneaY_CheckedChanged(object sender, System.EventArgs e)
		{
			// The only Y handler that reaches into the X group.
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "0.1";
			txtYmax.Text = "10000";
			radioButtonLogarithmicY.Checked = true;	
			// Lockhart-Martinelli on X leaves a checked Barnea Y in place.
			if (radioButtonBarneaY.Checked)
				radioButtonLockhartMartinelliX.Checked = true;
		}

		private void radioButtonModifiedGasSuperficialVelocity1_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.001";
			txtXmax.Text = "100";
			radioButtonLogarithmicX.Checked = true;
			// Each numbered modified gas option pairs with the modified liquid option of the same
			// number.
			if (radioButtonModifiedGasSuperficialVelocity1.Checked)
				radioButtonModifiedLiquidSuperficialVelocity1.Checked = true;
		}

		private void radioButtonModifiedLiquidSuperficialVelocity1_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "0.1";
			txtYmax.Text = "100";
			radioButtonLogarithmicY.Checked = true;	
		}

		private void radioButtonModifiedGasSuperficialVelocity2_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.01";
			txtXmax.Text = "100";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonModifiedGasSuperficialVelocity2.Checked)
				radioButtonModifiedLiquidSuperficialVelocity2.Checked = true;
		}

		private void radioButtonModifiedLiquidSuperficialVelocity2_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "0.1";
			txtYmax.Text = "100";
			radioButtonLogarithmicY.Checked = true;	
		}

		private void radioButtonModifiedGasSuperficialVelocity3_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.001";
			txtXmax.Text = "100";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonModifiedGasSuperficialVelocity3.Checked)
				radioButtonModifiedLiquidSuperficialVelocity3.Checked = true;
		}

		private void radioButtonModifiedLiquidSuperficialVelocity3_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "0.01";
			txtYmax.Text = "100";
			radioButtonLogarithmicY.Checked = true;		
		}

		private void radioButtonModifiedGasSuperficialVelocity4_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.01";
			txtXmax.Text = "1000";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonModifiedGasSuperficialVelocity4.Checked)
				radioButtonModifiedLiquidSuperficialVelocity4.Checked = true;
		}

		private void radioButtonModifiedLiquidSuperficialVelocity4_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "0.1";
			txtYmax.Text = "100";
			radioButtonLogarithmicY.Checked = true;		
		}

		private void cmdReturn_Click(object sender, System.EventArgs e)
		{
			// Each box that is read must hold a number, or it turns red and the form stays open
			// with no field changed.
			bool isNumber = IsNumber(txtXmin) & IsNumber(txtXmax) & IsNumber(txtYmin) & IsNumber(txtYmax);
			// Division boxes are validated only for linear axes, the only case in which the Set
			// methods parse them, so a stray entry for a logarithmic axis does not block Return.
			// The plain & above, unlike &&, runs IsNumber on every box, so all bad boxes turn red
			// at once.
			if (!radioButtonLogarithmicX.Checked)
				isNumber &= IsNumber(txtXaxisDivisionNo);
			if (!radioButtonLogarithmicY.Checked)
				isNumber &= IsNumber(txtYaxisDivisionNo);
			// Returning here leaves the public fields exactly as the last successful Return set
			// them.
			if (!isNumber)
				return;
			SetXCoordinate();
			SetYCoordinate();
			// Hiding rather than closing keeps this instance and its choices for the next showing.
			this.Hide();
		}

		// Whether a box holds a dot-decimal number; a box that does not turns red.
		private bool IsNumber(TextBox box)
		{
			double number;
			// These styles match what double.Parse applies when given only a format provider, so
			// any text accepted here also parses in the Set methods; for example, "1,000" passes
			// and reads as 1000.
			bool isNumber = double.TryParse(box.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out number);
			// A passing box goes back to the normal window colour, which clears the red left by an
			// earlier failed Return.
			box.BackColor = isNumber ? SystemColors.Window : Color.Red;
			return isNumber;
		}

		private void cmdExit_Click(object sender, System.EventArgs e)
		{
			// The public fields keep their previous values, so edits made since the last Return
			// are not handed back, though the controls still show them.
			this.Hide();
		}

		private void cmdDefault_Click(object sender, System.EventArgs e)
		{
			// X is selected before Y, so Y ends on its default whatever partner the X choice
			// brings.
			radioButtonGasSuperficialVelocityX.Checked = true;
			radioButtonLiquidSuperficialVelocityY.Checked = true;
			// The scale buttons are set directly because the option handlers may not fire: a
			// button that is already checked raises no CheckedChanged.
			radioButtonLogarithmicX.Checked = true;
			radioButtonLogarithmicY.Checked = true;
			// For the same reason the range texts are written here, even though the two option
			// handlers would write the same values when they do fire.
			txtXmin.Text = "0.01";
			txtXmax.Text = "100";
			txtYmin.Text = "0.01";
			txtYmax.Text = "10";
			// No option handler touches the division boxes, so this is the only reset for them.
			txtXaxisDivisionNo.Text = "10";
			txtYaxisDivisionNo.Text = "10";
		}

		private void radioButtonXWegs_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.001";
			txtXmax.Text = "10000";
			radioButtonLogarithmicX.Checked = true;
			// Pairs X.Wegs with G.Wels, just as Frgs.Regs pairs with Wels and XX with YY. The
			// title SetXCoordinate stores drops the dot for XWegs but keeps it for Frgs.Regs.
			if (radioButtonXWegs.Checked)
				radioButtonGWels.Checked = true;
		}

		private void radioButtonGWels_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "(kg/m2s)";
			labYmaxUnit.Text = "(kg/m2s)";
			txtYmin.Text = "1";
			// A range of 1 to 100000000 spans eight decades.
			txtYmax.Text = "100000000";
			radioButtonLogarithmicY.Checked = true;
		
		}

		private void radioButtonFrgsRegs_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "1";
			txtXmax.Text = "100000000";
			radioButtonLogarithmicX.Checked = true;
			if (radioButtonFrgsRegs.Checked)
				radioButtonWels.Checked = true;
		}

		private void radioButtonXX_CheckedChanged(object sender, System.EventArgs e)
		{
			labXminUnit.Text = "";
			labXmaxUnit.Text = "";
			txtXmin.Text = "0.001";
			txtXmax.Text = "10000";
			radioButtonLogarithmicX.Checked = true;
			// Pairs with YY, whose handler sets the same eight-decade span used by G.Wels.
			if (radioButtonXX.Checked)
				radioButtonYY.Checked = true;
		}

		private void radioButtonYY_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "1";
			txtYmax.Text = "100000000";
			radioButtonLogarithmicY.Checked = true;		
		}

		private void radioButtonWels_CheckedChanged(object sender, System.EventArgs e)
		{
			labYminUnit.Text = "";
			labYmaxUnit.Text = "";
			txtYmin.Text = "0.1";
			// A range of 0.1 to 100000 spans six decades.
			txtYmax.Text = "100000";
			radioButtonLogarithmicY.Checked = true;		
	
		}


	}
}
