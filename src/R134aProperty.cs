namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
    /// <summary>
    /// Fixed saturated R134a reference at 600 kPa, in Celsius and Pa. Distinct from R134aProperty,
    /// which TargetData evaluates at the measured state.
    /// </summary>
    public class R134a6barProperty
    {
        // thermophysical properties of saturated R134a at 600 kPa

        public readonly double Temperature;
        public readonly double Pressure;

        public R134a6barProperty()
        {
            // Saturation temperature paired with this pressure. Edit the two together, because the
            // properties below assume saturation.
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

    /// <summary>
    /// Fixed saturated R134a at 1.0 MPa; same layout as the 600 kPa class.
    /// </summary>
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

    /// <summary>
    /// Fixed saturated R134a at 1.4 MPa; same layout as the 600 kPa class.
    /// </summary>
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
