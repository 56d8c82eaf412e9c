/*
 * Drives the flow pattern map, its input dialogs and the boundary model through reflection,
 * calling private methods and reading private fields by name with the TestFiles helpers. Result
 * tables are written to files, and their names are passed to the same methods the menu commands
 * use. Forms are shown with Show, never run as modal dialogs, so a test can click a handler and
 * then check whether the form stayed open. The boundary tests share the static flags of
 * FrmFlowPatternGraph and the static constants of PatternBoundary, so each sets the flags first
 * and puts back any constant it changes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis.Tests
{
	public class FlowPatternGraphTests
	{
		// Map > Set Coordinate, then Return with the form's default axes: Ugs from 0.01 to 100 and
		// Uls from 0.01 to 10, both logarithmic.
		static FrmFlowPatternGraph GraphWithDefaultAxes()
		{
			FrmFlowPatternGraph graph = new FrmFlowPatternGraph();
			graph.SetCoordinateValue();
			// The Return handler of the form held in coordinateValue is invoked directly, just as
			// a click on it would be.
			TestFiles.Click(TestFiles.Get(graph, "coordinateValue"), "cmdReturn_Click");
			return graph;
		}

		static void SetBoundaryFlags(bool valid)
		{
			// The method is private and static, so it is invoked with a null target.
			typeof(FrmFlowPatternGraph).GetMethod("SetBoundaryFlags", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { valid });
		}

		[Fact]
		public void DrawingPutsEachRowOfAResultTableOnTheAxes()
		{
			// Each row holds Ugs, Uls and a pattern; the underscore in Transition_Zone comes back
			// as a space.
			string table = TestFiles.ResultTable("0.00201", "21.6", "6", "1 0.1 Slug", "0.05 1 Bubbly", "15 0.1 Annular", "1.5 1.2 Transition_Zone");
			FrmFlowPatternGraph graph = GraphWithDefaultAxes();

			TestFiles.Call(graph, "DrawSingleMap", table);

			// Only four rows are loaded, so the fifth entry of the longer flowPattern array stays
			// null.
			Assert.Equal(new[] { "Slug", "Bubbly", "Annular", "Transition Zone", null }, ((string[])TestFiles.Get(graph, "flowPattern")).Take(5));
			Assert.Equal("R134a", TestFiles.Get(graph, "fluid"));
			// A third value of 6, in bar, is read as 600000 Pa.
			Assert.Equal(600000, (double)TestFiles.Get(graph, "averageP"), 6);

			// four decades of Ugs across and three of Uls up, with room around them for the labels
			Point origin = (Point)TestFiles.Get(graph, "origin");
			double unitX = (double)TestFiles.Get(graph, "XaxisUnitLength");
			double unitY = (double)TestFiles.Get(graph, "YaxisUnitLength");
			// Ugs from 0.01 to 100 spans four decades, so the width left after a margin of
			// origin.X on each side holds four unit lengths.
			Assert.Equal(graph.ClientSize.Width - 2 * origin.X, 4 * unitX, 6);
			Assert.True(origin.X >= 110 && graph.ClientSize.Height - origin.Y >= 90 && origin.Y - 3 * unitY >= 70);

			// the first row, Ugs 1 and Uls 0.1, lies two decades right of the origin and one up
			double[] x = (double[])TestFiles.Get(graph, "X");
			double[] y = (double[])TestFiles.Get(graph, "Y");
			// log10(1) − log10(0.01) = 2 decades across, and log10(0.1) − log10(0.01) = 1 decade
			// up.
			PointF row = (PointF)TestFiles.Call(graph, "mapLocation", x[0], y[0]);
			Assert.Equal(origin.X + 2 * unitX, row.X, 3);
			Assert.Equal(origin.Y - unitY, row.Y, 3);

			// closing the map only hides it, for the next drawing
			graph.Close();
			// Close is cancelled and the form is hidden, so it stays usable until it is disposed
			// here.
			Assert.False(graph.Visible || graph.IsDisposed);
			graph.Dispose();
		}

		[Fact]
		public void ComparingKeepsEveryRowOfEachTableInItsGroup()
		{
			string first = TestFiles.ResultTable("0.00201", "21.6", "6", "1 0.1 Slug", "0.05 1 Bubbly", "15 0.1 Annular");
			string second = TestFiles.ResultTable("0.00426", "39.4", "10", "0.2 0.3 Slug", "3 0.5 Churn");
			FrmFlowPatternGraph graph = GraphWithDefaultAxes();

			TestFiles.Call(graph, "DrawComparingMap", 1, first);
			TestFiles.Call(graph, "DrawComparingMap", 2, second);

			// Groups are index ranges into shared arrays, with an exclusive end: three rows give 0
			// to 3, and the next two give 3 to 5.
			Assert.Equal(0, TestFiles.Get(graph, "firstGroupStartNo"));
			Assert.Equal(3, TestFiles.Get(graph, "firstGroupEndNo"));
			Assert.Equal(3, TestFiles.Get(graph, "secondGroupStartNo"));
			Assert.Equal(5, TestFiles.Get(graph, "secondGroupEndNo"));
			double[] ugs = (double[])TestFiles.Get(graph, "Ugs");
			Assert.Equal(new[] { 1, 0.05, 15, 0.2, 3 }, ugs.Take(5));
			Assert.Equal(0.00426, (double)TestFiles.Get(graph, "secondGroupDiameter"), 8);
			// 10 bar is stored as 1000000 Pa.
			Assert.Equal(1000000, (double)TestFiles.Get(graph, "secondGroupPressure"), 6);
			graph.Dispose();
		}

		[Fact]
		public void ComparingTakesEachGroupsFluidAndRecomputesOnlyItsRows()
		{
			string r134a = TestFiles.ResultTable("0.00201", "21.6", "6", "1 0.1 Slug", "0.05 1 Bubbly");
			string airWater = TestFiles.ResultTable("0.0254", "25", "1", "0.5 0.1 Slug Air-Water", "10 0.05 Annular Air-Water");
			FrmFlowPatternGraph graph = GraphWithDefaultAxes();

			TestFiles.Call(graph, "DrawComparingMap", 1, r134a);
			TestFiles.Call(graph, "DrawComparingMap", 2, airWater);

			// The group loaded last sets both the graph's fluid and the boundary model's fluid.
			Assert.Equal("Air-Water", TestFiles.Get(graph, "fluid"));
			Assert.Equal("Air-Water", TestFiles.Get(TestFiles.Get(graph, "flowPatternBoundary"), "Fluid"));
			// the R134a rows keep the quality of their table, the air-water rows get x from Ugs and Uls
			double[] quality = (double[])TestFiles.Get(graph, "quality");
			AirWater1bar25CProperty air = new AirWater1bar25CProperty();
			// This is the gas mass fraction at Ugs 0.5 and Uls 0.1; index 2 is the first air-water
			// row, after the two R134a rows.
			double x = 0.5 * air.VapourDensity / (0.5 * air.VapourDensity + 0.1 * air.LiquidDensity);
			Assert.Equal(new[] { 0.2, 0.2 }, quality.Take(2));
			Assert.Equal(x, quality[2], 10);
			graph.Dispose();
		}

		[Fact]
		public void SteamWaterTableTakesSteamWaterProperties()
		{
			FrmFlowPatternGraph graph = GraphWithDefaultAxes();

			TestFiles.Call(graph, "DrawSingleMap", TestFiles.ResultTable("0.0254", "241.7", "34.5", "1 0.1 Slug Steam-Water"));
			// The two tables differ only in their second and third values, and each picks a
			// different steam-water property set, with liquid densities of 811 and 740.
			Assert.Equal(811, (double)TestFiles.Get(graph, "liquidDensity"));
			TestFiles.Call(graph, "DrawSingleMap", TestFiles.ResultTable("0.0254", "284.8", "69", "1 0.1 Slug Steam-Water"));
			Assert.Equal(740, (double)TestFiles.Get(graph, "liquidDensity"));
			graph.Dispose();
		}

		[Fact]
		public void AResultTableWithAShortLineIsNotRead()
		{
			FrmFlowPatternGraph graph = GraphWithDefaultAxes();
			// The first read fills the arrays, so a short row could otherwise pick up values left
			// over from it.
			TestFiles.Call(graph, "DrawSingleMap", TestFiles.ResultTable("0.00201", "21.6", "6", "1 0.1 Slug", "0.05 1 Bubbly"));
			string table = TestFiles.ResultTable("0.00201", "21.6", "6", "1 0.1 Slug", "0.05 1 Bubbly");
			// The file keeps its first three lines and gets one line of only three tab-separated
			// fields.
			File.WriteAllLines(table, File.ReadAllLines(table).Take(3).Concat(new[] { "0.00201\t21.6\t6" }));

			// the short row must not be filled up from the table read before
			Exception error = Assert.Throws<TargetInvocationException>(() => TestFiles.Call(graph, "sourceData", table));
			Assert.IsType<IndexOutOfRangeException>(error.InnerException);
			graph.Dispose();
		}

		[Fact]
		public void SetCoordinateReadsItsDotDecimalBoxesAndKeepsAWrongOneOpen()
		{
			FrmSetCoordinate form = new FrmSetCoordinate();
			form.Show();
			CultureInfo culture = CultureInfo.CurrentCulture;
			try
			{
				// a comma-decimal culture reads the defaults as the form writes them
				CultureInfo.CurrentCulture = new CultureInfo("de-DE");
				TestFiles.Click(form, "cmdReturn_Click");
				Assert.Equal(0.01, form.Xmin);
				// Four decades, from 0.01 to 100.
				Assert.Equal(4, form.XaxisDivisionNo, 6);
			}
			finally
			{
				// The culture is restored so that later tests parse as before.
				CultureInfo.CurrentCulture = culture;
			}

			form.Show();
			TestFiles.SetText(form, "txtXmin", "0.1");
			TestFiles.SetText(form, "txtYmax", "");
			// One empty box keeps the form open and leaves every value as it was: Xmin stays 0.01
			// although its box now reads 0.1.
			TestFiles.Click(form, "cmdReturn_Click");

			Assert.True(form.Visible);
			Assert.Equal(0.01, form.Xmin);
			Assert.Equal(Color.Red, ((TextBox)TestFiles.Get(form, "txtYmax")).BackColor);
			form.Dispose();
		}

		[Fact]
		public void SetCoordinateKeepsTheChosenYWhenXChangesAndTakesBarnea()
		{
			FrmSetCoordinate form = new FrmSetCoordinate();
			form.Show();
			Func<string, RadioButton> button = name => (RadioButton)TestFiles.Get(form, name);

			// quality on X brings mass flux on Y; a Y chosen after it stays when X changes again
			button("radioButtonQualityX").Checked = true;
			Assert.True(button("radioButtonMassFlowFluxY").Checked);
			button("radioButtonLiquidSuperficialVelocityY").Checked = true;
			button("radioButtonGasSuperficialVelocityX").Checked = true;
			Assert.True(button("radioButtonLiquidSuperficialVelocityY").Checked);

			// Barnea on Y brings Lockhart-Martinelli on X, and stays
			button("radioButtonBarneaY").Checked = true;
			Assert.True(button("radioButtonLockhartMartinelliX").Checked);
			Assert.True(button("radioButtonBarneaY").Checked);
			form.Dispose();
		}

		[Fact]
		public void CheckModelsDialogsStayOpenOnAnEntryThatIsNoNumber()
		{
			// Each form is paired with the box it checks; an empty entry must leave the form
			// undisposed and turn that box red.
			FrmConditionInput condition = new FrmConditionInput();
			Form[] forms = { condition, new FrmConstantQualityLineInputData(), new FrmSetTaitelModelLDRatio(), new FrmSetMcQuillanWhalleyModelConstant() };
			string[] boxes = { "txtDiameter", "txtQuality", "txtLDRatio", "txtConstant" };
			for (int i = 0; i < forms.Length; i++)
			{
				forms[i].Show();
				TestFiles.SetText(forms[i], boxes[i], "");
				TestFiles.Click(forms[i], "cmdReturn_Click");
				Assert.False(forms[i].IsDisposed, boxes[i]);
				Assert.Equal(Color.Red, ((TextBox)TestFiles.Get(forms[i], boxes[i])).BackColor);
			}

			// 25.4 is taken in millimetres and stored as 0.0254 m, and a valid entry closes and
			// disposes the dialog.
			TestFiles.SetText(condition, "txtDiameter", "25.4");
			TestFiles.Click(condition, "cmdReturn_Click");
			Assert.True(condition.IsDisposed);
			Assert.Equal(0.0254, condition.SetDiameter, 10);
			foreach (Form form in forms)
				form.Dispose();
		}

		[Fact]
		public void CheckModelsEndsModelAsBubblyLineWhereItsChurnLineStarts()
		{
			FrmFlowPatternGraph graph = GraphWithDefaultAxes();
			// The window is shown and the axes drawn first, because DrawBoundary draws on the
			// form's surface within the axes.
			TestFiles.Call(graph, "ShowCoordinate");
			PatternBoundary airWater = new PatternBoundary(0.0254, "AirWater1bar25C");

			// DrawModelBoundaries leaves every flag set, so the Get calls below return the ends
			// cut at the crossings.
			TestFiles.Call(graph, "DrawModelBoundaries", airWater, 0.3);

			int start, end, churnStart, churnEnd;
			airWater.GetBubblyDispersedbubbleBoundary(out start, out end);
			airWater.GetDispersedbubbleChurnBoundary(out churnStart, out churnEnd);
			PointF last = airWater.BubblyDispersedbubbleBoundary[end];
			Assert.True(end > start);
			// The bubbly line's last index equals the churn line's first index, and both points
			// share the same Ugs.
			Assert.Equal(end, churnStart);
			Assert.Equal(last.X, airWater.DispersedbubbleChurnBoundary[churnStart].X);
			// on the churn line Uls = (0.48 / 0.52) Ugs, or within one grid step below it
			Assert.InRange(last.Y / (0.48 / 0.52 * last.X), 0.96, 1.0);
			graph.Dispose();
		}

		[Fact]
		public void CheckModelsDrawsSteamWaterWhereModelEsSlugChurnLineMeetsNoBubblySlugLine()
		{
			FrmFlowPatternGraph graph = GraphWithDefaultAxes();
			TestFiles.Call(graph, "ShowCoordinate");
			PatternBoundary steamWater = new PatternBoundary(0.0254, "SteamWater34.5bar");

			TestFiles.Call(graph, "DrawModelBoundaries", steamWater, 0.3);

			int start, end;
			steamWater.GetSlugChurnBoundaryE1(out start, out end);
			// E1 stops at a point with positive Uls even with no bubbly/slug crossing to end on.
			Assert.True(steamWater.SlugChurnBoundaryE1[end].Y > 0);
			graph.Dispose();
		}

		[Fact]
		public void LengthToDiameterRatioMovesModelBsSlugChurnLine()
		{
			// With every flag clear, each Get returns its whole line.
			SetBoundaryFlags(false);
			PatternBoundary airWater = new PatternBoundary(0.0254, "AirWater1bar25C");
			PatternBoundary r134a = new PatternBoundary(600000, 0.00201);
			int start, end;

			// LDratioDefault is static and shared, so it goes back to 100 once both lines are
			// computed.
			PatternBoundary.LDratioDefault = 40;
			airWater.GetSlugChurnBoundaryB(out start, out end);
			r134a.GetSlugChurnBoundaryB(out start, out end);
			PatternBoundary.LDratioDefault = 100;

			// at Uls 0.01 the line lies at Ugs = (L/D / 40.6 - 0.22) (g D)^0.5 - Uls
			Assert.Equal((40 / 40.6 - 0.22) * Math.Sqrt(9.8065 * 0.0254) - 0.01, airWater.SlugChurnBoundaryB[0].X, 4);
			// a tested tube diameter keeps its own ratio, 150 for 2.01 mm
			Assert.Equal((150 / 40.6 - 0.22) * Math.Sqrt(9.8065 * 0.00201) - 0.01, r134a.SlugChurnBoundaryB[0].X, 4);
		}

		[Fact]
		public void McQuillanWhalleyConstantMovesModelDsPlugChurnLine()
		{
			SetBoundaryFlags(false);
			PatternBoundary airWater = new PatternBoundary(0.0254, "AirWater1bar25C");
			int start, end;

			airWater.GetPlugChurnBoundaryD(out start, out end);
			float atOne = airWater.PlugChurnBoundaryD[0].X;
			// Raising the constant from 1 to 2 must push the line's first point to a larger Ugs;
			// the static is put back to 1 afterwards.
			PatternBoundary.plugChurnTransitionConstant = 2;
			airWater.GetPlugChurnBoundaryD(out start, out end);
			PatternBoundary.plugChurnTransitionConstant = 1;

			Assert.True(airWater.PlugChurnBoundaryD[0].X > atOne);
		}

		[Fact]
		public void ModelEsThirdSlugChurnLineEndsAtItsLastPointWithNoCrossingToStopAt()
		{
			SetBoundaryFlags(false);
			PatternBoundary airWater = new PatternBoundary(0.0254, "AirWater1bar25C");
			int start, end;

			airWater.GetSlugChurnBoundaryE3(out start, out end);

			// The end index lies after the start, and its point has a positive Ugs.
			Assert.True(end > start && end < 1000);
			Assert.True(airWater.SlugChurnBoundaryE3[end].X > 0);
		}

		[Fact]
		public void ModelEsDispersedBubbleChurnLineLeavesItsBubblyLine()
		{
			SetBoundaryFlags(false);
			PatternBoundary airWater = new PatternBoundary(0.0254, "AirWater1bar25C");
			int start, end;
			airWater.GetDispersedbubbleBubblyBoundaryE(out start, out end);
			// A copy is taken because the next call must leave the bubbly line's array exactly as
			// it was.
			PointF[] bubbly = (PointF[])airWater.DispersedbubbleBubblyBoundaryE.Clone();

			airWater.GetDispersedbubbleChurnBoundaryE(out start, out end);

			Assert.Equal(bubbly, airWater.DispersedbubbleBubblyBoundaryE);
			// The churn line runs to a larger Ugs than it starts at, so it moves away from the
			// bubbly line.
			Assert.True(airWater.DispersedbubbleChurnBoundaryE[end].X > airWater.DispersedbubbleChurnBoundaryE[start].X);
		}
	}
}
