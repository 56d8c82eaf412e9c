/*
 * A Windows form that reads one measurement log at a time, shows its derived flow values, and
 * appends them as a tab-separated row to a results file. Get Data opens the log through the first
 * file dialog and builds a TargetData from it. The result fields are copied into the form's fields
 * and shown on screen. Save Data writes those same fields to the results file, then calls Get Data
 * again so the next log can be chosen at once. Save is enabled only between a successful read and
 * the save that follows it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	public class FrmGetFlowPatternData : System.Windows.Forms.Form
	{
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Full path of the log last accepted in the first dialog; set by its FileOk handler before
		/// ShowDialog returns.
		/// </summary>
		private string DataResource;
		private double d;
		private double t;
		private double p;
		private double m;
		private double X;
		private double Ug;
		private double Ul;
		private double massFlux;
		private double heatFlux;
		private double thermalLoss;
		private string patternFileName;
		private System.Windows.Forms.Button cmdGetData;
		private System.Windows.Forms.Label labP;
		private System.Windows.Forms.TextBox txtP;
		private System.Windows.Forms.Label labT;
		private System.Windows.Forms.TextBox txtT;
		private System.Windows.Forms.TextBox txtUl;
		private System.Windows.Forms.Label labUl;
		private System.Windows.Forms.TextBox txtUg;
		private System.Windows.Forms.Label labUg;
		private System.Windows.Forms.TextBox txtX;
		private System.Windows.Forms.Label labX;
		private System.Windows.Forms.Label labFlowPattern;
		private System.Windows.Forms.TextBox txtFlowPattern;
		private System.Windows.Forms.Button cmdSaveData;
		private System.Windows.Forms.OpenFileDialog openFileDialog2;
		private System.Windows.Forms.Label labF;
		private System.Windows.Forms.TextBox txtF;
		private System.Windows.Forms.Label labPatternFileName;
		private System.Windows.Forms.TextBox txtPatternFileName;
		private System.Windows.Forms.Button cmdExit;
		private System.Windows.Forms.Label labState;
		private System.Windows.Forms.TextBox txtPoint3State;
		private string flowPattern;
		private string Point3State;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Empty until a results file is chosen; after that, every save goes to the same file
		/// without asking again.
		/// </summary>
		private string DataResult = "";

		public FrmGetFlowPatternData()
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
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.cmdGetData = new System.Windows.Forms.Button();
			this.labP = new System.Windows.Forms.Label();
			this.txtP = new System.Windows.Forms.TextBox();
			this.labT = new System.Windows.Forms.Label();
			this.txtT = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtPoint3State = new System.Windows.Forms.TextBox();
			this.labState = new System.Windows.Forms.Label();
			this.txtUl = new System.Windows.Forms.TextBox();
			this.labUl = new System.Windows.Forms.Label();
			this.txtUg = new System.Windows.Forms.TextBox();
			this.labUg = new System.Windows.Forms.Label();
			this.txtX = new System.Windows.Forms.TextBox();
			this.labX = new System.Windows.Forms.Label();
			this.labFlowPattern = new System.Windows.Forms.Label();
			this.txtFlowPattern = new System.Windows.Forms.TextBox();
			this.cmdSaveData = new System.Windows.Forms.Button();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.labF = new System.Windows.Forms.Label();
			this.txtF = new System.Windows.Forms.TextBox();
			this.labPatternFileName = new System.Windows.Forms.Label();
			this.txtPatternFileName = new System.Windows.Forms.TextBox();
			this.cmdExit = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
			// 
			// cmdGetData
			// 
			this.cmdGetData.Location = new System.Drawing.Point(16, 256);
			this.cmdGetData.Name = "cmdGetData";
			this.cmdGetData.Size = new System.Drawing.Size(72, 24);
			this.cmdGetData.TabIndex = 7;
			this.cmdGetData.Text = "Get Data";
			this.cmdGetData.Click += new System.EventHandler(this.cmdGetData_Click);
			// 
			// labP
			// 
			this.labP.Location = new System.Drawing.Point(128, 12);
			this.labP.Name = "labP";
			this.labP.Size = new System.Drawing.Size(56, 16);
			this.labP.TabIndex = 11;
			this.labP.Text = "P (bar-a)";
			// 
			// txtP
			// 
			this.txtP.Location = new System.Drawing.Point(188, 8);
			this.txtP.Name = "txtP";
			this.txtP.Size = new System.Drawing.Size(48, 20);
			this.txtP.TabIndex = 10;
			this.txtP.Text = "";
			// 
			// labT
			// 
			this.labT.Location = new System.Drawing.Point(16, 12);
			this.labT.Name = "labT";
			this.labT.Size = new System.Drawing.Size(40, 16);
			this.labT.TabIndex = 9;
			this.labT.Text = "T (C)";
			// 
			// txtT
			// 
			this.txtT.Location = new System.Drawing.Point(68, 8);
			this.txtT.Name = "txtT";
			this.txtT.Size = new System.Drawing.Size(52, 20);
			this.txtT.TabIndex = 8;
			this.txtT.Text = "";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.txtPoint3State,
																					this.labState,
																					this.txtUl,
																					this.labUl,
																					this.txtUg,
																					this.labUg,
																					this.txtX,
																					this.labX});
			this.groupBox1.Location = new System.Drawing.Point(16, 120);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(232, 128);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Calculate Result";
			// 
			// txtPoint3State
			// 
			this.txtPoint3State.AcceptsTab = true;
			this.txtPoint3State.BackColor = System.Drawing.Color.White;
			this.txtPoint3State.Location = new System.Drawing.Point(104, 32);
			this.txtPoint3State.Name = "txtPoint3State";
			this.txtPoint3State.Size = new System.Drawing.Size(96, 20);
			this.txtPoint3State.TabIndex = 7;
			this.txtPoint3State.Text = "";
			// 
			// labState
			// 
			this.labState.Location = new System.Drawing.Point(16, 32);
			this.labState.Name = "labState";
			this.labState.Size = new System.Drawing.Size(72, 16);
			this.labState.TabIndex = 6;
			this.labState.Text = "Point3 State";
			// 
			// txtUl
			// 
			this.txtUl.Location = new System.Drawing.Point(160, 96);
			this.txtUl.Name = "txtUl";
			this.txtUl.Size = new System.Drawing.Size(56, 20);
			this.txtUl.TabIndex = 5;
			this.txtUl.Text = "";
			// 
			// labUl
			// 
			this.labUl.Location = new System.Drawing.Point(128, 96);
			this.labUl.Name = "labUl";
			this.labUl.Size = new System.Drawing.Size(28, 20);
			this.labUl.TabIndex = 4;
			this.labUl.Text = "Uls";
			// 
			// txtUg
			// 
			this.txtUg.Location = new System.Drawing.Point(48, 96);
			this.txtUg.Name = "txtUg";
			this.txtUg.Size = new System.Drawing.Size(56, 20);
			this.txtUg.TabIndex = 3;
			this.txtUg.Text = "";
			// 
			// labUg
			// 
			this.labUg.Location = new System.Drawing.Point(16, 96);
			this.labUg.Name = "labUg";
			this.labUg.Size = new System.Drawing.Size(28, 20);
			this.labUg.TabIndex = 2;
			this.labUg.Text = "Ugs";
			// 
			// txtX
			// 
			this.txtX.Location = new System.Drawing.Point(48, 64);
			this.txtX.Name = "txtX";
			this.txtX.Size = new System.Drawing.Size(56, 20);
			this.txtX.TabIndex = 1;
			this.txtX.Text = "";
			// 
			// labX
			// 
			this.labX.Location = new System.Drawing.Point(16, 64);
			this.labX.Name = "labX";
			this.labX.Size = new System.Drawing.Size(24, 20);
			this.labX.TabIndex = 0;
			this.labX.Text = "x";
			// 
			// labFlowPattern
			// 
			this.labFlowPattern.Location = new System.Drawing.Point(16, 96);
			this.labFlowPattern.Name = "labFlowPattern";
			this.labFlowPattern.Size = new System.Drawing.Size(68, 16);
			this.labFlowPattern.TabIndex = 14;
			this.labFlowPattern.Text = "Flow Pattern";
			// 
			// txtFlowPattern
			// 
			this.txtFlowPattern.Location = new System.Drawing.Point(88, 92);
			this.txtFlowPattern.Name = "txtFlowPattern";
			this.txtFlowPattern.Size = new System.Drawing.Size(96, 20);
			this.txtFlowPattern.TabIndex = 13;
			this.txtFlowPattern.Text = "";
			// 
			// cmdSaveData
			// 
			this.cmdSaveData.Location = new System.Drawing.Point(104, 256);
			this.cmdSaveData.Name = "cmdSaveData";
			this.cmdSaveData.Size = new System.Drawing.Size(72, 24);
			this.cmdSaveData.TabIndex = 15;
			this.cmdSaveData.Text = "Save Data";
			this.cmdSaveData.Click += new System.EventHandler(this.cmdSaveData_Click);
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog2_FileOk);
			// 
			// labF
			// 
			this.labF.Location = new System.Drawing.Point(16, 40);
			this.labF.Name = "labF";
			this.labF.Size = new System.Drawing.Size(48, 16);
			this.labF.TabIndex = 17;
			this.labF.Text = "F (kg/hr)";
			// 
			// txtF
			// 
			this.txtF.Location = new System.Drawing.Point(68, 36);
			this.txtF.Name = "txtF";
			this.txtF.Size = new System.Drawing.Size(52, 20);
			this.txtF.TabIndex = 16;
			this.txtF.Text = "";
			// 
			// labPatternFileName
			// 
			this.labPatternFileName.Location = new System.Drawing.Point(16, 68);
			this.labPatternFileName.Name = "labPatternFileName";
			this.labPatternFileName.Size = new System.Drawing.Size(68, 16);
			this.labPatternFileName.TabIndex = 19;
			this.labPatternFileName.Text = "Pattern File";
			// 
			// txtPatternFileName
			// 
			this.txtPatternFileName.Location = new System.Drawing.Point(88, 64);
			this.txtPatternFileName.Name = "txtPatternFileName";
			this.txtPatternFileName.Size = new System.Drawing.Size(96, 20);
			this.txtPatternFileName.TabIndex = 18;
			this.txtPatternFileName.Text = "";
			// 
			// cmdExit
			// 
			this.cmdExit.Location = new System.Drawing.Point(192, 256);
			this.cmdExit.Name = "cmdExit";
			this.cmdExit.Size = new System.Drawing.Size(72, 24);
			this.cmdExit.TabIndex = 20;
			this.cmdExit.Text = "Exit";
			this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
			// 
			// FrmGetFlowPatternData
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(312, 293);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cmdExit,
																		  this.labPatternFileName,
																		  this.txtPatternFileName,
																		  this.labF,
																		  this.txtF,
																		  this.cmdSaveData,
																		  this.labFlowPattern,
																		  this.txtFlowPattern,
																		  this.groupBox1,
																		  this.labP,
																		  this.txtP,
																		  this.labT,
																		  this.txtT,
																		  this.cmdGetData});
			this.Name = "FrmGetFlowPatternData";
			this.Text = "Flow Pattern Data";
			this.Load += new System.EventHandler(this.FrmGetFlowPatternData_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Proposes the next log in a numbered series as the dialog's default name. The file name,
		/// without its folder, needs at least 16 characters: the character at index 11 is raised by
		/// one, and the five characters from index 11 onward are replaced by it.
		/// </summary>
		private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DataResource = openFileDialog1.FileName;
			string[] strSplit = DataResource.Split('\\');
			// Only the file name, the last part of the path, is used, not the folder part.
			char[] nameChars = strSplit[strSplit.Length-1].ToCharArray();
			// Example: "abcdefghijk5.txt" has '5' at index 11, so the next default name is
			// "abcdefghijk6".
			nameChars[11] = (char)(nameChars[11]+1);
			openFileDialog1.FileName = strSplit[strSplit.Length-1].Remove(11,5) + nameChars[11].ToString();
		}

		private void cmdGetData_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
			// Cancel keeps the record shown, and Save as it was.
			if (openFileDialog1.ShowDialog() != DialogResult.OK)
				return;

			// FileOk has already run by this point, so DataResource holds the chosen path while
			// the dialog's FileName already shows the next suggested name.
			TargetData targetData;
			try
			{
				targetData = new TargetData(DataResource);
			}
			catch (Exception ex)
			{
				// A log that cannot be read is reported, and the record shown stays.
				MessageBox.Show(DataResource + "\n" + ex.Message, "Cannot read the log");
				return;
			}

			d = targetData.D;
			t = targetData.T;
			p = targetData.P;
			patternFileName = targetData.PatternFileName.Trim();
			flowPattern = targetData.FlowPattern.Trim();
			m = targetData.M;
			massFlux = targetData.getMassFlux();
			heatFlux = targetData.getHeatFlux();
			X = targetData.getOutletQuality();
			Ug = targetData.getOutletVapourVelocity();
			Ul = targetData.getOutletLiquidVelocity();
			Point3State = targetData.getInletFluidState();
			thermalLoss = targetData.ThermalLoss2;

			// Shown values are converted to the units on the labels: t=300 shows 26.85 °C,
			// p=250000 shows 2.5 bar, and m=0.01 shows 36 kg/hr.
			this.txtT.Text = Math.Round((t-273.15), 2).ToString();
			this.txtP.Text = Math.Round((p/100000), 2).ToString();
			this.txtPatternFileName.Text = patternFileName;
			this.txtFlowPattern.Text = flowPattern;
			this.txtF.Text = Math.Round((m*3600), 2).ToString();
			this.txtPoint3State.Text = Point3State;
			this.txtPoint3State.BackColor = Color.White;
			// The comparison is exact and case-sensitive, so any state text other than "liquid" is
			// highlighted.
			if( Point3State != "liquid" )
			this.txtPoint3State.BackColor = Color.Red;
			this.txtX.Text = Math.Round(X, 3).ToString();
			this.txtUg.Text = Math.Round(Ug, 2).ToString();
			this.txtUl.Text = Math.Round(Ul, 2).ToString();

			// Saving is possible only once a record is loaded.
			this.cmdSaveData.Enabled = true;

		}

	
		private void cmdSaveData_Click(object sender, System.EventArgs e)
		{
			if( DataResult == "" )
			{
				openFileDialog2.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
				if (openFileDialog2.ShowDialog() != DialogResult.OK)
					return;
			}

			try
			{
				string text;
				// Opening with FileMode.Open throws FileNotFoundException if the file does not
				// exist, and the first catch reports this. The first line is read only to tell
				// whether the file is empty.
				FileStream file1 = new FileStream(DataResult, FileMode.Open);
				StreamReader reader = new StreamReader(file1);
				text = reader.ReadLine();
				reader.Close();
		
				// An empty file first gets two heading lines, names and then units, in the same
				// column order as the record below.
				if( text == null )
				{
					FileStream file = new FileStream(DataResult, FileMode.Append);
					StreamWriter writer = new StreamWriter(file);
					writer.Write("D" + "\t");
					writer.Write("T" + "\t");
					writer.Write("P" + "\t");
					writer.Write("M" + "\t");
					writer.Write("MF" + "\t");
					writer.Write("HF" + "\t");
					writer.Write("Loss" + "\t");
					writer.Write("X" + "\t");
					writer.Write("Ugs" + "\t");
					writer.Write("Uls" + "\t");
					writer.Write("Flow Pattern" + "\t\t");
					writer.Write("Pattern File" + "" );
					writer.WriteLine();
					writer.Write("(m)" + "\t");
					writer.Write("(C)" + "\t");
					writer.Write("(bar-a)" + "\t");
					writer.Write("(kg/hr)" + "\t");
					writer.Write("kg/m2.s" + "\t");
					writer.Write("(kW/m2)" + "\t");
					writer.Write("(W)" + "\t");
					writer.Write("" + "\t");
					writer.Write("(m/s)" + "\t");
					writer.Write("(m/s)" + "\t");
					writer.Write("" + "\t\t");
					writer.Write("" + "" );
					writer.WriteLine();
					writer.Close();
				}
			
				// Values go out with the same rounding and unit conversions as on screen. Heat
				// flux is divided by 1000 to match the (kW/m2) heading.
				FileStream file2 = new FileStream(DataResult, FileMode.Append);
				StreamWriter writer2 = new StreamWriter(file2);

				writer2.Write(d.ToString() + "\t");
				writer2.Write(Math.Round((t-273.15), 2).ToString() + "\t");
				writer2.Write(Math.Round((p/100000), 2).ToString() + "\t");
				writer2.Write(Math.Round((m*3600), 2).ToString() + "\t");
				writer2.Write(Math.Round(massFlux, 2).ToString() + "\t");
				writer2.Write(Math.Round(heatFlux/1000, 2).ToString() + "\t");
				writer2.Write(Math.Round(thermalLoss, 2).ToString() + "\t");
				writer2.Write(Math.Round(X, 3).ToString() + "\t");
				writer2.Write(Math.Round(Ug, 2).ToString() + "\t");
				writer2.Write(Math.Round(Ul, 2).ToString() + "\t");
				// Tabs pad the flow pattern so the pattern file name lines up: under 8 characters
				// gets three tabs, 8 to 15 gets two, and 16 to 23 gets one. A name of 24
				// characters or more is followed directly by the file name.
				if( flowPattern.Length < 8 )
					writer2.Write(flowPattern + "" + "\t\t\t");
				else if( flowPattern.Length>=8 && flowPattern.Length<16 )
					writer2.Write(flowPattern + "" + "\t\t");
				else if( flowPattern.Length>=16 && flowPattern.Length<24 )
					writer2.Write(flowPattern + "" + "\t");
				writer2.Write(patternFileName + "" );
				writer2.WriteLine();
				writer2.Close();
				// Disabling Save stops the same record from being appended twice. If the next Get
				// Data is cancelled, Save stays off.
				this.cmdSaveData.Enabled = false;
			}
			catch(FileNotFoundException ex) 
			{
				MessageBox.Show(ex.Message, "Cannot save the record");
				return;
			}
			catch 
			{
				MessageBox.Show("Cannot open file.", "Cannot save the record");
				return;
			}
			// Runs only after a successful append, and opens the log dialog with the next
			// suggested name already filled in.
			cmdGetData_Click(sender, e);
		}

		private void openFileDialog2_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DataResult = openFileDialog2.FileName;
		}

		/// <summary>
		/// Nothing is loaded yet, so there is nothing to save.
		/// </summary>
		private void FrmGetFlowPatternData_Load(object sender, System.EventArgs e)
		{
			cmdSaveData.Enabled = false;
		}

		private void cmdExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
