/*
 * Two classes hold fixed properties of saturated steam and water, at 3.45 MPa and 6.9 MPa. Each
 * constructor sets Temperature in degrees Celsius and Pressure in pascals, and every getter
 * returns a constant, so nothing depends on the instance.
 */
namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
    public class SteamWater34barProperty
    {
        // thermophysical properties of saturated steam and water at 3.45MPa

        public readonly double Temperature;
        public readonly double Pressure;

        public SteamWater34barProperty()
        {
            // The temperature is 241.7 C and the pressure 3450000 Pa, and the getters do not read
            // these fields.
            Temperature = 241.7; Pressure = 3450000;
        }

        public double LiquidDensity
        { get { return 811; } }                        // kg/m^3 
        public double VapourDensity
        { get { return 17.28; } }                      // kg/m^3

        public double LiquidViscosity
        { get { return 0.000115; } }                    // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000175; } }                   // Ns/m^2

        public double SurfaceTension
        { get { return 0.028; } }                   // N/m
    }

    public class SteamWater69barProperty
    {
        // thermophysical properties of saturated steam and water at 6.9Mpa

        public readonly double Temperature;
        public readonly double Pressure;

        public SteamWater69barProperty()
        {
            Temperature = 284.8; Pressure = 6900000;
        }

        /// <summary>
        /// At the higher pressure the liquid-to-vapour density ratio shrinks from 811 / 17.28,
        /// about 47, to 740 / 36.5, about 20.
        /// </summary>
        public double LiquidDensity
        { get { return 740; } }                        // kg/m^3 
        public double VapourDensity
        { get { return 36.5; } }                       // kg/m^3

        public double LiquidViscosity
        { get { return 9.6E-05; } }                   // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000192; } }                   // Ns/m^2

        /// <summary>
        /// Surface tension nearly halves between the two classes, from 0.028 to 0.0178 N/m.
        /// </summary>
        public double SurfaceTension
        { get { return 0.0178; } }                  // N/m
    }
}
