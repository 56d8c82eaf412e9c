using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	/// <summary>
	/// Summary description for FrmSetMcQuillanWhalleyModelConstant.
	/// </summary>
	public class FrmSetMcQuillanWhalleyModelConstant : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdReturn;
		private System.Windows.Forms.Button cmdExit;
        private System.Windows.Forms.Label labConstant;
        private System.Windows.Forms.TextBox txtConstant;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// The text box starts from the static value, so reopening the dialog shows whatever the
        /// last Return stored.
        /// </summary>
        public FrmSetMcQuillanWhalleyModelConstant()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //
            // Set default value of the plug-churn transition quality constant
            //
            txtConstant.Text = PatternBoundary.plugChurnTransitionConstant.ToString();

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
            this.labConstant = new System.Windows.Forms.Label();
            this.txtConstant = new System.Windows.Forms.TextBox();
            this.cmdReturn = new System.Windows.Forms.Button();
            this.cmdExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labConstant
            // 
            this.labConstant.Location = new System.Drawing.Point(24, 16);
            this.labConstant.Name = "labConstant";
            this.labConstant.Size = new System.Drawing.Size(88, 24);
            this.labConstant.TabIndex = 1;
            this.labConstant.Text = "Plug - Churn Critical Constant";
            // 
            // txtConstant
            // 
            this.txtConstant.Location = new System.Drawing.Point(120, 16);
            this.txtConstant.Name = "txtConstant";
            this.txtConstant.Size = new System.Drawing.Size(48, 20);
            this.txtConstant.TabIndex = 3;
            this.txtConstant.Text = "";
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
            // FrmSetMcQuillanWhalleyModelConstant
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(192, 94);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.cmdExit,
                                                                          this.cmdReturn,
                                                                          this.txtConstant,
                                                                          this.labConstant});
            this.Name = "FrmSetMcQuillanWhalleyModelConstant";
            this.Text = "Quality Input";
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Closes without reading the text box, so any edits are discarded.
		/// </summary>
		private void cmdExit_Click(Object sender, System.EventArgs e)
		{
			// 
			// Continue with other application function(s)
			//
			this.Close();
		} // cmdExit_Click

		/// <summary>
		/// Writes the static constant before closing. Empty or non-numeric text keeps the form
		/// open, and the stored value stays as it was.
		/// </summary>
		private void cmdReturn_Click(Object sender, System.EventArgs e)
		{
            //
            // Retrieve the plug-churn transition quality value from the textbox
            //
            // Empty or non-numeric text turns the box red and keeps the form open.
            double constant;
            if (!Double.TryParse(txtConstant.Text, out constant))
            {
                txtConstant.BackColor = Color.Red;
                return;
            }
            PatternBoundary.plugChurnTransitionConstant = constant;
			//
			// Return from this modal form
			//
			this.Close();
		}  // cmdReturn_Click

	} // class FrmSetMcQuillanWhalleyModelConstant

    
}
