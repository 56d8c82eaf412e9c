/*
 * Turns averaged log data into two-phase flow quantities for R134a. The constructor builds one
 * R134aProperty per measuring point from the averaged temperature and pressure, plus a twin at
 * that point's saturation temperature. The quality getters run an energy balance on mass flow,
 * heater powers and thermal losses, then place the resulting enthalpy between the saturated liquid
 * and vapour enthalpies. The velocity getters call the quality getters again on every call and
 * divide each phase's mass flow by its density and the pipe area.
 */
using System;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
    public class TargetData : SourceData
    {
        R134aProperty Point2;
        R134aProperty Point3; R134aProperty Point3Sat;
        R134aProperty Point4; R134aProperty Point4Sat;
        R134aProperty Point0; R134aProperty Point0Sat;
        R134aProperty PointObservation; R134aProperty PointObservationSat;

        public TargetData(string fileName)
            : base(fileName)
        {
            Point2 = new R134aProperty(T2, P2);

            // If P3 lies outside the table, the saturation temperature is -999, and then every
            // property of Point3Sat is -999 as well.
            Point3 = new R134aProperty(T3, P3);
            double temperature = Point3.SaturatedTemperature;
            Point3Sat = new R134aProperty(temperature, P3);

            Point4 = new R134aProperty(T4, P4);
            temperature = Point4.SaturatedTemperature;
            Point4Sat = new R134aProperty(temperature, P4);

            Point0 = new R134aProperty(T0, P0);
            temperature = Point0.SaturatedTemperature;
            Point0Sat = new R134aProperty(temperature, P0);

            PointObservation = new R134aProperty(T, P);
            temperature = PointObservation.SaturatedTemperature;
            PointObservationSat = new R134aProperty(temperature, P);
        }

        public string getInletFluidState()
        {
            string state = Point3.State;

            return state;
        }

        public double getInletQuality()
        {
            double inletEnthalpy;

            // A liquid inlet takes the liquid enthalpy at T3 directly; otherwise the enthalpy is
            // the Point2 liquid enthalpy plus Power1 and ThermalLoss1 per unit mass flow. For
            // example, M = 0.01 kg/s, h = 200000 J/kg, 500 W and zero loss give 250000 J/kg, and
            // with the 20 C saturated values 227468 and 409748 the quality is 22532 / 182280 =
            // 0.124.
            if (Point3.State != "liquid")
                inletEnthalpy = (M * Point2.LiquidEnthalpy + Power1 + ThermalLoss1) / M;
            else
                inletEnthalpy = Point3.LiquidEnthalpy;

            double inletQuality;

            if (inletEnthalpy <= Point3Sat.LiquidEnthalpy)
                inletQuality = 0;
            else
                if (inletEnthalpy >= Point3Sat.VapourEnthalpy)
                    inletQuality = 1;
                else
                    inletQuality = (inletEnthalpy - Point3Sat.LiquidEnthalpy)
                                        / (Point3Sat.VapourEnthalpy - Point3Sat.LiquidEnthalpy);

            return inletQuality;
        }

        public double getOutletQuality()
        {
            double outletEnthalpy;

            // The outlet enthalpy adds Power2 and ThermalLoss2 to the inlet balance and is judged
            // against the saturation state at the observation pressure.
            if (Point3.State != "liquid")
                outletEnthalpy = (M * Point2.LiquidEnthalpy + Power1 + Power2
                                    + ThermalLoss1 + ThermalLoss2) / M;
            else
                outletEnthalpy = (M * Point3.LiquidEnthalpy + Power2 + ThermalLoss2) / M;

            double outletQuality;

            if (outletEnthalpy <= PointObservationSat.LiquidEnthalpy)
                outletQuality = 0;
            else
                if (outletEnthalpy >= PointObservationSat.VapourEnthalpy)
                    outletQuality = 1;
                else
                    outletQuality = (outletEnthalpy - PointObservationSat.LiquidEnthalpy)
                                   / (PointObservationSat.VapourEnthalpy - PointObservationSat.LiquidEnthalpy);
            return outletQuality;
        }

        public double getInletLiquidVelocity() 
        {
            // This is the phase mass flow divided by density times the area pi * D^2 / 4, which is
            // where the factor 4 comes from.
            double velocity
                = 4 * (1 - getInletQuality()) * M / (Point3.LiquidDensity * Math.PI * Math.Pow(D, 2));

            return velocity;
        }

        public double getInletVapourVelocity()
        {
            double velocity
                = 4 * getInletQuality() * M / (Point3.VapourDensity * Math.PI * Math.Pow(D, 2));

            return velocity;
        }

        public double getOutletLiquidVelocity()
        {
            double velocity
                            = 4 * (1 - getOutletQuality()) * M / (PointObservation.LiquidDensity * Math.PI * Math.Pow(D, 2));

            return velocity;
        }

        public double getOutletVapourVelocity()
        {
            double velocity
                            = 4 * getOutletQuality() * M / (PointObservation.VapourDensity * Math.PI * Math.Pow(D, 2));

            return velocity;
        }

        public double getMassFlux()
        {
            double massFlux;
            massFlux = 4 * M / (Math.PI * D * D);

            return massFlux;
        }

        public double getHeatFlux()
        {
            double heatFlux;
            // Spreads Power2 over the inner wall area pi * D * L.
            heatFlux = Power2 / (Math.PI * D * L);

            return heatFlux;
        }
    }
}
