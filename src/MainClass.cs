/*
 * Main window of the flow-pattern program: its menu handlers either open separate forms or drive
 * two shared FrmFlowPatternGraph instances, one for a single map and one for comparing several.
 * Menu items start disabled and are enabled as their prerequisites run, so coordinates are always
 * set before any map is drawn. Inside Comparing, clicking a map draws it and cascades through the
 * later maps in order. ProgramEntrance starts the program with this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	public class MainClass : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuItem menuR134A;
		private System.Windows.Forms.MenuItem menuR134AProperties;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuData;
		private System.Windows.Forms.MenuItem menuDataCreatTxt;
		private System.Windows.Forms.MenuItem menuMap;
		private System.Windows.Forms.MenuItem menuMapDrawing;
		private System.Windows.Forms.MenuItem menuExit;
		public System.Windows.Forms.MenuItem menuMapComparing;
		private System.Windows.Forms.MenuItem menuFirstMap;
		private System.Windows.Forms.MenuItem menuSecondMap;
		private System.Windows.Forms.MenuItem menuThirdMap;
		private System.Windows.Forms.MenuItem menuFourthMap;
		private System.Windows.Forms.MenuItem menuCheckModel;
		private System.Windows.Forms.MenuItem menuAnalysis;
		private System.Windows.Forms.MenuItem menuAnalysisUncertainty;
		/// <summary>
		/// Both graph objects are created once with this form and reused by every handler, so
		/// coordinates set earlier stay in place for later draw calls.
		/// </summary>
		private FrmFlowPatternGraph ComparingMap = new FrmFlowPatternGraph();
		private FrmFlowPatternGraph Map = new FrmFlowPatternGraph();
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuSetSingleMapCoordinate;
		private System.Windows.Forms.MenuItem menuSetMultiMapCoordinate;
		private System.ComponentModel.Container components = null;

		public MainClass()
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
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuR134A = new System.Windows.Forms.MenuItem();
			this.menuR134AProperties = new System.Windows.Forms.MenuItem();
			this.menuData = new System.Windows.Forms.MenuItem();
			this.menuDataCreatTxt = new System.Windows.Forms.MenuItem();
			this.menuMap = new System.Windows.Forms.MenuItem();
			this.menuSetSingleMapCoordinate = new System.Windows.Forms.MenuItem();
			this.menuMapDrawing = new System.Windows.Forms.MenuItem();
			this.menuCheckModel = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuMapComparing = new System.Windows.Forms.MenuItem();
			this.menuFirstMap = new System.Windows.Forms.MenuItem();
			this.menuSecondMap = new System.Windows.Forms.MenuItem();
			this.menuThirdMap = new System.Windows.Forms.MenuItem();
			this.menuFourthMap = new System.Windows.Forms.MenuItem();
			this.menuSetMultiMapCoordinate = new System.Windows.Forms.MenuItem();
			this.menuAnalysis = new System.Windows.Forms.MenuItem();
			this.menuAnalysisUncertainty = new System.Windows.Forms.MenuItem();
			this.menuExit = new System.Windows.Forms.MenuItem();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuR134A,
																					  this.menuData,
																					  this.menuMap,
																					  this.menuAnalysis,
																					  this.menuExit});
			// 
			// menuR134A
			// 
			this.menuR134A.Index = 0;
			this.menuR134A.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuR134AProperties});
			this.menuR134A.Text = "R134A";
			// 
			// menuR134AProperties
			// 
			this.menuR134AProperties.Index = 0;
			this.menuR134AProperties.Text = "Properties";
			this.menuR134AProperties.Click += new System.EventHandler(this.menuR134AProperties_Click);
			// 
			// menuData
			// 
			this.menuData.Index = 1;
			this.menuData.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuDataCreatTxt});
			this.menuData.Text = "Data";
			// 
			// menuDataCreatTxt
			// 
			this.menuDataCreatTxt.Index = 0;
			this.menuDataCreatTxt.Text = "Creat Result.Txt";
			this.menuDataCreatTxt.Click += new System.EventHandler(this.menuDataCreatTxt_Click);
			// 
			// menuMap
			// 
			this.menuMap.Index = 2;
			this.menuMap.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.menuSetSingleMapCoordinate,
																					this.menuMapDrawing,
																					this.menuCheckModel,
																					this.menuItem1,
																					this.menuSetMultiMapCoordinate,
																					this.menuMapComparing});
			this.menuMap.Text = "Map";
			// 
			// menuSetSingleMapCoordinate
			// 
			this.menuSetSingleMapCoordinate.Index = 0;
			this.menuSetSingleMapCoordinate.Text = "Set Coordinate";
			this.menuSetSingleMapCoordinate.Click += new System.EventHandler(this.menuSetCoordinate_Click);
			// 
			// menuMapDrawing
			// 
			this.menuMapDrawing.Enabled = false;
			this.menuMapDrawing.Index = 1;
			this.menuMapDrawing.Text = "Drawing";
			this.menuMapDrawing.Click += new System.EventHandler(this.menuMapDrawing_Click);
			// 
			// menuCheckModel
			// 
			this.menuCheckModel.Enabled = false;
			this.menuCheckModel.Index = 2;
			this.menuCheckModel.Text = "Check Models";
			this.menuCheckModel.Click += new System.EventHandler(this.menuCheckModel_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// menuMapComparing
			// 
			this.menuMapComparing.Enabled = false;
			this.menuMapComparing.Index = 5;
			this.menuMapComparing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.menuFirstMap,
																							 this.menuSecondMap,
																							 this.menuThirdMap,
																							 this.menuFourthMap});
			this.menuMapComparing.Text = "Comparing";
			// 
			// menuFirstMap
			// 
			this.menuFirstMap.Index = 0;
			this.menuFirstMap.Text = "First Map";
			this.menuFirstMap.Click += new System.EventHandler(this.menuFirstMap_Click);
			// 
			// menuSecondMap
			// 
			this.menuSecondMap.Enabled = false;
			this.menuSecondMap.Index = 1;
			this.menuSecondMap.Text = "Second Map";
			this.menuSecondMap.Click += new System.EventHandler(this.menuSecondMap_Click);
			// 
			// menuThirdMap
			// 
			this.menuThirdMap.Enabled = false;
			this.menuThirdMap.Index = 2;
			this.menuThirdMap.Text = "Third Map";
			this.menuThirdMap.Click += new System.EventHandler(this.menuThirdMap_Click);
			// 
			// menuFourthMap
			// 
			this.menuFourthMap.Enabled = false;
			this.menuFourthMap.Index = 3;
			this.menuFourthMap.Text = "Fourth Map";
			this.menuFourthMap.Click += new System.EventHandler(this.menuFourthMap_Click);
			// 
			// menuSetMultiMapCoordinate
			// 
			this.menuSetMultiMapCoordinate.Index = 4;
			this.menuSetMultiMapCoordinate.Text = "Set Coordinate";
			this.menuSetMultiMapCoordinate.Click += new System.EventHandler(this.menuSetMultiMapCoordinate_Click);
			// 
			// menuAnalysis
			// 
			this.menuAnalysis.Index = 3;
			this.menuAnalysis.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuAnalysisUncertainty});
			this.menuAnalysis.Text = "Analysis";
			// 
			// menuAnalysisUncertainty
			// 
			this.menuAnalysisUncertainty.Index = 0;
			this.menuAnalysisUncertainty.Text = "Uncertainty";
			this.menuAnalysisUncertainty.Click += new System.EventHandler(this.menuAnalysisUncertainty_Click);
			// 
			// menuExit
			// 
			this.menuExit.Index = 4;
			this.menuExit.Text = "Exit";
			this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
			// 
			// MainClass
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(348, 285);
			this.Menu = this.mainMenu1;
			this.Name = "MainClass";
			this.Text = "Main Program";

		}
		#endregion

		private void menuR134AProperties_Click(object sender, System.EventArgs e)
		{
			// Each click creates a new, non-modal form, so several can be open at once.
			FrmR134a showR134A = new FrmR134a();
			
			showR134A.Show();
		}

		

		// Get the flow pattern type from experimental data.
		private void menuDataCreatTxt_Click(object sender, System.EventArgs e)
		{
			FrmGetFlowPatternData getPattern = new FrmGetFlowPatternData();
			
			getPattern.Show();
		}

		// Exit menu
		private void menuExit_Click(object sender, System.EventArgs e)
		{
			// Closing the form passed to Application.Run ends the message loop and so the program.
			this.Close();
		}
		
		// Draw experimental flow map.
		private void menuMapDrawing_Click(object sender, System.EventArgs e)
		{
			Map.DrawMap();
		}

		/// <summary>
		/// After drawing, this enables Second Map and calls its handler, which chains to Third and
		/// Fourth, so one click draws all four maps in order; clicking a later item restarts the
		/// chain from that map.
		/// </summary>
		private void menuFirstMap_Click(object sender, System.EventArgs e)
		{
			ComparingMap.DrawFirstMap();
			menuFirstMap.Checked=true;
			
			menuSecondMap.Enabled=true;
			menuSecondMap_Click(sender, e);
		}

		private void menuSecondMap_Click(object sender, System.EventArgs e)
		{
			ComparingMap.DrawSecondMap();
			menuSecondMap.Checked=true;

			menuThirdMap.Enabled=true;
			menuThirdMap_Click(sender, e);

		}

		private void menuThirdMap_Click(object sender, System.EventArgs e)
		{
			ComparingMap.DrawThirdMap();
			menuThirdMap.Checked=true;

			menuFourthMap.Enabled=true;
			menuFourthMap_Click(sender, e);
		}

		/// <summary>
		/// The cascade ends here, with nothing further to enable.
		/// </summary>
		private void menuFourthMap_Click(object sender, System.EventArgs e)
		{
			ComparingMap.DrawFourthMap();
			menuFourthMap.Checked=true;
		}

		private void menuCheckModel_Click(object sender, System.EventArgs e)
		{
			Map.DrawModelMap();
		}

		// 进行方程的误差范围分析。
		private void menuAnalysisUncertainty_Click(object sender, System.EventArgs e)
		{
			FrmUncertaintyAnalysis FrmUncertainty = new FrmUncertaintyAnalysis();
			
			FrmUncertainty.Show();
		}

		// Menu---Set a coordinate for a flow pattern data file.
		private void menuSetCoordinate_Click(object sender, System.EventArgs e)
		{
			// Drawing and Check Models stay disabled until this call returns, so Map has
			// coordinates before DrawMap or DrawModelMap runs; if it throws, they stay disabled.
			Map.SetCoordinateValue();

			menuMapDrawing.Enabled=true;
			menuCheckModel.Enabled=true;
		}

		// Menu---Set coordinates for multiple flow pattern data files.
		private void menuSetMultiMapCoordinate_Click(object sender, System.EventArgs e)
		{
			// Only First Map is enabled inside Comparing at first, which forces the comparison
			// maps to be drawn starting from the first.
			ComparingMap.SetCoordinateValue();
			
			menuMapComparing.Enabled=true;
		}

	}

	class ProgramEntrance
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new MainClass());
		}
	}

}
