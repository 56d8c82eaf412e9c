using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	/// <summary>
	/// Summary description for FrmSetTaitelModelLDRatio.
	/// </summary>
	public class FrmSetTaitelModelLDRatio : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdReturn;
		private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Label labLDRatio;
        private System.Windows.Forms.TextBox txtLDRatio;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Shows the current static ratio rather than a fixed default, because Return overwrites
        /// LDratioDefault.
        /// </summary>
        public FrmSetTaitelModelLDRatio()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //
            // Set default value of the length-diameter ratio
            //
            txtLDRatio.Text = PatternBoundary.LDratioDefault.ToString();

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
            this.labLDRatio = new System.Windows.Forms.Label();
            this.txtLDRatio = new System.Windows.Forms.TextBox();
            this.cmdReturn = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labLDRatio
            // 
            this.labLDRatio.Location = new System.Drawing.Point(24, 16);
            this.labLDRatio.Name = "labLDRatio";
            this.labLDRatio.Size = new System.Drawing.Size(96, 24);
            this.labLDRatio.TabIndex = 1;
            this.labLDRatio.Text = "Length-Diameter Ratio";
            // 
            // txtLDRatio
            // 
            this.txtLDRatio.Location = new System.Drawing.Point(120, 16);
            this.txtLDRatio.Name = "txtLDRatio";
            this.txtLDRatio.Size = new System.Drawing.Size(48, 20);
            this.txtLDRatio.TabIndex = 3;
            this.txtLDRatio.Text = "";
            // 
            // cmdReturn
            // 
            this.cmdReturn.Location = new System.Drawing.Point(24, 56);
            this.cmdReturn.Name = "cmdReturn";
            this.cmdReturn.Size = new System.Drawing.Size(64, 24);
            this.cmdReturn.TabIndex = 4;
            this.cmdReturn.Text = "Return";
            this.cmdReturn.Click += new System.EventHandler(this.cmdReturn_Click);
            // 
            // cmdExit
            // 
            this.cmdExit.Location = new System.Drawing.Point(104, 56);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(64, 24);
            this.cmdExit.TabIndex = 5;
            this.cmdExit.Text = "Exit";
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            // 
            // FrmSetTaitelModelLDRatio
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(192, 94);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.cmdExit,
                                                                          this.cmdReturn,
                                                                          this.txtLDRatio,
                                                                          this.labLDRatio});
            this.Name = "FrmSetTaitelModelLDRatio";
            this.Text = "LD Ratio Input";
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Leaves LDratioDefault untouched whatever was typed.
		/// </summary>
		private void cmdExit_Click(Object sender, System.EventArgs e)
		{
			// 
			// Continue with other application function(s)
			//
			this.Close();
		} // cmdExit_Click

		/// <summary>
		/// Overwrites the shared static LDratioDefault. Parsing follows the current culture's
		/// number format, and empty or non-numeric text keeps the form open.
		/// </summary>
		private void cmdReturn_Click(Object sender, System.EventArgs e)
		{
            //
            // Retrieve the length-diameter ratio from the textbox
            //
            // Empty or non-numeric text turns the box red and keeps the form open.
            double ratio;
            if (!Double.TryParse(txtLDRatio.Text, out ratio))
            {
                txtLDRatio.BackColor = Color.Red;
                return;
            }
            PatternBoundary.LDratioDefault = ratio;
			//
			// Return from this modal form
			//
			this.Close();
		}  // cmdReturn_Click

	} // class FrmSetTaitelModelLDRatio

    
}
