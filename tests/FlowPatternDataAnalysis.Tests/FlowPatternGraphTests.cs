using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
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
			TestFiles.Click(TestFiles.Get(graph, "coordinateValue"), "cmdReturn_Click");
			return graph;
		}

		static void SetBoundaryFlags(bool valid)
		{
			typeof(FrmFlowPatternGraph).GetMethod("SetBoundaryFlags", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { valid });
		}

		[Fact]
		public void DrawingPutsEachRowOfAResultTableOnTheAxes()
		{
			string table = TestFiles.ResultTable("0.00201", "21.6", "6", "1 0.1 Slug", "0.05 1 Bubbly", "15 0.1 Annular", "1.5 1.2 Transition_Zone");
			FrmFlowPatternGraph graph = GraphWithDefaultAxes();

			TestFiles.Call(graph, "DrawSingleMap", table);

			Assert.Equal(new[] { "Slug", "Bubbly", "Annular", "Transition Zone", null }, ((string[])TestFiles.Get(graph, "flowPattern")).Take(5));
			Assert.Equal("R134a", TestFiles.Get(graph, "fluid"));
			Assert.Equal(600000, (double)TestFiles.Get(graph, "averageP"), 6);

			// four decades of Ugs across and three of Uls up, with room around them for the labels
			Point origin = (Point)TestFiles.Get(graph, "origin");
			double unitX = (double)TestFiles.Get(graph, "XaxisUnitLength");
			double unitY = (double)TestFiles.Get(graph, "YaxisUnitLength");
			Assert.Equal(graph.ClientSize.Width - 2 * origin.X, 4 * unitX, 6);
			Assert.True(origin.X >= 110 && graph.ClientSize.Height - origin.Y >= 90 && origin.Y - 3 * unitY >= 70);

			// the first row, Ugs 1 and Uls 0.1, lies two decades right of the origin and one up
			double[] x = (double[])TestFiles.Get(graph, "X");
			double[] y = (double[])TestFiles.Get(graph, "Y");
			PointF row = (PointF)TestFiles.Call(graph, "mapLocation", x[0], y[0]);
			Assert.Equal(origin.X + 2 * unitX, row.X, 3);
			Assert.Equal(origin.Y - unitY, row.Y, 3);

			// closing the map only hides it, for the next drawing
			graph.Close();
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

			Assert.Equal(0, TestFiles.Get(graph, "firstGroupStartNo"));
			Assert.Equal(3, TestFiles.Get(graph, "firstGroupEndNo"));
			Assert.Equal(3, TestFiles.Get(graph, "secondGroupStartNo"));
			Assert.Equal(5, TestFiles.Get(graph, "secondGroupEndNo"));
			double[] ugs = (double[])TestFiles.Get(graph, "Ugs");
			Assert.Equal(new[] { 1, 0.05, 15, 0.2, 3 }, ugs.Take(5));
			Assert.Equal(0.00426, (double)TestFiles.Get(graph, "secondGroupDiameter"), 8);
			Assert.Equal(1000000, (double)TestFiles.Get(graph, "secondGroupPressure"), 6);
			graph.Dispose();
		}

		[Fact]
		public void CheckModelsEndsModelAsBubblyLineWhereItsChurnLineStarts()
		{
			FrmFlowPatternGraph graph = GraphWithDefaultAxes();
			TestFiles.Call(graph, "ShowCoordinate");
			PatternBoundary airWater = new PatternBoundary(0.0254, "AirWater1bar25C");

			TestFiles.Call(graph, "DrawModelBoundaries", airWater, 0.3);

			int start, end, churnStart, churnEnd;
			airWater.GetBubblyDispersedbubbleBoundary(out start, out end);
			airWater.GetDispersedbubbleChurnBoundary(out churnStart, out churnEnd);
			PointF last = airWater.BubblyDispersedbubbleBoundary[end];
			Assert.True(end > start);
			Assert.Equal(end, churnStart);
			Assert.Equal(last.X, airWater.DispersedbubbleChurnBoundary[churnStart].X);
			// on the churn line Uls = (0.48 / 0.52) Ugs, or within one grid step below it
			Assert.InRange(last.Y / (0.48 / 0.52 * last.X), 0.96, 1.0);
			graph.Dispose();
		}

		[Fact]
		public void LengthToDiameterRatioMovesModelBsSlugChurnLine()
		{
			SetBoundaryFlags(false);
			PatternBoundary airWater = new PatternBoundary(0.0254, "AirWater1bar25C");
			PatternBoundary r134a = new PatternBoundary(600000, 0.00201);
			int start, end;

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
			PatternBoundary.plugChurnTransitionConstant = 2;
			airWater.GetPlugChurnBoundaryD(out start, out end);
			PatternBoundary.plugChurnTransitionConstant = 1;

			Assert.True(airWater.PlugChurnBoundaryD[0].X > atOne);
		}

		[Fact]
		public void ModelEsDispersedBubbleChurnLineLeavesItsBubblyLine()
		{
			SetBoundaryFlags(false);
			PatternBoundary airWater = new PatternBoundary(0.0254, "AirWater1bar25C");
			int start, end;
			airWater.GetDispersedbubbleBubblyBoundaryE(out start, out end);
			PointF[] bubbly = (PointF[])airWater.DispersedbubbleBubblyBoundaryE.Clone();

			airWater.GetDispersedbubbleChurnBoundaryE(out start, out end);

			Assert.Equal(bubbly, airWater.DispersedbubbleBubblyBoundaryE);
			Assert.True(airWater.DispersedbubbleChurnBoundaryE[end].X > airWater.DispersedbubbleChurnBoundaryE[start].X);
		}
	}
}
