/*
 * Six classes hold fixed thermophysical properties of air and water at 100 kPa, one class per
 * temperature: 0, 15.5, 20, 25, 50 and 100 C. Each constructor sets only the Temperature and
 * Pressure fields, and every property getter returns a literal, so the values do not depend on the
 * instance and nothing is looked up or interpolated. Temperature is held in degrees Celsius,
 * unlike R134aProperty, which takes kelvin, and Pressure is in pascals. The classes declare no
 * common base type or interface, so a caller picks one concrete class per condition.
 */
namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
    public class    AirWater1bar0CProperty
    {
        // thermophysical properties of air and water at 100kpa, 0.0C

        public readonly double Temperature;
        public readonly double Pressure;

        /// <summary>
        /// The readonly fields can be set only here or in their declarations, and 100000 Pa is the
        /// 100 kPa of the class comment.
        /// </summary>
        public AirWater1bar0CProperty()
        {
            Temperature = 0;    Pressure = 100000;
        }

        /// <summary>
        /// Each getter returns the same constant on every call, and at 0 C the liquid is 1000 /
        /// 1.29, about 775 times denser than the vapour.
        /// </summary>
        public double LiquidDensity
        { get { return 1000; } }                       // kg/m^3 
        public double VapourDensity
        { get { return 1.29; } }                       // kg/m^3

        /// <summary>
        /// Across these classes the liquid viscosity falls from 0.001791 here to 0.000282 at 100 C,
        /// while the vapour value rises from 0.0000172 to 0.0000217.
        /// </summary>
        public double LiquidViscosity
        { get { return 0.001791; } }                   // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000172; } }                  // Ns/m^2

        public double SurfaceTension
        { get { return 0.0756; } }                     // N/m
    }

    public class    AirWater1bar15CProperty
    {
        // thermophysical properties of air and water at 100kpa, 15.5C

        public readonly double Temperature;
        public readonly double Pressure;

        /// <summary>
        /// 15.5 is the only temperature among these classes that is not a whole number.
        /// </summary>
        public AirWater1bar15CProperty()
        {
            Temperature = 15.5; Pressure = 100000;
        }

        public double LiquidDensity
        { get { return 998; } }                        // kg/m^3 
        public double VapourDensity
        { get { return 1.22; } }                       // kg/m^3

        public double LiquidViscosity
        { get { return 0.0012329; } }                  // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000179; } }                  // Ns/m^2

        public double SurfaceTension
        { get { return 0.07335; } }                    // N/m
    }

    public class    AirWater1bar20CProperty
    {
        // thermophysical properties of air and water at 100kpa, 20.0C

        public readonly double Temperature;
        public readonly double Pressure;

        public AirWater1bar20CProperty()
        {
            Temperature = 20.0; Pressure = 100000;
        }

        /// <summary>
        /// The liquid density is the same as in the 15.5 C class, so only the vapour density, the
        /// viscosities and the surface tension differ between the two.
        /// </summary>
        public double LiquidDensity
        { get { return 998; } }                        // kg/m^3      
        public double VapourDensity
        { get { return 1.21; } }                       // kg/m^3

        public double LiquidViscosity
        { get { return 0.0010710; } }                  // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000181; } }                  // Ns/m^2

        public double SurfaceTension
        { get { return 0.0728; } }                     // N/m
    }

    public class    AirWater1bar25CProperty
    {
        // thermophysical properties of air and water at 100kpa, 25.0C

        public readonly double Temperature;
        public readonly double Pressure;

        public AirWater1bar25CProperty()
        {
            Temperature = 25.0; Pressure = 100000;
        }

        public double LiquidDensity
        { get { return 997; } }                        // kg/m^3     
        public double VapourDensity
        { get { return 1.19; } }                       // kg/m^3

        public double LiquidViscosity
        { get { return 0.0008909; } }                  // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000184; } }                  // Ns/m^2

        public double SurfaceTension
        { get { return 0.0720; } }                     // N/m
    }

    public class    AirWater1bar50CProperty
    {
        // thermophysical properties of air and water at 100kpa, 50.0C

        public readonly double Temperature;
        public readonly double Pressure;

        public AirWater1bar50CProperty()
        {
            Temperature = 50.0; Pressure = 100000;
        }

        public double LiquidDensity
        { get { return 988; } }                        // kg/m^3      
        public double VapourDensity
        { get { return 1.07; } }                       // kg/m^3   

        public double LiquidViscosity
        { get { return 0.000547; } }                   // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000195; } }                  // Ns/m^2  

        /// <summary>
        /// Surface tension drops from 0.0756 N/m at 0 C to 0.0589 N/m at 100 C over the six
        /// classes.
        /// </summary>
        public double SurfaceTension
        { get { return 0.0679; } }                     // N/m
    }

    public class    AirWater1bar100CProperty
    {
        // thermophysical properties of air and water at 100kpa, 100.0C

        public readonly double Temperature;
        public readonly double Pressure;

        public AirWater1bar100CProperty()
        {
            // At 100 C the vapour density, 0.950 kg/m^3, and the liquid density, 958 kg/m^3, are
            // both the lowest of the six classes.
            Temperature = 100;  Pressure = 100000;
        }

        public double LiquidDensity
        { get { return 958; } }                        // kg/m^3      
        public double VapourDensity
        { get { return 0.950; } }                      // kg/m^3   

        public double LiquidViscosity
        { get { return 0.000282; } }                   // Ns/m^2
        public double VapourViscosity
        { get { return 0.0000217; } }                  // Ns/m^2  

        public double SurfaceTension
        { get { return 0.0589; } }                     // N/m
    }
}
