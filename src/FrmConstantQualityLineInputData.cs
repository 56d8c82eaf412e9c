namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;


	/// <summary>
	/// Form for entering the quality of a constant quality line.
	/// 
	/// </summary>
	public class FrmConstantQualityLineInputData : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labQuality;
		private System.Windows.Forms.TextBox txtQuality;
		private System.Windows.Forms.Button cmdReturn;
		private System.Windows.Forms.Button cmdExit;
		private double setQuality;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmConstantQualityLineInputData()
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
			this.labQuality = new System.Windows.Forms.Label();
			this.txtQuality = new System.Windows.Forms.TextBox();
			this.cmdReturn = new System.Windows.Forms.Button();
			this.cmdExit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labQuality
			// 
			this.labQuality.Location = new System.Drawing.Point(24, 24);
			this.labQuality.Name = "labQuality";
			this.labQuality.Size = new System.Drawing.Size(40, 16);
			this.labQuality.TabIndex = 1;
			this.labQuality.Text = "Quality";
			// 
			// txtQuality
			// 
			this.txtQuality.Location = new System.Drawing.Point(80, 16);
			this.txtQuality.Name = "txtQuality";
			this.txtQuality.Size = new System.Drawing.Size(88, 20);
			this.txtQuality.TabIndex = 3;
			this.txtQuality.Text = "";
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
			// FrmConstantQualityLineInputData
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(192, 94);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.cmdExit,
																		  this.cmdReturn,
																		  this.txtQuality,
																		  this.labQuality});
			this.Name = "FrmConstantQualityLineInputData";
			this.Text = "Quality Input";
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Closes without storing the text box contents.
		/// </summary>
		private void cmdExit_Click(object sender, System.EventArgs e)
		{
			Close();

		}

		private void cmdReturn_Click(object sender, System.EventArgs e)
		{
            // Empty or non-numeric text turns the box red and keeps the form open; the value is
            // not checked against any range.
            double quality;
            if (!double.TryParse(txtQuality.Text, out quality))
            {
                txtQuality.BackColor = Color.Red;
                return;
            }
            setQuality=quality;
			Close();

		}

		/// <property>
		/// 
		/// <summary>
		/// Gets the Quality
		/// </summary>
		/// 
		/// </property>
		public double SetQuality
		{
			get
			{
				
				// Returned exactly as entered, with no conversion; 0 if the dialog was closed with
				// Exit before any successful Return.
				return setQuality;

			}		
		}
	}
}
