/*
 * Runs the R134a uncertainty model through its form and directly: the form prints ten lines, each
 * an error and a relative uncertainty, the saturation errors are checked at a two-phase point, and
 * a liquid point reports -999 for every saturated quantity.
 */
using System.Linq;
using Xunit;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis.Tests
{
	public class UncertaintyAnalysisTests
	{
		[Fact]
		public void UncertaintyFormShowsEveryPropertyOfATwoPhasePoint()
		{
			FrmUncertaintyAnalysis form = new FrmUncertaintyAnalysis();
			TestFiles.SetText(form, "txtTemperature", "21.6");
			TestFiles.SetText(form, "txtPressure", "6");
			TestFiles.SetText(form, "txtTemperatureError", "0.1");
			TestFiles.SetText(form, "txtPressureError", "0.01");

			TestFiles.Click(form, "cmdRun_Click");

			// Lines are trimmed after splitting on newline, which also drops any carriage return
			// left before it.
			string[] lines = TestFiles.Text(form, "txtResult").Split('\n').Select(line => line.Trim()).ToArray();
			Assert.Equal(10, lines.Length);
			// each line ends in "error  /  relative uncertainty", both numbers
			foreach (string line in lines)
			{
				// The part after the first colon is split at the slash, and a part that is not a
				// number makes double.Parse throw.
				string[] values = line.Substring(line.IndexOf(':') + 1).Split('/');
				Assert.True(double.Parse(values[0]) > 0, line);
				Assert.True(double.Parse(values[1]) > 0, line);
			}
			Assert.StartsWith("Saturated Temperature", lines[0]);
			form.Dispose();
		}

		[Fact]
		public void SaturatedTemperatureErrorFollowsTheSlopeOfTheSaturationCurve()
		{
			R134aPropertyUncertainty uncertainty = new R134aPropertyUncertainty(273.15 + 21.6, 600000, 0.1, 1000);
			Assert.InRange(uncertainty.SaturatedTemperature_Error, 0.051, 0.057);
			Assert.Equal(1000, uncertainty.SaturatedPressure_Error, 6);
		}

		[Fact]
		public void LiquidPointHasOnlyLiquidDensityAndEnthalpy()
		{
			// At 10 C and 600000 Pa the point lies below the 21.6 C saturation temperature, so
			// only the two liquid values are set.
			R134aPropertyUncertainty liquid = new R134aPropertyUncertainty(273.15 + 10, 600000, 0.1, 1000);

			Assert.True(liquid.LiquidDensity_Error > 0);
			Assert.True(liquid.LiquidEnthalpy_Uncertainty > 0);
			foreach (double value in new[] { liquid.SaturatedTemperature_Error, liquid.SaturatedPressure_Error, liquid.VapourDensity_Error,
				liquid.VapourEnthalpy_Error, liquid.LatentHeat_Error, liquid.SaturatedLiquidViscosity_Error,
				liquid.SaturatedVapourViscosity_Error, liquid.SurfaceTension_Uncertainty })
				Assert.Equal(-999, value);
		}
	}
}
