/*
 * Estimates how errors in measured temperature and pressure carry into R134a fluid properties,
 * using finite differences. The constructor evaluates R134aProperty at the measured point and at
 * two stepped points, one with a small temperature step and one with a pressure step. When the
 * state is two-phase, both stepped points are moved along the saturation line. Each read is
 * computed fresh through three layers: derivative properties divide a property change by its step,
 * error properties scale those derivatives by the measurement errors, and uncertainty properties
 * divide the errors by the property at the measured point. A property with no branch for the
 * current state returns -999.
 */
using System;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis {
	
    /// <summary>
    /// Partial derivatives of the tube conditions based on 
    /// experimental conditions
    /// </summary>
    public class R134aPropertyUncertainty {
        /// <summary>
        /// Forward-difference step sizes. dT is added to temperature and dP to pressure when the
        /// stepped property sets are built, and every derivative divides by the matching step.
        /// </summary>
        const double dT = 0.01;
        const double dP = 100.0;

        /// <summary>
        /// E_T and E_P are the measurement errors given to the constructor. They are multiplied by
        /// the derivatives in the Error region.
        /// </summary>
        double Temperature, Pressure, E_T, E_P;
        /// <summary>
        /// Copied from the base property set. Only the strings "liquid" and "two-phase" select a
        /// branch in the getters; any other value makes every getter return -999.
        /// </summary>
        string state;

        /// <summary>
        /// R134a holds properties at the measured point. R134a_dT and R134a_dP hold properties at
        /// the temperature-stepped and pressure-stepped points that the derivatives compare
        /// against.
        /// </summary>
        R134aProperty R134a;
        R134aProperty R134a_dT;
        R134aProperty R134a_dP;

        /// <summary>
        /// Builds all three property sets immediately, so nothing else needs to be called before
        /// the getters are read.
        /// </summary>
        public R134aPropertyUncertainty(double T, double P, double Error_T, double Error_P) {
            this.Temperature = T;
            this.Pressure = P;
            this.E_T = Error_T;
            this.E_P = Error_P;

            // The first three instances step one variable and hold the other fixed. This is the
            // plain partial derivative used for the liquid state.
            R134a = new R134aProperty(T, P);
            R134a_dT = new R134aProperty(T + dT, P);
            R134a_dP = new R134aProperty(T, P + dP);
            // Must be assigned before the two-phase branch below, because the
            // saturation-derivative getters it calls switch on state and would return -999 if
            // state were still unset.
            this.state = R134a.State;

            // In two-phase flow, temperature and pressure are tied by the saturation curve, so
            // each step is rebuilt to move both variables together.
            if (state == "two-phase") {
                // The slope is read before R134a_dT is replaced, so it comes from the line-28
                // instance at (T + dT, P). With a slope of 2500 per degree, the new point is (T +
                // 0.01, P + 25).
                R134a_dT = new R134aProperty(T + dT, P + this.SaturatedPressure_TemperatureDerivative * dT);
                // R134a_dP is still the line-29 instance here, so this slope is (Tsat(P + dP) −
                // Tsat(P)) / dP. A rise of 0.3 gives 0.003, and the new point is (T + 0.3, P +
                // 100).
                R134a_dP = new R134aProperty(T + this.SaturatedTemperature_PressureDerivative * dP, P + dP);
            }
        }

	#region Derivatives
        /// <summary>
        /// Slope of saturation temperature with pressure. It is defined only for the two-phase
        /// state, since the liquid case breaks out with -999.
        /// </summary>
        public double SaturatedTemperature_PressureDerivative {
            get {
                // -999 is the marker every getter returns when the current state has no formula.
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        // Example: saturated temperatures of 300.0 and 300.3 across dP = 100 give
                        // 0.003.
                        output = (R134a_dP.SaturatedTemperature - R134a.SaturatedTemperature) / dP;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Slope of saturation pressure with temperature, taken over the 0.01 temperature step. The
        /// constructor uses it to shift the two-phase temperature step along the saturation line.
        /// </summary>
        public double SaturatedPressure_TemperatureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        // Example: saturated pressures of 500000 and 500025 across dT = 0.01 give
                        // 2500.
                        output = (R134a_dT.SaturatedPressure - R134a.SaturatedPressure) / dT;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Defined for both states. Both branches use the same formula, but in two-phase R134a_dT
        /// is the saturation-line point built in the constructor, while in liquid it is the
        /// constant-pressure point.
        /// </summary>
        public double LiquidDensity_TemperatureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        output = (R134a_dT.LiquidDensity - R134a.LiquidDensity) / dT;
                        break;
                    case "two-phase":
                        output = (R134a_dT.LiquidDensity - R134a.LiquidDensity) / dT;
                        break;
                }
                return output;
            }
        }

        public double LiquidDensity_PressureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        output = (R134a_dP.LiquidDensity - R134a.LiquidDensity) / dP;
                        break;
                    case "two-phase":
                        output = (R134a_dP.LiquidDensity - R134a.LiquidDensity) / dP;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Vapour properties exist only in two-phase, so the liquid branch leaves -999. The same
        /// pattern holds for vapour enthalpy, latent heat, saturated viscosities and surface
        /// tension below.
        /// </summary>
        public double VapourDensity_TemperatureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dT.VapourDensity - R134a.VapourDensity) / dT;
                        break;
                }
                return output;
            }
        }

        public double VapourDensity_PressureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dP.VapourDensity - R134a.VapourDensity) / dP;
                        break;
                }
                return output;
            }
        }
        
        /// <summary>
        /// Like liquid density, this is defined for both states and differs only in which stepped
        /// instance the constructor prepared.
        /// </summary>
        public double LiquidEnthalpy_TemperatureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        output = (R134a_dT.LiquidEnthalpy - R134a.LiquidEnthalpy) / dT;
                        break;
                    case "two-phase":
                        output = (R134a_dT.LiquidEnthalpy - R134a.LiquidEnthalpy) / dT;
                        break;
                }
                return output;
            }
        }

        public double LiquidEnthalpy_PressureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        output = (R134a_dP.LiquidEnthalpy - R134a.LiquidEnthalpy) / dP;
                        break;
                    case "two-phase":
                        output = (R134a_dP.LiquidEnthalpy - R134a.LiquidEnthalpy) / dP;
                        break;
                }
                return output;
            }
        }

        public double VapourEnthalpy_TemperatureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dT.VapourEnthalpy - R134a.VapourEnthalpy) / dT;
                        break;
                }
                return output;
            }
        }

        public double VapourEnthalpy_PressureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dP.VapourEnthalpy - R134a.VapourEnthalpy) / dP;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Change in latent heat across the pressure step, using R134a_dP as left by the
        /// constructor.
        /// </summary>
        public double LatentHeat_PressureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dP.LatentHeat - R134a.LatentHeat) / dP;
                        break;
                }
                return output;
            }
        }

        public double LatentHeat_TemperatureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dT.LatentHeat - R134a.LatentHeat) / dT;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Saturated-liquid viscosity slope with temperature. The temperature and pressure variants
        /// differ only in which stepped instance and step size they use.
        /// </summary>
        public double SaturatedLiquidViscosity_TemperatureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dT.SaturatedLiquidViscosity - R134a.SaturatedLiquidViscosity) / dT;
                        break;
                }
                return output;
            }
        }

        public double SaturatedLiquidViscosity_PressureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dP.SaturatedLiquidViscosity - R134a.SaturatedLiquidViscosity) / dP;
                        break;
                }
                return output;
            }
        }

        public double SaturatedVapourViscosity_TemperatureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dT.SaturatedVapourViscosity - R134a.SaturatedVapourViscosity) / dT;
                        break;
                }
                return output;
            }
        }

        public double SaturatedVapourViscosity_PressureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dP.SaturatedVapourViscosity - R134a.SaturatedVapourViscosity) / dP;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Two-phase only. The value is the difference in surface tension between R134a_dT and
        /// R134a, divided by 0.01.
        /// </summary>
        public double SurfaceTension_TemperatureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dT.SurfaceTension - R134a.SurfaceTension) / dT;
                        break;
                }
                return output;
            }
        }

        public double SurfaceTension_PressureDerivative {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = (R134a_dP.SurfaceTension - R134a.SurfaceTension) / dP;
                        break;
                }
                return output;
            }
        }
	#endregion
	#region Errors

        /// <summary>
        /// Absolute errors. In two-phase, each property carries only the pressure error, because
        /// the temperature on the saturation line follows from the pressure.
        /// </summary>
        public double SaturatedTemperature_Error {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        // Example: a slope of 0.003 with E_P = 500 gives 1.5. Math.Abs keeps the
                        // result non-negative whatever the sign of the slope or of E_P.
                        output = Math.Abs(this.SaturatedTemperature_PressureDerivative * E_P);
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Takes the pressure error directly, without a derivative, because the measured pressure
        /// is the quantity itself.
        /// </summary>
        public double SaturatedPressure_Error {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        // A negative E_P is reported as its magnitude.
                        output = Math.Abs(E_P);
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// The only error, along with liquid enthalpy, that has a liquid-state formula. That
        /// formula combines both measurement errors.
        /// </summary>
        public double LiquidDensity_Error {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        // Adds the pressure and temperature contributions in quadrature. Example:
                        // contributions of 0.03 and 0.04 give √(0.0009 + 0.0016) = 0.05.
                        output = Math.Sqrt(Math.Pow(this.LiquidDensity_PressureDerivative * E_P, 2) + Math.Pow(this.LiquidDensity_TemperatureDerivative * E_T, 2));
                        break;
                    case "two-phase":
                        // In two-phase, the temperature term is left out and only the pressure
                        // contribution is used, as in the other two-phase errors.
                        output = Math.Abs(this.LiquidDensity_PressureDerivative * E_P);
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// In two-phase, this is the vapour density slope with pressure multiplied by E_P, with the
        /// sign removed.
        /// </summary>
        public double VapourDensity_Error {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = Math.Abs(this.VapourDensity_PressureDerivative * E_P);
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Same scheme as liquid density: quadrature of both terms for liquid, and the pressure
        /// term alone for two-phase.
        /// </summary>
        public double LiquidEnthalpy_Error {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        // Both derivatives come from finite differences against the
                        // constant-pressure and constant-temperature instances built for the
                        // liquid state.
                        output = Math.Sqrt(Math.Pow(this.LiquidEnthalpy_PressureDerivative * E_P, 2) + Math.Pow(this.LiquidEnthalpy_TemperatureDerivative * E_T, 2));
                        break;
                    case "two-phase":
                        output = Math.Abs(this.LiquidEnthalpy_PressureDerivative * E_P);
                        break;
                }
                return output;
            }
        }

        public double VapourEnthalpy_Error {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = Math.Abs(this.VapourEnthalpy_PressureDerivative * E_P);
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Uses only the pressure slope; the latent-heat temperature derivative is not part of this
        /// error.
        /// </summary>
        public double LatentHeat_Error {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = Math.Abs(this.LatentHeat_PressureDerivative * E_P);
                        break;
                }
                return output;
            }
        }

        public double SaturatedLiquidViscosity_Error {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = Math.Abs(this.SaturatedLiquidViscosity_PressureDerivative * E_P);
                        break;
                }
                return output;
            }
        }

        public double SaturatedVapourViscosity_Error {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = Math.Abs(this.SaturatedVapourViscosity_PressureDerivative * E_P);
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Two-phase only, from the surface tension slope with pressure times the pressure error.
        /// </summary>
        public double SurfaceTension_Error {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = Math.Abs(this.SurfaceTension_PressureDerivative * E_P);
                        break;
                }
                return output;
            }
        }
	#endregion
	#region Uncertainties
        /// <summary>
        /// Relative uncertainties: each absolute error divided by the property value at the
        /// measured point, giving a fraction of that value.
        /// </summary>
        public double SaturatedTemperature_Uncertainty {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        // Example: an error of 1.5 on a saturated temperature of 300 gives 0.005.
                        // A zero base value gives infinity or NaN under double arithmetic rather
                        // than an exception.
                        output = this.SaturatedTemperature_Error / R134a.SaturatedTemperature;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Equals the absolute pressure error over the saturated pressure at the measured point.
        /// For example, 500 / 500000 gives 0.001.
        /// </summary>
        public double SaturatedPressure_Uncertainty {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = this.SaturatedPressure_Error / R134a.SaturatedPressure;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Defined for both states. Each branch divides whichever liquid-density error formula
        /// applies to that state by the base liquid density.
        /// </summary>
        public double LiquidDensity_Uncertainty {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        output = this.LiquidDensity_Error / R134a.LiquidDensity;
                        break;
                    case "two-phase":
                        output = this.LiquidDensity_Error / R134a.LiquidDensity;
                        break;
                }
                return output;
            }
        }

        public double VapourDensity_Uncertainty {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = this.VapourDensity_Error / R134a.VapourDensity;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Defined for both states; the error chosen for the state is divided by the base liquid
        /// enthalpy. A base enthalpy of zero under the fluid model's reference gives infinity or
        /// NaN.
        /// </summary>
        public double LiquidEnthalpy_Uncertainty {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        output = this.LiquidEnthalpy_Error / R134a.LiquidEnthalpy;
                        break;
                    case "two-phase":
                        output = this.LiquidEnthalpy_Error / R134a.LiquidEnthalpy;
                        break;
                }
                return output;
            }
        }

        public double VapourEnthalpy_Uncertainty {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = this.VapourEnthalpy_Error / R134a.VapourEnthalpy;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Two-phase only: the latent heat error divided by the latent heat at the measured point.
        /// </summary>
        public double LatentHeat_Uncertainty {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = this.LatentHeat_Error / R134a.LatentHeat;
                        break;
                }
                return output;
            }
        }

        public double SaturatedLiquidViscosity_Uncertainty {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = this.SaturatedLiquidViscosity_Error / R134a.SaturatedLiquidViscosity;
                        break;
                }
                return output;
            }
        }

        public double SaturatedVapourViscosity_Uncertainty {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        output = this.SaturatedVapourViscosity_Error / R134a.SaturatedVapourViscosity;
                        break;
                }
                return output;
            }
        }

        /// <summary>
        /// Surface tension uncertainty, which like the other vapour and saturation quantities is
        /// defined only in two-phase.
        /// </summary>
        public double SurfaceTension_Uncertainty {
            get {
                double output = -999;
                switch (state) {
                    case "liquid":
                        break;
                    case "two-phase":
                        // Divides by the surface tension at the measured point, so the result is
                        // the fraction of that value attributed to the pressure error.
                        output = this.SurfaceTension_Error / R134a.SurfaceTension;
                        break;
                }
                return output;
            }
        }
	#endregion
    }
}
