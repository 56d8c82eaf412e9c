using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	/// <summary>
	/// The flow pattern map window. MainClass creates it once and reuses it, so closing the window
	/// only hides it. Drawing draws one result table, Check Models draws the transition boundaries
	/// of models A to F, and First to Fourth Map overlay up to four result tables.
	/// </summary>
	public class FrmFlowPatternGraph : Symbol
	{
		/// <summary>
		/// Constant qualities and mass fluxes (kg/m2s) drawn by Check Models; PatternBoundary sizes
		/// its line arrays by these.
		/// </summary>
		public static double[] Quality = {0.01, 0.1, 0.5, 0.9};
		public static double[] MassFlux = {100, 300, 500, 700};

		/// <summary>
		/// A set flag makes PatternBoundary stop that line where it crosses another one.
		/// </summary>
		public static bool isBoundaryA1Valid;
		public static bool isBoundaryB1Valid, isBoundaryB2Valid, isBoundaryB3Valid, isBoundaryB4Valid;
		public static bool isBoundaryC1Valid, isBoundaryC2Valid, isBoundaryC3Valid;
		public static bool isBoundaryD1Valid, isBoundaryD2Valid, isBoundaryD3Valid, isBoundaryD5Valid;
		public static bool isBoundaryE1Valid, isBoundaryE3Valid, isBoundaryE4Valid, isBoundaryE6Valid, isBoundaryE7Valid, isBoundaryE8Valid;
		public static bool isBoundaryF1Valid, isBoundaryF2Valid, isBoundaryF3Valid, isBoundaryF4Valid, isBoundaryF5Valid, isBoundaryF6Valid;

		private delegate void BoundaryLine(out int StartPoint, out int EndPoint);

		public FrmFlowPatternGraph()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			// 
			// FrmFlowPatternGraph
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1000, 800);
			this.Name = "FrmFlowPatternGraph";
			this.Text = "Flow Pattern Map";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmFlowPatternGraph_Closing);
		}
		#endregion

		// Closing the window hides it, since MainClass draws on the same instance again.
		private void FrmFlowPatternGraph_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
			this.Hide();
		}

		// Asks for a result table; null when the dialog is cancelled.
		private string OpenResultTable()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
			if (openFileDialog.ShowDialog() != DialogResult.OK)
				return null;
			return openFileDialog.FileName;
		}

		// Shows the window and draws the axes. The window first takes the paints that showing it
		// or closing a dialog asked for, and Refresh paints the background, so neither wipes what
		// is drawn after it.
		private void ShowCoordinate()
		{
			this.Show();
			Application.DoEvents();
			this.Refresh();
			BuildCoordinate();
		}

		// Map > Drawing: the flow pattern map of one result table.
		public void DrawMap()
		{
			singleMapFlag = true;
			multiMapFlag = false;
			sourceFile = OpenResultTable();
			if (sourceFile != null)
				DrawSingleMap(sourceFile);
		}

		// After a table that cannot be read, Check Models finds no map to draw under its lines.
		private void DrawSingleMap(string fileName)
		{
			if (ReadResultTable(fileName))
				DrawDataMap();
			else
				sourceFile = null;
		}

		// Reads a result table; one that cannot be read is reported, and false returned.
		private bool ReadResultTable(string fileName)
		{
			try
			{
				sourceData(fileName);
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(fileName + "\n" + ex.Message, "Cannot read the result table");
				return false;
			}
		}

		// The axes, a marker a loaded row and the legend.
		private void DrawDataMap()
		{
			ShowCoordinate();

			// one marker a row, in the symbol of its flow pattern
			for (int i = 0; i < flowPattern.Length; i++)
			{
				switch (flowPattern[i])
				{
					case "Bubbly": includeBubblySymbol = true; bubblySymbol(X[i], Y[i]); break;
					case "Confined Bubble": includeConfinedBubbleSymbol = true; confinedBubbleSymbol(X[i], Y[i]); break;
					case "Dispersed Bubble": includeDispersedBubbleSymbol = true; dispersedBubbleSymbol(X[i], Y[i]); break;
					case "Slug": includeSlugSymbol = true; slugSymbol(X[i], Y[i]); break;
					case "Churn": includeChurnSymbol = true; churnSymbol(X[i], Y[i]); break;
					case "Annular": includeAnnularSymbol = true; annularSymbol(X[i], Y[i]); break;
					case "Mist": includeMistSymbol = true; mistSymbol(X[i], Y[i]); break;
					case "Transition Zone": includeTransitionZoneSymbol = true; transitionZoneSymbol(X[i], Y[i]); break;
					case "Bubble": includeBubbleSymbol = true; bubbleSymbol(X[i], Y[i]); break;
					case "Intermittent": includeIntermittentSymbol = true; intermittentSymbol(X[i], Y[i]); break;
				}
			}
			MarkSymbol();
		}

		// Map > Comparing > First Map to Fourth Map: each overlays one more result table.
		public void DrawFirstMap()
		{
			// A new comparison starts with the first map, so no later group is left over.
			sourceFile2of4 = sourceFile3of4 = sourceFile4of4 = null;
			DrawComparingMap(1, OpenResultTable());
		}

		public void DrawSecondMap()
		{
			DrawComparingMap(2, OpenResultTable());
		}

		public void DrawThirdMap()
		{
			DrawComparingMap(3, OpenResultTable());
		}

		public void DrawFourthMap()
		{
			DrawComparingMap(4, OpenResultTable());
		}

		// Loads group n (1 to 4) of the comparing map; a null file leaves the group out. Each
		// file dialog wipes what the window showed, so the axes and every loaded group are drawn
		// again, with marker A, B, C or D.
		private void DrawComparingMap(int n, string fileName)
		{
			singleMapFlag = false;
			multiMapFlag = true;
			firstMapFlag = secondMapFlag = thirdMapFlag = fourthMapFlag = false;
			switch (n)
			{
				case 1: firstMapFlag = true; sourceFile1of4 = fileName; break;
				case 2: secondMapFlag = true; sourceFile2of4 = fileName; break;
				case 3: thirdMapFlag = true; sourceFile3of4 = fileName; break;
				case 4: fourthMapFlag = true; sourceFile4of4 = fileName; break;
			}
			// a table that cannot be read is left out, as a cancelled one
			if (fileName != null && !ReadResultTable(fileName))
			{
				DrawComparingMap(n, null);
				return;
			}

			ShowCoordinate();
			if (sourceFile1of4 != null)
				for (int i = firstGroupStartNo; i < firstGroupEndNo; i++)
					transitionZoneSymbolA(X[i], Y[i]);
			if (sourceFile2of4 != null)
				for (int i = secondGroupStartNo; i < secondGroupEndNo; i++)
					transitionZoneSymbolB(X[i], Y[i]);
			if (sourceFile3of4 != null)
				for (int i = thirdGroupStartNo; i < thirdGroupEndNo; i++)
					transitionZoneSymbolC(X[i], Y[i]);
			if (sourceFile4of4 != null)
				for (int i = fourthGroupStartNo; i < fourthGroupEndNo; i++)
					transitionZoneSymbolD(X[i], Y[i]);
			MarkSymbol();
		}

		// Map > Check Models: the transition boundaries of models A to F, over the drawn map, or
		// on empty axes for a chosen condition when no data is loaded.
		public void DrawModelMap()
		{
			if (flowPatternBoundary == null)
			{
				FrmConditionInput conditionInput = new FrmConditionInput();
				conditionInput.ShowDialog();
				flowPatternBoundary = new PatternBoundary(conditionInput.SetDiameter, conditionInput.SetCondition);
			}

			// These two set the statics that model B's slug / churn line and model D's plug /
			// churn line read.
			new FrmSetTaitelModelLDRatio().ShowDialog();
			new FrmSetMcQuillanWhalleyModelConstant().ShowDialog();
			FrmConstantQualityLineInputData qualityInput = new FrmConstantQualityLineInputData();
			qualityInput.ShowDialog();

			// The dialogs wipe what the window showed, so the map under the lines is drawn
			// again: the loaded data, or empty axes for a chosen condition.
			if (sourceFile != null)
				DrawDataMap();
			else
				ShowCoordinate();
			DrawModelBoundaries(flowPatternBoundary, qualityInput.SetQuality);
		}

		// Computes every line once with all flags clear, so each array holds its whole line, then
		// again with all flags set, which stops each line at its crossings, and draws it.
		private void DrawModelBoundaries(PatternBoundary boundary, double quality)
		{
			SetBoundaryFlags(false);
			ModelBoundaries(boundary, false);
			SetBoundaryFlags(true);
			ModelBoundaries(boundary, true);

			int startPoint, endPoint;
			for (int n = 0; n < Quality.Length; n++)
			{
				boundary.GetConstantQualitiesBoundary(out startPoint, out endPoint, Quality[n], n);
				DrawBoundary(boundary.ConstantQualitiesBoundary[n], startPoint, endPoint, Color.Gray);
			}
			for (int n = 0; n < MassFlux.Length; n++)
			{
				boundary.GetConstantMassFluxBoundary(out startPoint, out endPoint, MassFlux[n], n);
				DrawBoundary(boundary.ConstantMassFluxBoundary[n], startPoint, endPoint, Color.Gray);
			}
			if (quality > 0)
			{
				boundary.GetConstantQualityBoundary(out startPoint, out endPoint, quality);
				DrawBoundary(boundary.ConstantQualityBoundary, startPoint, endPoint, Color.Gray);
			}
		}

		private static void SetBoundaryFlags(bool valid)
		{
			isBoundaryA1Valid = valid;
			isBoundaryB1Valid = isBoundaryB2Valid = isBoundaryB3Valid = isBoundaryB4Valid = valid;
			isBoundaryC1Valid = isBoundaryC2Valid = isBoundaryC3Valid = valid;
			isBoundaryD1Valid = isBoundaryD2Valid = isBoundaryD3Valid = isBoundaryD5Valid = valid;
			isBoundaryE1Valid = isBoundaryE3Valid = isBoundaryE4Valid = isBoundaryE6Valid = isBoundaryE7Valid = isBoundaryE8Valid = valid;
			isBoundaryF1Valid = isBoundaryF2Valid = isBoundaryF3Valid = isBoundaryF4Valid = isBoundaryF5Valid = isBoundaryF6Valid = valid;
		}

		// The lines of each model, in the order in which the later ones read the earlier ones.
		private void ModelBoundaries(PatternBoundary b, bool draw)
		{
			// model A
			ModelBoundary(b.GetBubblyDispersedbubbleBoundary, b.BubblyDispersedbubbleBoundary, Color.Black, draw);
			ModelBoundary(b.GetDispersedbubbleChurnBoundary, b.DispersedbubbleChurnBoundary, Color.Black, draw);
			ModelBoundary(b.GetBubblySlugBoundary, b.BubblySlugBoundary, Color.Black, draw);
			// model B
			ModelBoundary(b.GetChurnAnnularBoundaryB, b.ChurnAnnularBoundaryB, Color.Blue, draw);
			ModelBoundary(b.GetDispersedbubbleBubblyBoundaryB, b.DispersedbubbleBubblyBoundaryB, Color.Blue, draw);
			ModelBoundary(b.GetDispersedbubbleChurnBoundaryB, b.DispersedbubbleChurnBoundaryB, Color.Blue, draw);
			ModelBoundary(b.GetBubblySlugBoundaryB, b.BubblySlugBoundaryB, Color.Blue, draw);
			ModelBoundary(b.GetSlugChurnBoundaryB, b.SlugChurnBoundaryB, Color.Blue, draw);
			// model C
			ModelBoundary(b.GetBubblySlugBoundaryC, b.BubblySlugBoundaryC, Color.Red, draw);
			ModelBoundary(b.GetSlugAnnularBoundaryC, b.SlugAnnularBoundaryC, Color.Red, draw);
			ModelBoundary(b.GetSlugChurnBoundaryC, b.SlugChurnBoundaryC, Color.Red, draw);
			ModelBoundary(b.GetChurnAnnularBoundaryC, b.ChurnAnnularBoundaryC, Color.Red, draw);
			// model D
			ModelBoundary(b.GetFromAnnularBoundaryD, b.FromAnnularBoundaryD, Color.Green, draw);
			ModelBoundary(b.GetFromDispersedbubbleBoundaryD, b.FromDispersedbubbleBoundaryD, Color.Green, draw);
			ModelBoundary(b.GetBubblyPlugChurnBoundaryD, b.BubblyPlugChurnBoundaryD, Color.Green, draw);
			ModelBoundary(b.GetDispersedbubbleChurnBoundaryD, b.DispersedbubbleChurnBoundaryD, Color.Green, draw);
			ModelBoundary(b.GetPlugChurnBoundaryD, b.PlugChurnBoundaryD, Color.Green, draw);
			// model E
			ModelBoundary(b.GetBubblySlugBoundaryE, b.BubblySlugBoundaryE, Color.Magenta, draw);
			ModelBoundary(b.GetDispersedbubbleBubblyBoundaryE, b.DispersedbubbleBubblyBoundaryE, Color.Magenta, draw);
			ModelBoundary(b.GetDispersedbubbleChurnBoundaryE, b.DispersedbubbleChurnBoundaryE, Color.Magenta, draw);
			ModelBoundary(b.GetSlugChurnBoundaryE1, b.SlugChurnBoundaryE1, Color.Magenta, draw);
			ModelBoundary(b.GetSlugChurnBoundaryE2, b.SlugChurnBoundaryE2, Color.Magenta, draw);
			ModelBoundary(b.GetSlugChurnBoundaryE3, b.SlugChurnBoundaryE3, Color.Magenta, draw);
			ModelBoundary(b.GetChurnAnnularBoundaryE1, b.ChurnAnnularBoundaryE1, Color.Magenta, draw);
			ModelBoundary(b.GetChurnAnnularBoundaryE2, b.ChurnAnnularBoundaryE2, Color.Magenta, draw);
			// model F
			ModelBoundary(b.GetBubblySlugBoundaryF, b.BubblySlugBoundaryF, Color.Orange, draw);
			ModelBoundary(b.GetDispersedbubbleBubblyBoundaryF, b.DispersedbubbleBubblyBoundaryF, Color.Orange, draw);
			ModelBoundary(b.GetDispersedbubbleChurnBoundaryF, b.DispersedbubbleChurnBoundaryF, Color.Orange, draw);
			ModelBoundary(b.GetSlugChurnBoundaryF1, b.SlugChurnBoundaryF1, Color.Orange, draw);
			ModelBoundary(b.GetSlugChurnBoundaryF2, b.SlugChurnBoundaryF2, Color.Orange, draw);
			ModelBoundary(b.GetChurnAnnularBoundaryF, b.ChurnAnnularBoundaryF, Color.Orange, draw);
		}

		private void ModelBoundary(BoundaryLine getBoundary, PointF[] line, Color colour, bool draw)
		{
			int startPoint, endPoint;
			getBoundary(out startPoint, out endPoint);
			if (draw)
				DrawBoundary(line, startPoint, endPoint, colour);
		}

		// Draws the points StartPoint to EndPoint of a line in (Ugs, Uls), clipped to the axes.
		// A point that the axes cannot place, such as Uls <= 0 on a logarithmic axis, breaks the
		// line there.
		private void DrawBoundary(PointF[] line, int startPoint, int endPoint, Color colour)
		{
			Graphics coordinateSystem = CreateGraphics();
			Pen pen = new Pen(colour, 1);
			float width = (float)(XaxisUnitLength * XaxisDivisionNo);
			float height = (float)(YaxisUnitLength * YaxisDivisionNo);
			coordinateSystem.SetClip(new RectangleF(origin.X, origin.Y - height, width, height));

			for (int i = startPoint; i < endPoint; i++)
			{
				PointF from = mapLocation(line[i].X, line[i].Y);
				PointF to = mapLocation(line[i+1].X, line[i+1].Y);
				if (IsOnScreen(from) && IsOnScreen(to))
					coordinateSystem.DrawLine(pen, from, to);
			}
			pen.Dispose();
			coordinateSystem.Dispose();
		}

		// Far-off points are left out as well, since GDI+ draws only within a limited range.
		private static bool IsOnScreen(PointF point)
		{
			return Math.Abs(point.X) < 100000 && Math.Abs(point.Y) < 100000;
		}
	}
}
