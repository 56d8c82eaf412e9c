/*
 * Checks the R134a property model through its form and directly: a typed point's saturated state,
 * agreement with three fixed saturated states within per-property tolerances, the enthalpy
 * reference at 0 C, and the -999 sentinel and state strings outside the table.
 */
using System;
using Xunit;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis.Tests
{
	public class R134aPropertyTests
	{
		[Fact]
		public void PropertiesFormShowsTheSaturatedStateOfTheTypedPoint()
		{
			FrmR134a form = new FrmR134a();
			// Temperature goes in as Celsius and pressure as 6, which the saturation pressure box
			// echoes back, while the direct tests below use kelvin and pascals.
			TestFiles.SetText(form, "txtTemperature", "21.6");
			TestFiles.SetText(form, "txtPressure", "6");

			TestFiles.Click(form, "cmdRun_Click");

			Assert.InRange(double.Parse(TestFiles.Text(form, "txtSatTemp")), 21.5, 21.65);
			Assert.Equal(6.0, double.Parse(TestFiles.Text(form, "txtSatPres")), 1);
			Assert.Equal("two-phase", TestFiles.Text(form, "txtState"));
			Assert.Equal(1219, double.Parse(TestFiles.Text(form, "txtLiquidDensity")), 0);
			Assert.Equal(29.2, double.Parse(TestFiles.Text(form, "txtVapourDensity")), 1);
			foreach (string box in new[] { "txtLiquidEnthalpy", "txtVapourEnthalpy", "txtLiquidViscosity", "txtVapourViscosity", "txtSurfaceTension" })
				Assert.True(double.Parse(TestFiles.Text(form, box)) > 0, box);
			form.Dispose();
		}

		// The project's fixed saturated classes, from an older source: T (C), P (Pa), densities,
		// viscosities and surface tension.
		[Theory]
		[InlineData(21.6, 600000, 1218, 29.0, 0.0002102, 0.0000117, 0.0084)]
		[InlineData(39.4, 1000000, 1148, 49.10, 0.0001708, 0.0000126, 0.0062)]
		[InlineData(52.5, 1400000, 1090, 70.70, 0.0001473, 0.0000133, 0.0046)]
		public void AgreesWithTheFixedSaturatedClasses(double t, double p, double rhoL, double rhoV, double muL, double muV, double sigma)
		{
			// This first object only supplies the saturation temperature at p; the second is built
			// at that temperature, so its properties are taken on the saturation line and it reads
			// two-phase.
			double ts = new R134aProperty(273.15 + t, p).SaturatedTemperature;
			Assert.InRange(ts, t + 273.15 - 0.1, t + 273.15 + 0.1);

			R134aProperty saturated = new R134aProperty(ts, p);
			Assert.InRange(saturated.LiquidDensity / rhoL, 0.99, 1.01);
			Assert.InRange(saturated.VapourDensity / rhoV, 0.99, 1.01);
			Assert.InRange(saturated.SurfaceTension / sigma, 0.95, 1.05);
			Assert.InRange(saturated.SaturatedVapourViscosity / muV, 0.95, 1.05);
			// Liquid viscosity gets the widest band, 10 percent, against 1 percent for the
			// densities and 5 percent for the others.
			Assert.InRange(saturated.SaturatedLiquidViscosity / muL, 0.90, 1.10);
			Assert.Equal(p, saturated.SaturatedPressure, 0);

			Assert.Equal("two-phase", saturated.State);
			// Five kelvin colder at the same pressure reads liquid, and five kelvin hotter reads
			// vapour.
			Assert.Equal("liquid", new R134aProperty(ts - 5, p).State);
			Assert.Equal("vapour", new R134aProperty(ts + 5, p).State);
		}

		[Fact]
		public void EnthalpyTakesItsReferenceAtZeroCelsiusAndLatentHeatIsTheDifference()
		{
			R134aProperty r134a = new R134aProperty(273.15, 292803);
			// Liquid enthalpy at 273.15 K is 200000 J/kg, and latent heat is the vapour value
			// 398603 minus that, 198603.
			Assert.Equal(200000, r134a.LiquidEnthalpy, 0);
			Assert.Equal(398603 - 200000, r134a.LatentHeat, 0);
		}

		[Fact]
		public void InputOutsideTheTableGivesTheSentinel()
		{
			R134aProperty hot = new R134aProperty(273.15 + 120, 600000);
			Assert.Equal(-999, hot.LiquidDensity);
			Assert.Equal(-999, hot.SaturatedPressure);
			Assert.Equal(-999, hot.LatentHeat);
			Assert.Equal("vapour", hot.State);

			R134aProperty highPressure = new R134aProperty(273.15 + 20, 5.0e6);
			Assert.Equal(-999, highPressure.SaturatedTemperature);
			Assert.Equal("out of range", highPressure.State);
			Assert.Equal("out of range", new R134aProperty(273.15 + 20, 10000).State);
		}
	}
}
