/*
 * Interpolates saturated R134a properties from a 28-row table spaced 5 K apart, and adds three
 * classes with fixed properties at 6, 10 and 14 bar. R134aProperty stores a temperature in kelvin
 * and a pressure in pascals. Its temperature-based getters go through atTemperature,
 * SaturatedTemperature inverts the pressure column through its logarithms, and State compares the
 * two. Inputs outside the table come back as the -999 sentinel, which callers must test by
 * equality before using a result. The fixed classes hold Celsius temperatures and return literals,
 * like the air-water classes.
 */
using System;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
    /// <summary>
    /// R134a at a temperature (K) and pressure (Pa), interpolated in the saturation table below.
    /// The liquid and vapour properties are those of the saturated phases at the given temperature,
    /// the usual approximation for a subcooled liquid. -999 marks a value whose input lies outside
    /// the table.
    /// </summary>
    public class R134aProperty
    {
        // saturated R134a from -40 C (233.15 K) to 95 C in 5 K steps; enthalpies take h' = 200000
        // J/kg at 0 C
        private const double firstTemperature = 233.15;
        private const double temperatureStep = 5;

        /// <summary>
        /// Every column has 28 entries, one per row from 233.15 K to 368.15 K. atTemperature takes
        /// its bounds from the column length, so a column of another length would map its rows to
        /// the wrong temperatures.
        /// </summary>
        private static readonly double[] saturatedPressure =
            { 51209, 66144, 84378, 106400, 132735, 163940, 200603, 243342, 292803, 349659, 414607, 488374, 571707, 665381,
              770196, 886981, 1016593, 1159924, 1317905, 1491514, 1681784, 1889822, 2116826, 2364120, 2633203, 2925833, 3244183, 3591232 };   // Pa
        private static readonly double[] liquidDensity =
            { 1417.70, 1403.15, 1388.40, 1373.45, 1358.27, 1342.83, 1327.13, 1311.12, 1294.78, 1278.07, 1260.96, 1243.40, 1225.33, 1206.71,
              1187.46, 1167.50, 1146.74, 1125.05, 1102.31, 1078.32, 1052.86, 1025.64, 996.25, 964.09, 928.24, 887.16, 837.83, 772.70 };   // kg/m^3
        private static readonly double[] vapourDensity =
            { 2.769, 3.521, 4.426, 5.506, 6.784, 8.287, 10.041, 12.077, 14.428, 17.131, 20.226, 23.758, 27.780, 32.350,
              37.535, 43.416, 50.085, 57.657, 66.272, 76.104, 87.379, 100.398, 115.572, 133.494, 155.078, 181.853, 216.761, 267.139 };   // kg/m^3
        private static readonly double[] liquidEnthalpy =
            { 148144, 154445, 160792, 167188, 173636, 180138, 186697, 193316, 200000, 206752, 213577, 220480, 227468, 234546,
              241722, 249007, 256409, 263943, 271623, 279469, 287505, 295762, 304282, 313128, 322390, 332224, 342928, 355246 };   // J/kg
        private static readonly double[] vapourEnthalpy =
            { 374003, 377168, 380319, 383449, 386554, 389628, 392665, 395659, 398603, 401492, 404318, 407073, 409748, 412334,
              414819, 417189, 419429, 421519, 423437, 425153, 426630, 427818, 428650, 429030, 428814, 427760, 425416, 420669 };   // J/kg
        private static readonly double[] liquidViscosity =
            { 4.6703e-04, 4.3214e-04, 4.0096e-04, 3.7293e-04, 3.4759e-04, 3.2457e-04, 3.0355e-04, 2.8428e-04, 2.6653e-04, 2.5011e-04,
              2.3487e-04, 2.2066e-04, 2.0737e-04, 1.9489e-04, 1.8313e-04, 1.7201e-04, 1.6145e-04, 1.5139e-04, 1.4177e-04, 1.3253e-04,
              1.2362e-04, 1.1496e-04, 1.0651e-04, 9.8170e-05, 8.9846e-05, 8.1372e-05, 7.2450e-05, 6.2373e-05 };   // Pa.s
        private static readonly double[] vapourViscosity =
            { 9.2690e-06, 9.4531e-06, 9.6360e-06, 9.8181e-06, 9.9994e-06, 1.0180e-05, 1.0362e-05, 1.0543e-05, 1.0726e-05, 1.0911e-05,
              1.1099e-05, 1.1291e-05, 1.1488e-05, 1.1693e-05, 1.1907e-05, 1.2132e-05, 1.2373e-05, 1.2633e-05, 1.2917e-05, 1.3232e-05,
              1.3587e-05, 1.3996e-05, 1.4475e-05, 1.5053e-05, 1.5773e-05, 1.6711e-05, 1.8023e-05, 2.0117e-05 };   // Pa.s
        private static readonly double[] surfaceTension =
            { 0.01729, 0.01653, 0.01578, 0.01503, 0.01430, 0.01357, 0.01285, 0.01213, 0.01143, 0.01073, 0.01004, 0.00936, 0.00869, 0.00803,
              0.00738, 0.00674, 0.00611, 0.00550, 0.00490, 0.00431, 0.00374, 0.00318, 0.00264, 0.00213, 0.00163, 0.00117, 0.00073, 0.00035 };   // N/m
        /// <summary>
        /// Static initializers run in text order, so saturatedPressure is filled before this line
        /// converts it, and moving this field above it would make the conversion fail.
        /// </summary>
        private static readonly double[] logPressure = Array.ConvertAll(saturatedPressure, Math.Log);

        /// <summary>
        /// Both fields are fixed at construction, and each getter recomputes its result from them.
        /// </summary>
        private readonly double temperature;
        private readonly double pressure;

        public R134aProperty(double temperature, double pressure)
        {
            this.temperature = temperature;
            this.pressure = pressure;
        }

        // Interpolates a column of the table linearly in temperature, e.g. 22.5 C lies halfway
        // between the 20 C and 25 C rows.
        private double atTemperature(double[] column)
        {
            // At 22.5 C, T = 295.65 K and position = 62.5 / 5 = 12.5, so i = 12 and the liquid
            // density is 1225.33 + 0.5 * (1206.71 - 1225.33) = 1216.02 kg/m^3.
            double position = (temperature - firstTemperature) / temperatureStep;
            if (position < 0 || position > column.Length - 1)
                return -999;
            // At exactly 368.15 K the position is 27. Without the Math.Min clamp, i would be 27
            // and column[i + 1] would run past the end; with it, i = 26 and the fraction 1 returns
            // the last entry.
            int i = Math.Min((int)position, column.Length - 2);
            return column[i] + (position - i) * (column[i + 1] - column[i]);
        }

        // Saturation pressure at the given temperature, with ln p linear in T between the rows.
        public double SaturatedPressure
        {
            get
            {
                // Interpolating ln p instead of p follows the near-exponential rise of the
                // pressure: at 2.5 C the result is about 319970 Pa, the geometric mean of 292803
                // and 349659, which is below their arithmetic mean of 321231.
                double value = atTemperature(logPressure);
                // -999 is passed straight through, because Math.Exp would otherwise turn it into a
                // tiny positive pressure.
                return (value == -999) ? -999 : Math.Exp(value);
            }
        }

        // Saturation temperature at the given pressure, the inverse of SaturatedPressure.
        public double SaturatedTemperature
        {
            get
            {
                // The bounds are tested on the raw pressure, which also keeps Math.Log away from
                // zero and negative values.
                if (pressure < saturatedPressure[0] || pressure > saturatedPressure[saturatedPressure.Length - 1])
                    return -999;
                double value = Math.Log(pressure);
                int i = 0;
                // The walk stops at the second-last index, so the top row is reached through the
                // last interval. For example, 600000 Pa lies between 571707 and 665381 at i = 12,
                // which gives 233.15 + 5 * (12 + 0.318), about 294.74 K.
                while (i < logPressure.Length - 2 && value > logPressure[i + 1])
                    i++;
                return firstTemperature + temperatureStep * (i + (value - logPressure[i]) / (logPressure[i + 1] - logPressure[i]));
            }
        }

        // "two-phase" within 0.1 K of the saturation temperature, "liquid" below it, "vapour" above.
        public string State
        {
            get
            {
                // The saturation temperature depends only on the pressure, so State compares the
                // stored temperature against it, and the stored temperature itself is not
                // range-checked here.
                double saturatedTemperature = SaturatedTemperature;
                if (saturatedTemperature == -999)
                    return "out of range";
                if (Math.Abs(temperature - saturatedTemperature) <= 0.1)
                    return "two-phase";
                return (temperature < saturatedTemperature) ? "liquid" : "vapour";
            }
        }

        public double LiquidDensity
        { get { return atTemperature(liquidDensity); } }
        public double VapourDensity
        { get { return atTemperature(vapourDensity); } }

        public double LiquidEnthalpy
        { get { return atTemperature(liquidEnthalpy); } }
        public double VapourEnthalpy
        { get { return atTemperature(vapourEnthalpy); } }
        /// <summary>
        /// Both enthalpy columns have 28 rows and go through the same range test, so whenever
        /// LiquidEnthalpy is valid, VapourEnthalpy is valid too.
        /// </summary>
        public double LatentHeat
        { get { return (LiquidEnthalpy == -999) ? -999 : VapourEnthalpy - LiquidEnthalpy; } }

        /// <summary>
        /// These are saturated values at the stored temperature, whatever State reports.
        /// </summary>
        public double SaturatedLiquidViscosity
        { get { return atTemperature(liquidViscosity); } }
        public double SaturatedVapourViscosity
        { get { return atTemperature(vapourViscosity); } }

        public double SurfaceTension
        { get { return atTemperature(surfaceTension); } }
    }

    /// <summary>
    /// Temperature is in degrees Celsius and Pressure in pascals, and the getters read neither
    /// field.
    /// </summary>
    public class R134a6barProperty
    {
        // thermophysical properties of saturated R134a at 600 kPa

        public readonly double Temperature;
        public readonly double Pressure;

        public R134a6barProperty()
        {
            Temperature = 21.6; Pressure = 600000;
        }

        public double LiquidDensity
        { get { return 1218; } }                       // kg/m^3 
        public double VapourDensity
        { get { return 29.0; } }                       // kg/m^3

        public double LiquidViscosity
        { get { return 0.0002102; } }                    // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000117; } }                   // Ns/m^2

        public double SurfaceTension
        { get { return 0.0084; } }                  // N/m
    }

    public class R134a10barProperty
    {
        // thermophysical properties of saturated R134a at 1.0MPa

        public readonly double Temperature;
        public readonly double Pressure;

        public R134a10barProperty()
        {
            Temperature = 39.4; Pressure = 1000000;
        }

        public double LiquidDensity
        { get { return 1148; } }                       // kg/m^3 
        public double VapourDensity
        { get { return 49.10; } }                       // kg/m^3

        public double LiquidViscosity
        { get { return 0.0001708; } }                    // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000126; } }                   // Ns/m^2

        public double SurfaceTension
        { get { return 0.0062; } }                  // N/m
    }

    public class R134a14barProperty
    {
        // thermophysical properties of saturated R134a at 1.4MPa

        public readonly double Temperature;
        public readonly double Pressure;

        public R134a14barProperty()
        {
            Temperature = 52.5; Pressure = 1400000;
        }

        public double LiquidDensity
        { get { return 1090; } }                       // kg/m^3 
        public double VapourDensity
        { get { return 70.70; } }                       // kg/m^3

        public double LiquidViscosity
        { get { return 0.0001473; } }                    // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000133; } }                   // Ns/m^2

        public double SurfaceTension
        { get { return 0.0046; } }                  // N/m
    }
}
