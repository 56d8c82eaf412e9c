/*
 * Builds flow-pattern transition lines as polylines of PointF in the (Ugs, Uls) plane, with Ugs as
 * X and Uls as Y. One constructor loads saturated R134a values at a pressure P and the other loads
 * a named condition. Both store liquid and vapour density and viscosity and surface tension in
 * Rol, Rog, Mul, Mug and St, and air-water reference values in Mulref and Stref. Most Get methods
 * step a 1001-point logarithmic grid, write their correlation into one public array and return
 * through out parameters the index range that belongs to the line. Many then trim that range at a
 * crossing with an array filled by another Get method, chosen by static flags on
 * FrmFlowPatternGraph, so the order of calls decides what each crossing search sees. The B and F
 * methods also share dispersedbubbleChurnBoundaryStartPoint.
 */
using System;
using System.Drawing;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	public partial class PatternBoundary
	{
		/// <summary>
		/// Sets up R134a at pressure P. The first R134aProperty, at 273.15 K and P, is built only
		/// to read SaturatedTemperature; a second one at that temperature supplies the saturated
		/// liquid and vapour values. Arrays and Xstep/Ystep come from the field initializers, and p
		/// keeps P for the pressure-keyed tables in the E and F dispersed-bubble methods.
		/// </summary>
		public PatternBoundary(double P, double D)
		{
			// Fluid is set to "R134a", so the switch statements in the E and F methods take their
			// R134a branches.
			Fluid = "R134a";
			this.p = P;
			this.d = D;
			// AirWater1bar25CProperty supplies Mulref and Stref, which GetBubblySlugBoundaryE uses
			// in the ratios Mul/Mulref and St/Stref.
			referenceProperty = new AirWater1bar25CProperty();
			R134aProperty R134aSat = new R134aProperty(273.15+0, P);
			saturatedProperty = new R134aProperty(R134aSat.SaturatedTemperature, P);
			Rol = this.saturatedProperty.LiquidDensity;
			Rog = this.saturatedProperty.VapourDensity;
			Mul = this.saturatedProperty.SaturatedLiquidViscosity;
			Mug = this.saturatedProperty.SaturatedVapourViscosity;
			St = this.saturatedProperty.SurfaceTension;

			Mulref = this.referenceProperty.LiquidViscosity;
			Stref = this.referenceProperty.SurfaceTension;
		}
		/// <summary>
		/// Sets up properties from a condition string instead of a pressure. The arrays are created
		/// again here, which a readonly field allows inside a constructor, and Xstep/Ystep are
		/// recomputed from the static window limits as they are now. p is not assigned and stays 0,
		/// so for objects built this way no pressure-keyed row in GetDispersedbubbleBubblyBoundaryE
		/// or F matches.
		/// </summary>
		public PatternBoundary(double D, string Condition)
		{
			// With the default window, Xstep = (log10 100 − log10 0.01)/1000 = 0.004 and Ystep =
			// (log10 10 − log10 0.01)/1000 = 0.003 decades per grid index.
			this.Xstep = (Math.Log10(MaxUgs)-Math.Log10(MinUgs))/1000;
			this.Ystep = (Math.Log10(MaxUls)-Math.Log10(MinUls))/1000;
			this.BubblyDispersedbubbleBoundary = new PointF[GridNumber];
			this.DispersedbubbleChurnBoundary = new PointF[GridNumber];
			this.IntermitentChurnBoundary = new PointF[GridNumber];
			this.ChurnAnnularBoundary1 = new PointF[GridNumber];
			this.ChurnAnnularBoundary2 = new PointF[GridNumber];
			this.ChurnAnnularBoundary = new PointF[GridNumber];
			this.BubblySlugBoundary = new PointF[GridNumber];
			this.ChurnAnnularBoundaryB = new PointF[GridNumber];
			this.DispersedbubbleBubblyBoundaryB = new PointF[GridNumber];
			this.DispersedbubbleChurnBoundaryB = new PointF[GridNumber];
			this.BubblySlugBoundaryB = new PointF[GridNumber];
			this.SlugChurnBoundaryB = new PointF[GridNumber];
			this.BubblySlugBoundaryC = new PointF[GridNumber];
			this.SlugChurnBoundaryC = new PointF[GridNumber];
			this.SlugAnnularBoundaryC = new PointF[GridNumber];
			this.ChurnAnnularBoundaryC = new PointF[GridNumber];
			this.BubblyPlugChurnBoundaryD = new PointF[GridNumber];
			this.DispersedbubbleChurnBoundaryD = new PointF[GridNumber];
			this.FromDispersedbubbleBoundaryD = new PointF[GridNumber];
			this.PlugChurnBoundaryD = new PointF[GridNumber];
			this.FromAnnularBoundaryD = new PointF[GridNumber];
			this.BubblySlugBoundaryE = new PointF[GridNumber];
			this.DispersedbubbleBubblyBoundaryE = new PointF[GridNumber];
			this.DispersedbubbleChurnBoundaryE = new PointF[GridNumber];
			this.SlugChurnBoundaryE1 = new PointF[GridNumber];
			this.SlugChurnBoundaryE2 = new PointF[GridNumber];
			this.SlugChurnBoundaryE3 = new PointF[GridNumber];
			this.ChurnAnnularBoundaryE1 = new PointF[GridNumber];
			this.ChurnAnnularBoundaryE2 = new PointF[GridNumber];
			this.BubblySlugBoundaryF = new PointF[GridNumber];
			this.DispersedbubbleBubblyBoundaryF = new PointF[GridNumber];
			this.DispersedbubbleChurnBoundaryF = new PointF[GridNumber];
			this.SlugChurnBoundaryF1 = new PointF[GridNumber];
			this.SlugChurnBoundaryF2 = new PointF[GridNumber];
			this.ChurnAnnularBoundaryF = new PointF[GridNumber];
			this.ConstantQualityBoundary = new PointF[GridNumber];
			// There is one slot per entry of FrmFlowPatternGraph.Quality, and of MassFlux below.
			// The inner arrays are allocated only when GetConstantQualitiesBoundary or
			// GetConstantMassFluxBoundary fills slot n.
			this.ConstantQualitiesBoundary = new PointF[FrmFlowPatternGraph.Quality.Length][];
			this.ConstantMassFluxBoundary = new PointF[FrmFlowPatternGraph.MassFlux.Length][];
			this.d = D;
			this.referenceProperty = new AirWater1bar25CProperty();
			this.Mulref = this.referenceProperty.LiquidViscosity;
			this.Stref = this.referenceProperty.SurfaceTension;
			// Only the listed strings are recognised. Any other string leaves Rol, Rog, Mul, Mug
			// and St at 0 and Fluid null, so the switch statements on Fluid in the E and F methods
			// take no branch.
			switch (Condition)
			{
				case "AirWater1bar0C":
				{
					AirWater1bar0CProperty airWater1bar0CProperty = new AirWater1bar0CProperty();
					this.Rol = airWater1bar0CProperty.LiquidDensity;
					this.Rog = airWater1bar0CProperty.VapourDensity;
					this.Mul = airWater1bar0CProperty.LiquidViscosity;
					this.Mug = airWater1bar0CProperty.VapourViscosity;
					this.St = airWater1bar0CProperty.SurfaceTension;
					// Fluid is a group label, not the condition itself: all five air-water
					// conditions map to "Air-Water", which is the value the E and F switch
					// statements test.
					this.Fluid = "Air-Water";
					break;
				}
				case "AirWater1bar20C":
				{
					AirWater1bar20CProperty airWater1bar20CProperty = new AirWater1bar20CProperty();
					this.Rol = airWater1bar20CProperty.LiquidDensity;
					this.Rog = airWater1bar20CProperty.VapourDensity;
					this.Mul = airWater1bar20CProperty.LiquidViscosity;
					this.Mug = airWater1bar20CProperty.VapourViscosity;
					this.St = airWater1bar20CProperty.SurfaceTension;
					this.Fluid = "Air-Water";
					break;
				}
				case "AirWater1bar25C":
				{
					AirWater1bar25CProperty airWater1bar25CProperty = new AirWater1bar25CProperty();
					this.Rol = airWater1bar25CProperty.LiquidDensity;
					this.Rog = airWater1bar25CProperty.VapourDensity;
					this.Mul = airWater1bar25CProperty.LiquidViscosity;
					this.Mug = airWater1bar25CProperty.VapourViscosity;
					this.St = airWater1bar25CProperty.SurfaceTension;
					this.Fluid = "Air-Water";
					break;
				}
				case "AirWater1bar50C":
				{
					AirWater1bar50CProperty airWater1bar50CProperty = new AirWater1bar50CProperty();
					this.Rol = airWater1bar50CProperty.LiquidDensity;
					this.Rog = airWater1bar50CProperty.VapourDensity;
					this.Mul = airWater1bar50CProperty.LiquidViscosity;
					this.Mug = airWater1bar50CProperty.VapourViscosity;
					this.St = airWater1bar50CProperty.SurfaceTension;
					this.Fluid = "Air-Water";
					break;
				}
				case "AirWater1bar100C":
				{
					AirWater1bar100CProperty airWater1bar100CProperty = new AirWater1bar100CProperty();
					this.Rol = airWater1bar100CProperty.LiquidDensity;
					this.Rog = airWater1bar100CProperty.VapourDensity;
					this.Mul = airWater1bar100CProperty.LiquidViscosity;
					this.Mug = airWater1bar100CProperty.VapourViscosity;
					this.St = airWater1bar100CProperty.SurfaceTension;
					this.Fluid = "Air-Water";
					break;
				}
				case "SteamWater34.5bar":
				{
					SteamWater34barProperty steamWater34barProperty = new SteamWater34barProperty();
					this.Rol = steamWater34barProperty.LiquidDensity;
					this.Rog = steamWater34barProperty.VapourDensity;
					this.Mul = steamWater34barProperty.LiquidViscosity;
					this.Mug = steamWater34barProperty.VapourViscosity;
					this.St = steamWater34barProperty.SurfaceTension;
					// No switch on Fluid has a "Steam-Water" case, so for these conditions those
					// methods keep their defaults: C2 = C3 = L = 0, c = 0.5·d and d1 = 1.
					this.Fluid = "Steam-Water";
					break;
				}
				case "SteamWater69bar":
				{
					SteamWater69barProperty steamWater69barProperty = new SteamWater69barProperty();
					this.Rol = steamWater69barProperty.LiquidDensity;
					this.Rog = steamWater69barProperty.VapourDensity;
					this.Mul = steamWater69barProperty.LiquidViscosity;
					this.Mug = steamWater69barProperty.VapourViscosity;
					this.St = steamWater69barProperty.SurfaceTension;
					this.Fluid = "Steam-Water";
					break;
				}
				case "R134a6bar":
				{
					R134a6barProperty r134a6BarProperty = new R134a6barProperty();
					this.Rol = r134a6BarProperty.LiquidDensity;
					this.Rog = r134a6BarProperty.VapourDensity;
					this.Mul = r134a6BarProperty.LiquidViscosity;
					this.Mug = r134a6BarProperty.VapourViscosity;
					this.St = r134a6BarProperty.SurfaceTension;
					this.Fluid = "R134a";
					break;
				}
				case "R134a10bar":
				{
					R134a10barProperty r134a10BarProperty = new R134a10barProperty();
					this.Rol = r134a10BarProperty.LiquidDensity;
					this.Rog = r134a10BarProperty.VapourDensity;
					this.Mul = r134a10BarProperty.LiquidViscosity;
					this.Mug = r134a10BarProperty.VapourViscosity;
					this.St = r134a10BarProperty.SurfaceTension;
					this.Fluid = "R134a";
					break;
				}
				case "R134a14bar":
				{
					R134a14barProperty r134a14BarProperty = new R134a14barProperty();
					this.Rol = r134a14BarProperty.LiquidDensity;
					this.Rog = r134a14BarProperty.VapourDensity;
					this.Mul = r134a14BarProperty.LiquidViscosity;
					this.Mug = r134a14BarProperty.VapourViscosity;
					this.St = r134a14BarProperty.SurfaceTension;
					this.Fluid = "R134a";
					break;
				}
			}
		}
		/// <summary>
		/// Classifies with a Reynolds number built from liquid values only, Rol·Um·d/Mul. It uses
		/// the same 1502 threshold as getFrictionCoefficient, so the label matches the branch that
		/// method would take.
		/// </summary>
		private string getFlowState(double Um)
		{
			double Rel;
			string state;
			Rel = (Rol*Um*d)/Mul;
			if (Rel>=1502)
				state = "turbulent";
			else
				state = "laminar";
			return state;
		}
		/// <summary>
		/// Power law f = a/Re^s with Re = Rol·Um·d/Mul: at or above 1502 it uses a = 0.046 and s =
		/// 0.2, below that a = 16 and s = 1. Example: Re 1000 gives 16/1000 = 0.016, and Re 100000
		/// gives 0.046/10 = 0.0046 since 100000^0.2 = 10. The fixed-point loops in the E and F
		/// methods call it with their current Um guess.
		/// </summary>
		private double getFrictionCoefficient(double Um)
		{
			double f, Rel, a, s;
			Rel = (Rol*Um*d)/Mul;
			if (Rel>=1502)
			{
				a = 0.046;
				s = 0.2;
			}
			else
			{
				a = 16;
				s = 1;
			}
			f = a/Math.Pow(Rel,s);
			return f;
		}
		/// <summary>
		/// Same law as the one-argument overload, with Um taken as Ugs + Uls and liquid properties
		/// used throughout.
		/// </summary>
		private double getFrictionCoefficient(double Ugs, double Uls)
		{
			double f, Um, Re, a, s;
			Um = Ugs+Uls;
			Re = (Rol*Um*d)/Mul;
			if (Re>=1502)
			{
				a = 0.046;
				s = 0.2;
			}
			else
			{
				a = 16;
				s = 1;
			}
			f = a/Math.Pow(Re,s);
			return f;
		}
		/// <summary>
		/// Chooses the property pair by which velocity is zero: liquid values when Ugs is 0 and gas
		/// values when Uls is 0. The gas test runs second, so it wins when both are 0. The chosen a
		/// and s are handed back so a caller can reuse the same power law.
		/// </summary>
		private double getFrictionCoefficient(double Ugs, double Uls, out double a, out double s)
		{
			double f, Um, Re;
			Um = Ugs+Uls;
			Re = 0.0;
			if (Ugs==0)
				Re = (Rol*Um*d)/Mul;
			if (Uls==0)
				Re = (Rog*Um*d)/Mug;
			if (Re>=1502)
			{
				a = 0.046;
				s = 0.2;
			}
			else
			{
				a = 16;
				s = 1;
			}
			f = a/Math.Pow(Re,s);
			return f;
		}
		/// <summary>
		/// Fills BubblyDispersedbubbleBoundary from index 0. c is computed once because it depends
		/// only on d and the fluid properties, not on the grid point. GetBubblySlugBoundary reads
		/// the array in its crossing search, and GetDispersedbubbleChurnBoundary starts at its end
		/// index.
		/// </summary>
		public void  GetBubblyDispersedbubbleBoundary(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double c;

			c = 4*(Math.Pow(d,0.429)*Math.Pow(St/Rol,0.089)/Math.Pow(Mul/Rol,0.072))*Math.Pow(g*(Rol-Rog)/Rol,0.446);
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				// Grid point i of Ugs on a log scale is 10^(log10 MinUgs + i·Xstep). With the
				// defaults, i = 0 gives 0.01, i = 500 gives 1 and i = 1000 gives 100.
				Ugs[i] = Math.Pow(10, Math.Log10(MinUgs)+i*Xstep);
				// Same correlation as GetDispersedbubbleBubblyBoundaryB: Uls = c - Ugs.
				Uls[i] = c-Ugs[i];
				BubblyDispersedbubbleBoundary[i].X = (float)Ugs[i];
				BubblyDispersedbubbleBoundary[i].Y = (float)Uls[i];
				i++;
			} while (Uls[i-1]>0.48/criticalVoidFraction1*Ugs[i-1]);
			// Ends at the first point on or below the dispersed-bubble/churn line Uls =
			// (0.48/0.52)·Ugs, where GetDispersedbubbleChurnBoundary starts that line.
			EndPoint = i-1;
		}
		/// <summary>
		/// Continues the dispersed-bubble/churn line from where the bubbly/dispersed-bubble line
		/// stops, so the two lines share a grid index at the junction. It runs until a point leaves
		/// the window, and that last out-of-window point is kept in the range.
		/// </summary>
		public void  GetDispersedbubbleChurnBoundary(out int StartPoint, out int EndPoint)
		{
			int crossBBDBbpoint, i;
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			// A zero in maxIndexOfBubblyDispersedbubbleBoundary means there is no stored junction.
			// The bubbly/dispersed-bubble line is then recomputed, refilling its array, just to
			// get its end index, and the start value from that call is overwritten.
			if (this.maxIndexOfBubblyDispersedbubbleBoundary==0)
			{
				GetBubblyDispersedbubbleBoundary(out StartPoint, out crossBBDBbpoint);
				StartPoint = crossBBDBbpoint;
			}
			else
				StartPoint = maxIndexOfBubblyDispersedbubbleBoundary;
			i = StartPoint;
			do
			{
				Ugs[i] = Math.Pow(10, Math.Log10(MinUgs)+i*Xstep);
				// The factor 0.48/0.52 ≈ 0.923 makes this a straight line through the origin on
				// linear axes.
				Uls[i] = 0.48/criticalVoidFraction1*Ugs[i];
				DispersedbubbleChurnBoundary[i].X = (float)Ugs[i];
				DispersedbubbleChurnBoundary[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<=MaxUgs && Uls[i-1]<=MaxUls);
			EndPoint = i-1;
		}
		/// <summary>
		/// Samples the bubbly/slug line along the Uls grid, with Ugs = 0.25·(Uls/0.75 + b), so each
		/// Uls gives one point. When isBoundaryA1Valid is set, the range is cut at the crossing
		/// with BubblyDispersedbubbleBoundary, which must already hold the current line. The whole
		/// line is dropped when d is below Dc.
		/// </summary>
		public void  GetBubblySlugBoundary(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double b;

			// b uses criticalVoidFraction0 (0.25) as an exponent, which makes it a fourth root of
			// g·St·(Rol−Rog)/Rol².
			b = 1.53*Math.Pow(g*St*(Rol-Rog)/Rol/Rol,criticalVoidFraction0);
			StartPoint = 0;
			int i=StartPoint;
			int crossRegion;
			crossRegion=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				// Example with b = 0.2: Uls = 0.75 gives Ugs = 0.25·(1 + 0.2) = 0.3.
				Ugs[i] = criticalVoidFraction0*(Uls[i]/(1-criticalVoidFraction0)+b);
				BubblySlugBoundary[i].X = (float)Ugs[i];
				BubblySlugBoundary[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryA1Valid)
			{
				int j;
				// For each bubbly/slug point j, crossRegion moves to the first
				// bubbly/dispersed-bubble point whose Ugs exceeds point j's. Once that point's Uls
				// is at or below point j's, the falling line has met the rising one and j is the
				// crossing. crossRegion only moves forward, which works because the Ugs of both
				// lines grows with index.
				for(j=0; j<1000; j++)
				{
					while (BubblyDispersedbubbleBoundary[crossRegion].X<=BubblySlugBoundary[j].X)
						crossRegion++;
					if (BubblyDispersedbubbleBoundary[crossRegion].Y<=BubblySlugBoundary[j].Y) break;
				}
				// If no crossing is found, j ends at 1000, the last grid slot.
				EndPoint = j;
			}
			// Dc = 19.01·sqrt((Rol−Rog)·St/(g·Rol²)). When d is below it, EndPoint is set equal to
			// StartPoint, which leaves a range of the single point 0.
			double Dc = 19.01*Math.Sqrt((Rol-Rog)*St/(g*Rol*Rol));
			if (this.d<Dc)
				EndPoint = StartPoint;
		}
		/// <summary>
		/// Vertical churn/annular line: Ugs = 3.1·(St·g·(Rol−Rog)/Rog²)^0.25 for every Uls. Other B
		/// methods read only element 0's X as the position of this line. When isBoundaryB1Valid is
		/// set, it must be filled before GetDispersedbubbleChurnBoundaryB and
		/// GetSlugChurnBoundaryB.
		/// </summary>
		public void  GetChurnAnnularBoundaryB(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double c;
			
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				// c does not depend on i, so recomputing it for each point gives the same value
				// every time.
				c = 3.1*Math.Pow(St*g*(Rol-Rog)/Math.Pow(Rog,2.0),criticalVoidFraction0);
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = c;
				ChurnAnnularBoundaryB[i].X = (float)Ugs[i];
				ChurnAnnularBoundaryB[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
		}
		/// <summary>
		/// Draws the same falling line as GetBubblyDispersedbubbleBoundary, but stops at the edges
		/// of the window instead of at the churn line. When isBoundaryB3Valid is set, its end is
		/// cut at the crossing with DispersedbubbleChurnBoundaryB, which must be filled first.
		/// </summary>
		public void  GetDispersedbubbleBubblyBoundaryB(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double c;
			
			StartPoint = 0;
			int i=StartPoint;
			int bubbly_regionB=0;
			do
			{
				Ugs[i] = Math.Pow(10, Math.Log10(MinUgs)+i*Xstep);
				c = 4*(Math.Pow(d,0.429)*Math.Pow(St/Rol,0.089)/Math.Pow(Mul/Rol,0.072))*Math.Pow(g*(Rol-Rog)/Rol,0.446);
				Uls[i] = c-Ugs[i];
				DispersedbubbleBubblyBoundaryB[i].X = (float)Ugs[i];
				DispersedbubbleBubblyBoundaryB[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls && Uls[i-1]>MinUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryB3Valid)
			{
				int j;
				// Walks this line's points j, moving bubbly_regionB to the first
				// dispersed-bubble/churn point right of point j. The crossing is the first j where
				// that point's Uls is at or above point j's, that is, where the rising churn line
				// has reached the falling line.
				for(j=0; j<1000; j++)
				{
					while (DispersedbubbleChurnBoundaryB[bubbly_regionB].X<=DispersedbubbleBubblyBoundaryB[j].X)
						bubbly_regionB++;
					if (DispersedbubbleChurnBoundaryB[bubbly_regionB].Y>=DispersedbubbleBubblyBoundaryB[j].Y) break;
				}
				EndPoint = j;
			}
		}
		/// <summary>
		/// Dispersed-bubble/churn line for set B, sampled along Uls: Ugs = 0.52·Uls/0.48 ≈
		/// 1.083·Uls. With flag B2 its start moves to the crossing with
		/// DispersedbubbleBubblyBoundaryB, and with flag B1 its end moves to the churn/annular
		/// line. Each of the two dispersed-bubble B methods reads the other's array as last filled,
		/// so the call order decides what each crossing sees.
		/// </summary>
		public void  GetDispersedbubbleChurnBoundaryB(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double c;
			
			StartPoint = 0;
			int i=StartPoint;
			int buffer_regionB=0;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				c = criticalVoidFraction1*Uls[i]/0.48;
				Ugs[i] = c;
				DispersedbubbleChurnBoundaryB[i].X = (float)Ugs[i];
				DispersedbubbleChurnBoundaryB[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryB2Valid)
			{
				int j;
				for(j=0; j<1000; j++)
				{
					while (DispersedbubbleBubblyBoundaryB[buffer_regionB].X<=DispersedbubbleChurnBoundaryB[j].X)
						buffer_regionB++;
					if (DispersedbubbleBubblyBoundaryB[buffer_regionB].Y<=DispersedbubbleChurnBoundaryB[j].Y) break;
				}
				StartPoint = j;
				// GetSlugChurnBoundaryB compares its own crossing index against this value.
				// GetDispersedbubbleChurnBoundaryF writes the same field, so the later of the two
				// calls wins.
				this.dispersedbubbleChurnBoundaryStartPoint = j;
			}
			if (FrmFlowPatternGraph.isBoundaryB1Valid)
			{
				int j;
				// Finds the first point strictly right of the vertical churn/annular line, whose
				// position is read from ChurnAnnularBoundaryB[0].X.
				for(j=0; j<1000; j++)
				{
					if (DispersedbubbleChurnBoundaryB[j].X>this.ChurnAnnularBoundaryB[0].X)
						break;
				}
				EndPoint = j;
				// If no point lies past the line, j reaches 1000 and is pulled back to 998.
				if (EndPoint>999)
					EndPoint = 998;
			}
		}
		/// <summary>
		/// Uses the same bubbly/slug correlation as GetBubblySlugBoundary. When isBoundaryB2Valid
		/// is set, it is cut at the crossing with DispersedbubbleBubblyBoundaryB, found by the same
		/// forward search as in set A.
		/// </summary>
		public void  GetBubblySlugBoundaryB(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double b;

			b = 1.53*Math.Pow(g*St*(Rol-Rog)/Rol/Rol,criticalVoidFraction0);
			StartPoint = 0;
			int i=StartPoint;
			int boundary_regionB=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = criticalVoidFraction0*(Uls[i]/(1-criticalVoidFraction0)+b);
				BubblySlugBoundaryB[i].X = (float)Ugs[i];
				BubblySlugBoundaryB[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryB2Valid)
			{
				int j;
				for(j=0; j<1000; j++)
				{
					while (DispersedbubbleBubblyBoundaryB[boundary_regionB].X<=BubblySlugBoundaryB[j].X)
						boundary_regionB++;
					if (DispersedbubbleBubblyBoundaryB[boundary_regionB].Y<=BubblySlugBoundaryB[j].Y) break;
				}
				EndPoint = j;
			}
			double Dc = 19.01*Math.Sqrt((Rol-Rog)*St/(g*Rol*Rol));
			if (this.d<Dc)
				EndPoint = StartPoint;
		}
		/// <summary>
		/// Slug/churn line for set B. Each Uls takes the larger of two Ugs values, one from an
		/// L/D-ratio term and one from the bubbly/slug correlation, so the line follows whichever
		/// lies further right. Its start moves to the churn/annular line with B1. Its end is set by
		/// up to three crossing blocks, chosen by flags and by
		/// dispersedbubbleChurnBoundaryStartPoint; each block overwrites EndPoint, so the last one
		/// that runs decides.
		/// </summary>
		public void  GetSlugChurnBoundaryB(out int StartPoint, out int EndPoint)
		{
			double[] Ugs1 = new double[GridNumber];
			double[] Ugs2 = new double[GridNumber];
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double b;
			double Ld=0;

			b = 1.53*Math.Pow(g*St*(Rol-Rog)/Rol/Rol,criticalVoidFraction0);
			StartPoint = 0;
			int i=StartPoint;
			int buffer_regionB=StartPoint,dispersedbubble_regionB=StartPoint,crossDispersedregionB=StartPoint;
			// Ld is picked by rounding 100000·d: d = 0.0011 gives 110 and LDratio110, and d =
			// 0.00201 gives 201. Any other d falls back to the static LDratioDefault.
			double M = Math.Round(100000*d);
			if (M==110) Ld = LDratio110;
			else if (M==201) Ld = LDratio201;
			else if (M==288) Ld = LDratio288;
			else if (M==426) Ld = LDratio426;
			else Ld = LDratioDefault;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				// Example with Ld = 100: 100/40.6 − 0.22 ≈ 2.243, so Ugs1 = 2.243·sqrt(g·d) − Uls,
				// a line of constant Ugs + Uls.
				Ugs1[i] = (Ld/40.6-0.22)*Math.Sqrt(g*d)-Uls[i];
				Ugs2[i] = criticalVoidFraction0*(Uls[i]/(1-criticalVoidFraction0)+b);
				// Taking the maximum makes the line join the bubbly/slug line wherever Ugs1 drops
				// below it.
				Ugs[i] = Math.Max(Ugs1[i],Ugs2[i]);
				SlugChurnBoundaryB[i].X = (float)Ugs[i];
				SlugChurnBoundaryB[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls && Ugs[i-1]>MinUgs);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryB1Valid)
			{
				int j;
				for(j=0;j<1000;j++)
				{
					// The first point at or left of the vertical churn/annular line becomes the
					// start. If every point lies right of it, j reaches 1000.
					if (SlugChurnBoundaryB[j].X<=this.ChurnAnnularBoundaryB[0].X)
						break;
				}
				StartPoint = j;
			}
			if (FrmFlowPatternGraph.isBoundaryB3Valid)
			{
				int j;
				for (j=0; j<1000; j++)
				{
					// Here the pointer moves along the dispersed-bubble/churn line by Uls rather
					// than Ugs, since both lines are indexed by Uls. The crossing is the first j
					// whose matching churn point lies at or right of point j.
					while (DispersedbubbleChurnBoundaryB[crossDispersedregionB].Y<=SlugChurnBoundaryB[j].Y)
						crossDispersedregionB++;
					if (DispersedbubbleChurnBoundaryB[crossDispersedregionB].X>=SlugChurnBoundaryB[j].X) break;
				}
				EndPoint = j;
			}
			// crossDispersedregionB holds where the B3 search stopped. The bubbly crossings are
			// tried only when that index lies before the stored start of the
			// dispersed-bubble/churn line. While that field is still 0 neither block runs, and
			// when both run, the B2 result is the one kept.
			if (crossDispersedregionB<this.dispersedbubbleChurnBoundaryStartPoint && FrmFlowPatternGraph.isBoundaryB4Valid)
			{
				int j;
				for (j=0; j<1000; j++)
				{
					while (BubblySlugBoundaryB[buffer_regionB].Y<=SlugChurnBoundaryB[j].Y)
						buffer_regionB++;
					if (BubblySlugBoundaryB[buffer_regionB].X>=SlugChurnBoundaryB[j].X) break;
				}
				EndPoint = j;
			}
			if (crossDispersedregionB<this.dispersedbubbleChurnBoundaryStartPoint && FrmFlowPatternGraph.isBoundaryB2Valid)
			{
				int j;
				for (j=0; j<1000; j++)
				{
					// For each j the scan starts from index 0, because of the reset below, and
					// moves right along the falling dispersed-bubble/bubbly line while that line
					// is at or above point j, capped at 998. The first j whose matching point lies
					// at or left of it is the crossing.
					while (DispersedbubbleBubblyBoundaryB[dispersedbubble_regionB].Y>=SlugChurnBoundaryB[j].Y)
					{
						if (dispersedbubble_regionB<998)
							dispersedbubble_regionB++;
						else
							break;
					}
					if (DispersedbubbleBubblyBoundaryB[dispersedbubble_regionB].X<=SlugChurnBoundaryB[j].X) break;
					dispersedbubble_regionB=0;
				}
				EndPoint = j;
			}
		}
		/// <summary>
		/// Bubbly/slug line for set C, sampled along Uls, with c1 = 1.2 − 0.2·sqrt(Rog/Rol) and a
		/// constant c2, so Ugs is linear in Uls. Example with c1 = 1.2: 1/0.3/1.2 ≈ 2.778, so the
		/// divisor is 1.778 and Ugs ≈ 0.5625·(Uls + c2). It makes no crossing cuts itself;
		/// GetSlugAnnularBoundaryC reads it when isBoundaryC1Valid is set.
		/// </summary>
		public void  GetBubblySlugBoundaryC(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double c1, c2;
			
			c1 = 1.2-0.2*Math.Sqrt(Rog/Rol);
			c2 = Math.Sqrt(2)*Math.Pow(St*g*(Rol-Rog)/Rol/Rol,criticalVoidFraction0)*Math.Pow(0.7,1.75)/c1;
			StartPoint = 0;
			int i=StartPoint;

			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = (Uls[i]+c2)/(1/criticalVoidFraction2/c1-1);
				BubblySlugBoundaryC[i].X = (float)Ugs[i];
				BubblySlugBoundaryC[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
		}
		/// <summary>
		/// Slug/churn line for set C, parametrised by UL: each UL gives Uls from the correlation
		/// and Ugs = UL − Uls. UL is first solved so that the curve starts at Uls = MinUls, and is
		/// then stepped upward.
		/// </summary>
		public void  GetSlugChurnBoundaryC(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double c1, c2, c3;
			
			c1 = 1.2-0.2*Math.Sqrt(Rog/Rol);
			c2 = 0.35*Math.Sqrt((Rol-Rog)*g*d/Rol);
			c3 = 0.75*Math.Sqrt((Rol-Rog)*g*d/Rol)*Math.Pow((Rol-Rog)*g*d*d*d/(Rol*Math.Pow(Mul/Rol, 2.0)), 1.0/18);

			double UsL, UL=10, UL1;
			UsL = MinUls;
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				// UL is scaled by (MinUls/UsL)^0.001 on each pass, and the loop ends when UsL is
				// within 0.1 % of MinUls. UsL starts equal to MinUls, so the first pass leaves UL
				// at 10 and only computes UsL.
				UL *= Math.Pow(MinUls/UsL, 0.001);
				UL1 = UL-(c1*UL+c2)*(1-0.813*Math.Pow(((c1-1)*UL+c2)/(UL+c3), 0.75));
				UsL = UL1;
			} while (Math.Abs(UsL/MinUls-1)>0.001);
			do
			{
				// The log step is i·(Ystep+Xstep)/10 added to the previous UL, so the offsets pile
				// up. With the defaults the step is 0.0007: point 0 keeps the solved UL, point 1
				// adds 0.0007 decades and point 2 adds 0.0014 more.
				UL = Math.Pow(10, Math.Log10(UL)+i*((Ystep+Xstep)/10));
				Uls[i] = UL-(c1*UL+c2)*(1-0.813*Math.Pow(((c1-1)*UL+c2)/(UL+c3), 0.75));
				Ugs[i] = UL-Uls[i];
				SlugChurnBoundaryC[i].X = (float)Ugs[i];
				SlugChurnBoundaryC[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			// With isBoundaryC3Valid set, the range ends at the first point at or right of the
			// vertical slug/annular line, read from SlugAnnularBoundaryC[0].X, so that array must
			// be filled first. StartPoint stays 0 either way.
			if (FrmFlowPatternGraph.isBoundaryC3Valid)
			{
				int j;
				for (j=0; j<1000; j++)
				{
					if (SlugChurnBoundaryC[j].X>=SlugAnnularBoundaryC[0].X)
						break;
				}
				EndPoint = j;
			}
			else
				EndPoint = i-1;
		}
		/// <summary>
		/// Vertical slug/annular line at Ugs = cc, where cc is the fourth root of
		/// St·g·(Rol−Rog)/Rog² times c^−0.2, and c is a group built from Mul, Rol, Rog, St and g.
		/// Its start is cut at the slug/churn line with C2 and its end at the bubbly/slug line with
		/// C1, so both C lines must be filled first.
		/// </summary>
		public void  GetSlugAnnularBoundaryC(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double c, cc;

			c = Mul/Math.Sqrt(Rol*St*Math.Sqrt(St/g/(Rol-Rog)));
			cc = Math.Pow(St*g*(Rol-Rog)/Math.Pow(Rog,2),criticalVoidFraction0)*Math.Pow(c, -0.2);
			StartPoint = 0;
			int i=StartPoint, crossRegionC=StartPoint;
			int boundary_regionC2=StartPoint;
			do
			{
				Ugs[i] = cc;
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				SlugAnnularBoundaryC[i].X = (float)Ugs[i];
				SlugAnnularBoundaryC[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryC2Valid)
			{
				int j;
				for(j=0; j<1000; j++)
				{
					// Moves up the slug/churn line until its Uls passes point j's. The first j
					// where that point lies at or right of this vertical line is the crossing.
					while (SlugChurnBoundaryC[crossRegionC].Y<=SlugAnnularBoundaryC[j].Y)
						crossRegionC++;
					if (SlugChurnBoundaryC[crossRegionC].X>=SlugAnnularBoundaryC[j].X) break;
				}
				StartPoint = j;
			}
			if (FrmFlowPatternGraph.isBoundaryC1Valid)
			{
				int j;
				for(j=0; j<1000; j++)
				{
					while (BubblySlugBoundaryC[boundary_regionC2].Y<=SlugAnnularBoundaryC[j].Y)
						boundary_regionC2++;
					if (BubblySlugBoundaryC[boundary_regionC2].X>=SlugAnnularBoundaryC[j].X) break;
				}
				EndPoint = j;
			}
		}
		/// <summary>
		/// Churn/annular line for set C: for each Uls, UL is iterated until Uls1 and UL1 agree
		/// within 0.1 %, and then Ugs = UL − Uls. UL is not reset between rows, so each row starts
		/// from the previous row's answer, beginning at 1. With isBoundaryC2Valid set, the end is
		/// cut where the line meets SlugChurnBoundaryC.
		/// </summary>
		public void  GetChurnAnnularBoundaryC(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double c1, c2, c3;
			
			c1 = 1.2-0.2*Math.Sqrt(Rog/Rol);
			c2 = 0.35*Math.Sqrt((Rol-Rog)*g*d/Rol);
			c3 = 0.75*Math.Sqrt((Rol-Rog)*g*d/Rol)*Math.Pow((Rol-Rog)*g*d*d*d/(Rol*Math.Pow(Mul/Rol, 2)), 1.0/18);

			double Uls1, UL, UL1;
			UL = 1;
			StartPoint = 0;
			int i=StartPoint, crossRegionC=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				do
				{
					Uls1 = (UL-Uls[i])*(UL-Uls[i])/(Rol-Rog)/(g*d/Rog)+0.11;
					UL1 = 1-0.813*Math.Pow(((c1-1)*UL+c2)/(UL+c3), 0.75);
					// Each pass scales UL by (UL1/Uls1)^0.01, which moves log UL by one hundredth
					// of the log gap between the two expressions.
					UL *= Math.Pow(UL1/Uls1, 0.01);
				} while (Math.Abs(Uls1/UL1-1)>0.001);
				Ugs[i] = UL-Uls[i];
				ChurnAnnularBoundaryC[i].X = (float)Ugs[i];
				ChurnAnnularBoundaryC[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryC2Valid)
			{
				int j;
				for(j=0; j<1000; j++)
				{
					while (SlugChurnBoundaryC[crossRegionC].Y<=ChurnAnnularBoundaryC[j].Y)
						crossRegionC++;
					if (SlugChurnBoundaryC[crossRegionC].X>=ChurnAnnularBoundaryC[j].X) break;
				}
				EndPoint = j;
			}
		}
		/// <summary>
		/// Bubbly-plug/churn line for set D: Ugs = (Uls + c)/3 with c =
		/// 1.15·(g·St·(Rol−Rog)/Rol²)^0.25. Example with c = 0.3: Uls = 0.6 gives Ugs = 0.3. Its
		/// end is cut where it rises above FromDispersedbubbleBoundaryD (D3) or passes
		/// FromAnnularBoundaryD (D5); with both flags the earlier index wins. Both arrays must be
		/// filled first, though only element 0 of each is read.
		/// </summary>
		public void  GetBubblyPlugChurnBoundaryD(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double c;
			
			c = 1.15*Math.Pow(g*St*(Rol-Rog)/Rol/Rol,criticalVoidFraction0);
			StartPoint = 0;
			int i=StartPoint, crossRegionD=StartPoint, crossRegionD2=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = (Uls[i]+c)/3;
				BubblyPlugChurnBoundaryD[i].X = (float)Ugs[i];
				BubblyPlugChurnBoundaryD[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryD3Valid)
			{
				for (crossRegionD=0; crossRegionD<1000; crossRegionD++)
				{
					if (BubblyPlugChurnBoundaryD[crossRegionD].Y>this.FromDispersedbubbleBoundaryD[0].Y)
						break;
				}
				EndPoint = crossRegionD;
			}
			if (FrmFlowPatternGraph.isBoundaryD5Valid)
			{
				for (crossRegionD2=0; crossRegionD2<1000; crossRegionD2++)
				{
					if (BubblyPlugChurnBoundaryD[crossRegionD2].X>this.FromAnnularBoundaryD[0].X)
						break;
				}
				EndPoint = crossRegionD2;
			}
			if (FrmFlowPatternGraph.isBoundaryD3Valid && FrmFlowPatternGraph.isBoundaryD5Valid)
				EndPoint = Math.Min(crossRegionD, crossRegionD2);
		}
		/// <summary>
		/// Dispersed-bubble/churn line for set D: Ugs = Uls·0.74/0.26 ≈ 2.846·Uls. The D3 cut moves
		/// its start, not its end, to the first point above the horizontal dispersed-bubble line,
		/// and D5 ends it at the vertical annular line.
		/// </summary>
		public void  GetDispersedbubbleChurnBoundaryD(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = Uls[i]*criticalVoidFraction3/0.26;
				DispersedbubbleChurnBoundaryD[i].X = (float)Ugs[i];
				DispersedbubbleChurnBoundaryD[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryD3Valid)
			{
				int j;
				for (j=0; j<1000; j++)
				{
					if (DispersedbubbleChurnBoundaryD[j].Y>this.FromDispersedbubbleBoundaryD[0].Y)
						break;
				}
				StartPoint = j;
			}
			if (FrmFlowPatternGraph.isBoundaryD5Valid)
			{
				int j;
				for (j=0; j<1000; j++)
				{
					if (DispersedbubbleChurnBoundaryD[j].X>this.FromAnnularBoundaryD[0].X)
						break;
				}
				EndPoint = j;
			}
		}
		/// <summary>
		/// Horizontal line: the Uls expression has no grid term, so every point has the same Uls
		/// and only Ugs varies. D1 and D2 find where the bubbly-plug/churn and
		/// dispersed-bubble/churn lines reach this height and map that Ugs back onto the grid. D5
		/// ends the line at the vertical annular line, and D2 can only shorten the range, through
		/// Math.Min.
		/// </summary>
		public void  GetFromDispersedbubbleBoundaryD(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				Ugs[i] = Math.Pow(10, Math.Log10(MinUgs)+i*Xstep);
				Uls[i] = 6.8*Math.Pow(g*St*(Rol-Rog),0.278)*Math.Pow(d/Mul, 0.112)/Math.Pow(Rol, 0.444);
				FromDispersedbubbleBoundaryD[i].X = (float)Ugs[i];
				FromDispersedbubbleBoundaryD[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryD1Valid)
			{
				int j, k;
				for (j=0; j<1000; j++)
				{
					if (BubblyPlugChurnBoundaryD[j].Y>this.FromDispersedbubbleBoundaryD[0].Y)
						break;
				}
				// Inverts the grid formula: index = log10(X/MinUgs)/Xstep. Example: X = 1 with the
				// defaults gives log10(100)/0.004 = 500, and the loop below then picks k = 501.
				double crossPoint = (Math.Log10(BubblyPlugChurnBoundaryD[j].X/MinUgs)/Xstep);
				// k becomes the smallest index greater than crossPoint, capped at 1000.
				for (k=0; k<1000; k++)
				{
					if (k>crossPoint)
						break;
				}
				StartPoint = k;
			}
			if (FrmFlowPatternGraph.isBoundaryD5Valid)
			{
				int j;
				for (j=0; j<1000; j++)
				{
					if (this.FromDispersedbubbleBoundaryD[j].X>this.FromAnnularBoundaryD[0].X)
						break;
				}
				EndPoint = j;
			}
			if (FrmFlowPatternGraph.isBoundaryD2Valid)
			{
				int j, k;
				for (j=0; j<1000; j++)
				{
					if (DispersedbubbleChurnBoundaryD[j].Y>this.FromDispersedbubbleBoundaryD[0].Y)
						break;
				}
				double crossPoint = (Math.Log10(DispersedbubbleChurnBoundaryD[j].X/MinUgs)/Xstep);
				for (k=0; k<1000; k++)
				{
					if (k>crossPoint)
						break;
				}
				EndPoint = Math.Min(EndPoint, k);
			}
		}
		/// <summary>
		/// Plug/churn line for set D. The first loop raises ULgsc by MinUls·S per pass until QL is
		/// no longer negative, which fixes d3. The line is then Ugs = (d3 − ULgsc)/S − Uls, so Ugs
		/// + Uls is the same at every point. It ends at the window or when Ugs drops to MinUgs, and
		/// D1 cuts the end at the crossing with BubblyPlugChurnBoundaryD.
		/// </summary>
		public void  GetPlugChurnBoundaryD(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double S;
			double c1;
			double gosc, d1, d2, d3, d4;
			double ULgsc=0;
			
			// S = π·d²/4; ULgsc and d3 are divided by S to give velocities.
			S = Math.PI*d*d/4;
			gosc = Math.Sqrt(Rol)/S/Math.Sqrt(g*d*(Rol-Rog));
			d1 = Math.Sqrt(Rog)/S/Math.Sqrt(g*d*(Rol-Rog));
			d2 = 0.35*S*Math.Sqrt(g*d*(Rol-Rog)/Rol);
			StartPoint = 0;
			int i=StartPoint, boundary_regionD=StartPoint;

			double QL;
			do
			{
				ULgsc += MinUls*S;
				// d3 depends on plugChurnTransitionConstant, a public static that can be changed
				// before this call.
				d3 = Math.Pow(PatternBoundary.plugChurnTransitionConstant-Math.Sqrt(ULgsc*gosc), 2)/d1;
				d4 = Math.Pow((3*ULgsc*Mul/(Math.PI*g*d*Rol)), 1.0/3);
				c1 = 1-4*d4/d;
				QL = d3-c1*(1.2*(d3-ULgsc)+d2);
			} while (QL<0);
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = (d3-ULgsc)/S-Uls[i];
				PlugChurnBoundaryD[i].X = (float)Ugs[i];
				PlugChurnBoundaryD[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && (Uls[i-1]<MaxUls && Ugs[i-1]>MinUgs));
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryD1Valid)
			{
				int j;
				for (j=0; j<1000; j++)
				{
					// Walks up BubblyPlugChurnBoundaryD by Uls. The end is the first plug/churn
					// point j that the bubbly-plug line reaches at or right of.
					while (BubblyPlugChurnBoundaryD[boundary_regionD].Y<=PlugChurnBoundaryD[j].Y)
						boundary_regionD++;
					if (BubblyPlugChurnBoundaryD[boundary_regionD].X>=PlugChurnBoundaryD[j].X) break;
				}
				EndPoint = j;
			}
		}
		/// <summary>
		/// Vertical line at Ugs = sqrt(g·d·(Rol−Rog)/Rog). Other D methods read only element 0's X
		/// as its position.
		/// </summary>
		public void  GetFromAnnularBoundaryD(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];

			StartPoint = 0;
			int i=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = 1*Math.Sqrt(g*d*(Rol-Rog))/Math.Sqrt(Rog);
				FromAnnularBoundaryD[i].X = (float)Ugs[i];
				FromAnnularBoundaryD[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
		}
		/// <summary>
		/// Bubbly/slug line for set E, parametrised by UM, the sum of the Ugs and Uls grid values
		/// at the same index; with the defaults UM runs from 0.02 at index 0 to 110 at index 1000.
		/// Ugs = C2·UM^C3·(C1·UM + L) and Uls = UM − Ugs. C1 adds n·exp(−c1·d), with n =
		/// 0.5·Mul/Mulref and c1 = 650·sqrt(St/Stref), so that term shrinks as d grows.
		/// </summary>
		public void  GetBubblySlugBoundaryE(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double[] UM = new double[GridNumber];
			double L, C1, C2, C3, n, c1, c2;
			L = 0;
			n = 0.5*Mul/Mulref;
			c1 = 650*Math.Sqrt(St/Stref);
			C1 = 1.2-0.2*Math.Sqrt(Rog/Rol)+n*Math.Exp(-c1*d);
			C3 = 0;
			C2 = 0;
			// C2, C3 and L come from Fluid. A "Steam-Water" object matches neither case, so C2
			// stays 0 and every Ugs is 0. For R134a, L is set only when d is within 0.00001 of one
			// of four values, and is 0 otherwise.
			switch (Fluid)
			{
				case "R134a":
				{
					C2 = 0.138;
					C3 = 0.344;
					if (Math.Abs(d-0.0011)<0.00001) L = 0.006;
					if (Math.Abs(d-0.00201)<0.00001) L = 0.012;
					if (Math.Abs(d-0.00288)<0.00001) L = 0.025;
					if (Math.Abs(d-0.00426)<0.00001) L = 0.048;
					break;
				}
				case "Air-Water":
				{
					C2 = 0.138;
					C3 = 0.344;
					if (d<0.0056)
						L = 0;
					else
						L = 0.35*Math.Sqrt((Rol-Rog)*g*d/Rol);
					break;
				}
			}
			
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				UM[i] = Math.Pow(10, Math.Log10(MinUgs)+i*Xstep)+Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				// Example with UM = 1, C1 = 1.2 and L = 0: c2 = 0.138, so Ugs = 0.138·1.2 ≈ 0.166
				// and Uls ≈ 0.834.
				c2 = C2*Math.Pow(UM[i], C3);
				Ugs[i] = c2*(C1*UM[i]+L);
				Uls[i] = UM[i]-Ugs[i];
				// StartPoint records the first index inside the window; if index 0 is already
				// inside, the result is the same 0.
				if (StartPoint==0 && Ugs[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				BubblySlugBoundaryE[i].X = (float)Ugs[i];
				BubblySlugBoundaryE[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			int crossRegionE2=0;
			// The E4 search uses the vertical line ChurnAnnularBoundaryE1, which must be filled
			// first. Unlike most searches, it returns the pointer crossRegionE2 on this line
			// rather than the loop index j.
			if (FrmFlowPatternGraph.isBoundaryE4Valid)
			{
				for(int j=0; j<1000; j++)
				{
					while (BubblySlugBoundaryE[crossRegionE2].Y<=ChurnAnnularBoundaryE1[j].Y)
						crossRegionE2++;
					if (BubblySlugBoundaryE[crossRegionE2].X>=ChurnAnnularBoundaryE1[j].X) break;
				}
				EndPoint = crossRegionE2;
			}
		}
		/// <summary>
		/// Dispersed-bubble/bubbly line for set E: for each Ugs grid value an inner loop solves for
		/// UM, and Uls then follows from d1, Ugs, UM1 and Uls2. c and d1 come from a table keyed by
		/// d and p for R134a and from min(d, b) for air-water; otherwise they stay 0.5·d and 1. E1
		/// cuts the end at the crossing with BubblySlugBoundaryE.
		/// </summary>
		public void  GetDispersedbubbleBubblyBoundaryE(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double[] UM = new double[GridNumber];
			double[] Uls2 = new double[GridNumber];
			double UM1, b, c, h, j, d1=1;
			double n=0.45, k=4, A=0.5, a=1.0/3;
			b = 2*Math.Sqrt(0.4*St/((Rol-Rog)*g));
			c = 0.5*this.d;
			switch (Fluid)
			{
				case "R134a":
				{
					// A row matches when d is within 0.00001 of its listed value and p within
					// 50000 of its listed pressure; with no match the defaults stay.
					if (Math.Abs(d-0.0011)<0.00001)
					{
						if (Math.Abs(p-600000)<50000)
						{
							c = 0.00046;
							d1 = 0.212;
						}
						if (Math.Abs(p-1000000)<50000)
						{
							c = 0.00043;
							d1 = 0.240;
						}
						if (Math.Abs(p-1400000)<50000)
						{
							c = 0.00045;
							d1 = 0.296;
						}
					}
					if (Math.Abs(d-0.00201)<0.00001)
					{
						if (Math.Abs(p-600000)<50000)
						{
							c = 0.00095;
							d1 = 0.400;
						}
						if (Math.Abs(p-1000000)<50000)
						{
							c = 0.00100;
							d1 = 0.604;
						}
						if (Math.Abs(p-1400000)<50000)
						{
							c = 0.00092;
							d1 = 0.625;
						}
					}
					if (Math.Abs(d-0.00288)<0.00001)
					{
						if (Math.Abs(p-600000)<50000)
						{
							c = 0.00087;
							d1 = 0.181;
						}
						if (Math.Abs(p-1000000)<50000)
						{
							c = 0.00098;
							d1 = 0.371;
						}
						if (Math.Abs(p-1400000)<50000)
						{
							c = 0.00103;
							d1 = 0.624;
						}
					}
					if (Math.Abs(d-0.00426)<0.00001)
					{
						if (Math.Abs(p-600000)<50000)
						{
							c = 1.05/1000;
							d1 = 0.299;
						}
						if (Math.Abs(p-1000000)<50000)
						{
							c = 0.00110;
							d1 = 0.391;
						}
						if (Math.Abs(p-1400000)<50000)
						{
							c = 1.18/1000;
							d1 = 0.562;
						}
					}
					break;
				}
				case "Air-Water":
				{
					c = Math.Min(d, b);
					break;
				}
			}
			StartPoint = 0;
			int i=StartPoint;
			// UM1 is set to 1 only once, so each row's converged value is the starting guess for
			// the next row.
			UM1 = 1;
			do
			{
				Ugs[i] = Math.Pow(10, Math.Log10(MinUgs)+i*Xstep);
				do
				{
					UM[i] = UM1;
					// Uls2 is the + root of l·x² + mm·x + nn = 0 with l = Rog − Rol, which is
					// negative when the liquid is denser than the gas.
					double l = this.Rog-this.Rol;
					double mm = this.Rol*UM[i]+(this.Rol-this.Rog)*Ugs[i];
					double nn = -d1*this.Rol*UM[i]*Ugs[i];
					Uls2[i] = (-mm+Math.Sqrt(mm*mm-4*l*nn))/(2*l);
					j = Uls2[i]/UM[i];
					double f2;
					// The friction factor comes from getFrictionCoefficient at the current UM
					// guess, so the laminar or turbulent branch can change between passes.
					f2 = this.getFrictionCoefficient(UM[i]);
					h = this.Rog*c*UM[i]*UM[i]/St;
					// The loop repeats until the guess UM and the new UM1 agree within 0.1 %.
					UM1 = n*(1+k*Math.Pow(j*Math.Pow(h, A), a))*Math.Sqrt(St/(f2*this.Rol*c));
				} while (Math.Abs(UM[i]/UM1-1)>0.001);
				Uls[i] = d1*Ugs[i]*UM1/Uls2[i]-Ugs[i];
				if (StartPoint==0 && Ugs[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				DispersedbubbleBubblyBoundaryE[i].X = (float)Ugs[i];
				DispersedbubbleBubblyBoundaryE[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls && Uls[i-1]>MinUls);
			EndPoint = i-2;
			int crossRegionE=0, crossRegionE2=0;
			if (FrmFlowPatternGraph.isBoundaryE1Valid)
			{
				// The outer loop runs along BubblySlugBoundaryE, so that array must be filled
				// first. The result is the index on this line, capped at 998.
				for(crossRegionE=0; crossRegionE<1000; crossRegionE++)
				{
					while (DispersedbubbleBubblyBoundaryE[crossRegionE2].X<=BubblySlugBoundaryE[crossRegionE].X)
						crossRegionE2++;
					if (DispersedbubbleBubblyBoundaryE[crossRegionE2].Y<=BubblySlugBoundaryE[crossRegionE].Y) break;
				}
				EndPoint = crossRegionE2;
				if (EndPoint>999)
					EndPoint = 998;
			}
		}
		/// <summary>
		/// Same form as GetBubblySlugBoundaryE with C1 = 1 and L = 0, so Ugs = 0.138·UB^1.344 and
		/// uses no fluid properties. Example: UB = 1 gives Ugs 0.138 and Uls 0.862.
		/// </summary>
		public void  GetDispersedbubbleChurnBoundaryE(out int StartPoint, out int EndPoint)
		{
			double[] UB = new double[GridNumber];
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double L, C1, C2, C3;
			L = 0;
			C1 = 1.0;
			C2 = 0.138;
			C3 = 0.344;
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				
				UB[i] = Math.Pow(10, Math.Log10(MinUgs)+i*Xstep)+Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				double cc2 = C2*Math.Pow(UB[i], C3);
				Ugs[i] = cc2*(C1*UB[i]+L);
				Uls[i] = UB[i]-Ugs[i];
				if (StartPoint==0 && Ugs[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				DispersedbubbleChurnBoundaryE[i].X = (float)Ugs[i];
				DispersedbubbleChurnBoundaryE[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
		}
		/// <summary>
		/// Slug/churn line E1, a fixed point for Um = 2.75·sqrt(St/(f·Rol·d)) with f from
		/// getFrictionCoefficient(Um). Um does not depend on Uls, and each row starts from the
		/// previous row's converged value, so the line is Ugs + Uls ≈ Um, ending when Ugs reaches
		/// MinUgs. The start moves to crossings with E2 (E7) and E3 (E8), and the end moves to the
		/// bubbly/slug line (E1).
		/// </summary>
		public void  GetSlugChurnBoundaryE1(out int StartPoint, out int EndPoint)
		{
			double[] Ugs1 = new double[GridNumber];
			double[] Uls = new double[GridNumber];

			double Um1, f, Um;
			StartPoint = 0;
			int i=StartPoint;
			Um = 1;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				do
				{
					Um1 = Um;
					f = this.getFrictionCoefficient(Um1);
					Um = 2.75*Math.Sqrt(St/(f*Rol*d));
				} while (Math.Abs(Um1/Um-1)>0.001);
				Ugs1[i] = Um-Uls[i];
				if (StartPoint==0 && Ugs1[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				SlugChurnBoundaryE1[i].X = (float)Ugs1[i];
				SlugChurnBoundaryE1[i].Y = (float)Uls[i];
				i++;
			} while (Ugs1[i-1]<MaxUgs && Uls[i-1]<MaxUls && Ugs1[i-1]>MinUgs);
			EndPoint = i-2;
			int Region=0;
			if (FrmFlowPatternGraph.isBoundaryE7Valid)
			{
				for(int j=0; j<1000; j++)
				{
					while (SlugChurnBoundaryE1[Region].Y<=SlugChurnBoundaryE2[j].Y)
						Region++;
					if (SlugChurnBoundaryE1[Region].X<=SlugChurnBoundaryE2[j].X) break;
				}
				StartPoint = Region;
			}
			int Region3=0;
			if (FrmFlowPatternGraph.isBoundaryE8Valid)
			{
				for(int j=0; j<1000; j++)
				{
					while (SlugChurnBoundaryE1[Region3].Y<=SlugChurnBoundaryE3[j].Y)
						Region3++;
					if (SlugChurnBoundaryE1[Region3].X<=SlugChurnBoundaryE3[j].X) break;
				}
				StartPoint = Region3;
			}
			// This overrides both assignments above: the start is the later of the two crossings,
			// and an unset flag contributes 0.
			StartPoint = Math.Max(Region, Region3);
			int crossRegionE2=0;
			if (FrmFlowPatternGraph.isBoundaryE1Valid)
			{
				for(int j=0; j<1000; j++)
				{
					// A line that the bubbly / slug line does not cross keeps its own end.
					while (crossRegionE2<EndPoint && SlugChurnBoundaryE1[crossRegionE2].Y<=BubblySlugBoundaryE[j].Y)
						crossRegionE2++;
					if (SlugChurnBoundaryE1[crossRegionE2].X<=BubblySlugBoundaryE[j].X) break;
				}
				EndPoint = crossRegionE2;
			}

		}
		/// <summary>
		/// Vertical slug/churn line E2. With E3 set, its end is the crossing with
		/// SlugChurnBoundaryE1; with E8 set, its start is the crossing with SlugChurnBoundaryE3.
		/// The start is then clamped so the range never runs backwards.
		/// </summary>
		public void  GetSlugChurnBoundaryE2(out int StartPoint, out int EndPoint)
		{
			double[] Ugs2 = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				// The power 1/0.3477 inverts a fitted power law. The result does not depend on
				// Uls, so the line is vertical.
				Ugs2[i] = Math.Pow(Mul*Math.Pow(St, -0.6523)*Math.Pow(10, 1.927), 1/0.3477);
				Ugs2[i] = Math.Sqrt(Ugs2[i]/(Rog*d));
				if (StartPoint==0 && Ugs2[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				SlugChurnBoundaryE2[i].X = (float)Ugs2[i];
				SlugChurnBoundaryE2[i].Y = (float)Uls[i];
				i++;
			} while (Ugs2[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			// i − 2 drops the point that left the window.
			EndPoint = i-2;
			int crossRegionE2=0;
			if (FrmFlowPatternGraph.isBoundaryE3Valid)
			{
				for(int j=0; j<1000; j++)
				{
					while (SlugChurnBoundaryE2[crossRegionE2].Y<=SlugChurnBoundaryE1[j].Y)
						crossRegionE2++;
					if (SlugChurnBoundaryE2[crossRegionE2].X>=SlugChurnBoundaryE1[j].X) break;
				}
				EndPoint = crossRegionE2;
			}
			int Region3=0;
			if (FrmFlowPatternGraph.isBoundaryE8Valid)
			{
				for(int j=0; j<1000; j++)
				{
					while (SlugChurnBoundaryE2[Region3].Y<=SlugChurnBoundaryE3[j].Y)
						Region3++;
					if (SlugChurnBoundaryE2[Region3].X<=SlugChurnBoundaryE3[j].X) break;
				}
				StartPoint = Region3;
			}
			if (StartPoint>EndPoint)
				StartPoint = EndPoint;
		}
		/// <summary>
		/// Slug/churn line E3. E = Rol·d·Uls/Mul has the same form as the Reynolds number in
		/// getFlowState, so Ugs grows as Uls to the power 1/2.985. The end is found from the
		/// crossings with E2 (E7) and E1 (E3).
		/// </summary>
		public void  GetSlugChurnBoundaryE3(out int StartPoint, out int EndPoint)
		{
			double[] Ugs3 = new double[GridNumber];
			double[] Uls = new double[GridNumber];

			StartPoint = 0;
			int i=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				double E = Rol*d*Uls[i]/Mul;
				double F = Math.Pow(Rog/((Rol-Rog)*g*d), -0.1335);
				double G = Math.Pow(Rog*d/St, 1.626);
				// The power 1/2.985 inverts a fitted power law in Ugs.
				Ugs3[i] = Math.Pow(E/(F*G*Math.Pow(10, 1.9089)), 1/2.985);
				if (StartPoint==0 && Ugs3[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				SlugChurnBoundaryE3[i].X = (float)Ugs3[i];
				SlugChurnBoundaryE3[i].Y = (float)Uls[i];
				i++;
			} while (Ugs3[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-2;
			int crossRegionE3=0;
			if (FrmFlowPatternGraph.isBoundaryE7Valid)
			{
				for(int j=0; j<1000; j++)
				{
					while (SlugChurnBoundaryE3[crossRegionE3].Y<=SlugChurnBoundaryE2[j].Y)
						crossRegionE3++;
					if (SlugChurnBoundaryE3[crossRegionE3].X>=SlugChurnBoundaryE2[j].X) break;
				}
				EndPoint = crossRegionE3;
			}
			else
				crossRegionE3=EndPoint;
			int crossRegionE=0;
			if (FrmFlowPatternGraph.isBoundaryE3Valid)
			{
				for(int j=0; j<1000; j++)
				{
					while (SlugChurnBoundaryE3[crossRegionE].Y<=SlugChurnBoundaryE1[j].Y)
						crossRegionE++;
					if (SlugChurnBoundaryE3[crossRegionE].X>=SlugChurnBoundaryE1[j].X) break;
				}
				EndPoint = crossRegionE;
			}
			else
				crossRegionE=EndPoint;
			// A flag that is not set leaves its crossing at the line's own end, so the Min picks
			// the crossing from whichever flag is set, or the end when neither is.
			EndPoint = Math.Min(crossRegionE3, crossRegionE);
		}
		/// <summary>
		/// Vertical churn/annular line at Ugs = sqrt(10^5.494·sqrt(g/d)·Mug/Rog). Only Uls bounds
		/// the loop, so rows are written up to MaxUls. With E6 set, the start is where
		/// ChurnAnnularBoundaryE2, which must be filled first, meets this line; EndPoint stays at
		/// the last row.
		/// </summary>
		public void  GetChurnAnnularBoundaryE1(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = Math.Sqrt(Math.Pow(10, 5.494)*Math.Sqrt(g/d)*Mug/Rog);
				ChurnAnnularBoundaryE1[i].X = (float)Ugs[i];
				ChurnAnnularBoundaryE1[i].Y = (float)Uls[i];
				i++;
			} while (Uls[i-1]<MaxUls);
			EndPoint = i-1;
			int crossRegionE2=0;
			if (FrmFlowPatternGraph.isBoundaryE6Valid)
			{
				for(int j=0; j<1000; j++)
				{
					while (ChurnAnnularBoundaryE1[crossRegionE2].Y<=ChurnAnnularBoundaryE2[j].Y)
						crossRegionE2++;
					if (ChurnAnnularBoundaryE1[crossRegionE2].X<=ChurnAnnularBoundaryE2[j].X) break;
				}
				StartPoint = crossRegionE2;
			}
		}
		/// <summary>
		/// Churn/annular line E2: AA rises with log10(Rol·d·Uls²/St), so Ugs grows with Uls. With
		/// E4 set, the end is the first row whose Ugs reaches the position of the E1 line,
		/// ChurnAnnularBoundaryE1[0].X. Either way the end is capped at 998.
		/// </summary>
		public void  GetChurnAnnularBoundaryE2(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			StartPoint = 0;
			int i=StartPoint, crossRegionE2=StartPoint;
			double AA;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				// Example: if Rol·d·Uls²/St = 1, the log term is 0 and AA = 16.805/3.4094 ≈ 4.929.
				AA = (16.805+Math.Log10(Rol*d*Uls[i]*Uls[i]/St))/3.4094;
				Ugs[i] = Math.Sqrt(Math.Pow(10, AA)*Math.Sqrt(g/d)*Mug/Rog);
				ChurnAnnularBoundaryE2[i].X = (float)Ugs[i];
				ChurnAnnularBoundaryE2[i].Y = (float)Uls[i];
				i++;
			} while (Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryE4Valid)
			{
				for(; ChurnAnnularBoundaryE1[0].X>ChurnAnnularBoundaryE2[crossRegionE2].X; crossRegionE2++);
				EndPoint = crossRegionE2;
			}
			if (EndPoint>999)
				EndPoint = 998;
		}
		/// <summary>
		/// Set-F copy of the bubbly/slug line, cut at DispersedbubbleBubblyBoundaryF with F2. The
		/// cutoff here is Dc − 0.006, so the line is dropped for a narrower range of d than in sets
		/// A and B.
		/// </summary>
		public void  GetBubblySlugBoundaryF(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double b;

			b = 1.53*Math.Pow(g*St*(Rol-Rog)/Rol/Rol,criticalVoidFraction0);
			StartPoint = 0;
			int i=StartPoint;
			int boundary_regionF=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = criticalVoidFraction0*(Uls[i]/(1-criticalVoidFraction0)+b);
				BubblySlugBoundaryF[i].X = (float)Ugs[i];
				BubblySlugBoundaryF[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryF2Valid)
			{
				int j;
				for(j=0; j<1000; j++)
				{
					while (DispersedbubbleBubblyBoundaryF[boundary_regionF].X<=BubblySlugBoundaryF[j].X)
						boundary_regionF++;
					if (DispersedbubbleBubblyBoundaryF[boundary_regionF].Y<=BubblySlugBoundaryF[j].Y) break;
				}
				EndPoint = j;
			}
			double Dc = 19.01*Math.Sqrt((Rol-Rog)*St/(g*Rol*Rol))-0.006;
			if (this.d<Dc)
				EndPoint = StartPoint;
		}
		/// <summary>
		/// Set-F copy of GetDispersedbubbleBubblyBoundaryE, except that the F3 cut is taken at
		/// DispersedbubbleChurnBoundaryF instead of at the bubbly/slug line.
		/// </summary>
		public void  GetDispersedbubbleBubblyBoundaryF(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			double[] UM = new double[GridNumber];
			double[] Uls2 = new double[GridNumber];
			double UM1, b, c, h, j, d1=1;
			double n=0.45, k=4, A=0.5, a=1.0/3;
			b = 2*Math.Sqrt(0.4*St/((Rol-Rog)*g));
			c = 0.5*this.d;
			switch (Fluid)
			{
				case "R134a":
				{
					if (Math.Abs(d-0.0011)<0.00001)
					{
						if (Math.Abs(p-600000)<50000)
						{
							c = 0.00046;
							d1 = 0.212;
						}
						if (Math.Abs(p-1000000)<50000)
						{
							c = 0.00043;
							d1 = 0.240;
						}
						if (Math.Abs(p-1400000)<50000)
						{
							c = 0.00045;
							d1 = 0.296;
						}
					}
					if (Math.Abs(d-0.00201)<0.00001)
					{
						if (Math.Abs(p-600000)<50000)
						{
							c = 0.00095;
							d1 = 0.400;
						}
						if (Math.Abs(p-1000000)<50000)
						{
							c = 0.00100;
							d1 = 0.604;
						}
						if (Math.Abs(p-1400000)<50000)
						{
							c = 0.00092;
							d1 = 0.625;
						}
					}
					if (Math.Abs(d-0.00288)<0.00001)
					{
						if (Math.Abs(p-600000)<50000)
						{
							c = 0.00087;
							d1 = 0.181;
						}
						if (Math.Abs(p-1000000)<50000)
						{
							c = 0.00098;
							d1 = 0.371;
						}
						if (Math.Abs(p-1400000)<50000)
						{
							c = 0.00103;
							d1 = 0.624;
						}
					}
					if (Math.Abs(d-0.00426)<0.00001)
					{
						if (Math.Abs(p-600000)<50000)
						{
							c = 1.05/1000;
							d1 = 0.299;
						}
						if (Math.Abs(p-1000000)<50000)
						{
							c = 0.00110;
							d1 = 0.391;
						}
						if (Math.Abs(p-1400000)<50000)
						{
							c = 1.18/1000;
							d1 = 0.562;
						}
					}
					break;
				}
				case "Air-Water":
				{
					c = Math.Min(d, b);
					break;
				}
			}
			StartPoint = 0;
			int i=StartPoint;
			UM1 = 1;
			do
			{
				Ugs[i] = Math.Pow(10, Math.Log10(MinUgs)+i*Xstep);
				do
				{
					UM[i] = UM1;
					double l = this.Rog-this.Rol;
					double mm = this.Rol*UM[i]+(this.Rol-this.Rog)*Ugs[i];
					double nn = -d1*this.Rol*UM[i]*Ugs[i];
					Uls2[i] = (-mm+Math.Sqrt(mm*mm-4*l*nn))/(2*l);
					j = Uls2[i]/UM[i];
					double f2;
					f2 = this.getFrictionCoefficient(UM[i]);
					h = this.Rog*c*UM[i]*UM[i]/St;
					UM1 = n*(1+k*Math.Pow(j*Math.Pow(h, A), a))*Math.Sqrt(St/(f2*this.Rol*c));
				} while (Math.Abs(UM[i]/UM1-1)>0.001);
				Uls[i] = d1*Ugs[i]*UM1/Uls2[i]-Ugs[i];
				if (StartPoint==0 && Ugs[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				DispersedbubbleBubblyBoundaryF[i].X = (float)Ugs[i];
				DispersedbubbleBubblyBoundaryF[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls && Uls[i-1]>MinUls);
			EndPoint = i-2;
			int crossRegionF=0, crossRegionF2=0;
			if (FrmFlowPatternGraph.isBoundaryF3Valid)
			{
				for(crossRegionF=0; crossRegionF<1000; crossRegionF++)
				{
					while (DispersedbubbleBubblyBoundaryF[crossRegionF2].X<=DispersedbubbleChurnBoundaryF[crossRegionF].X)
						crossRegionF2++;
					if (DispersedbubbleBubblyBoundaryF[crossRegionF2].Y<=DispersedbubbleChurnBoundaryF[crossRegionF].Y) break;
				}
				EndPoint = crossRegionF2;
				if (EndPoint>999)
					EndPoint = 998;
			}
		}
		/// <summary>
		/// Set-F copy of GetDispersedbubbleChurnBoundaryB. The start is at
		/// DispersedbubbleBubblyBoundaryF with F2 and is also written to
		/// dispersedbubbleChurnBoundaryStartPoint; the end is at ChurnAnnularBoundaryF[0].X with
		/// F6.
		/// </summary>
		public void  GetDispersedbubbleChurnBoundaryF(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			
			StartPoint = 0;
			int i=StartPoint;
			int crossRegionF3=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = criticalVoidFraction1*Uls[i]/0.48;
				DispersedbubbleChurnBoundaryF[i].X = (float)Ugs[i];
				DispersedbubbleChurnBoundaryF[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-1;
			if (FrmFlowPatternGraph.isBoundaryF2Valid)
			{
				int j;
				for(j=0; j<1000; j++)
				{
					while (DispersedbubbleBubblyBoundaryF[crossRegionF3].X<=DispersedbubbleChurnBoundaryF[j].X)
						crossRegionF3++;
					if (DispersedbubbleBubblyBoundaryF[crossRegionF3].Y<=DispersedbubbleChurnBoundaryF[j].Y) break;
				}
				StartPoint = j;
				this.dispersedbubbleChurnBoundaryStartPoint = j;
			}
			if (FrmFlowPatternGraph.isBoundaryF6Valid)
			{
				int j;
				for(j=0; j<1000; j++)
				{
					if (DispersedbubbleChurnBoundaryF[j].X>this.ChurnAnnularBoundaryF[0].X)
						break;
				}
				EndPoint = j;
				if (EndPoint>999)
					EndPoint = 998;
			}
		}
		/// <summary>
		/// Uses the same fixed point as GetSlugChurnBoundaryE1, so Ugs + Uls ≈ Um. The start moves
		/// to the crossing with SlugChurnBoundaryF2 (F5). The end is the smaller of the crossings
		/// with BubblySlugBoundaryF (F1) and DispersedbubbleBubblyBoundaryF (F2); a crossing whose
		/// flag is unset keeps its initial value EndPoint, so it never lowers the Min.
		/// </summary>
		public void  GetSlugChurnBoundaryF1(out int StartPoint, out int EndPoint)
		{
			double[] Ugs1 = new double[GridNumber];
			double[] Uls = new double[GridNumber];

			StartPoint = 0;
			int i=StartPoint, Region=StartPoint;
			double Um1, f, Um;
			Um = 1.0;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				do
				{
					Um1 = Um;
					f = this.getFrictionCoefficient(Um1);
					Um = 2.75*Math.Sqrt(St/(f*Rol*d));
				} while (Math.Abs(Um1/Um-1)>0.001);
				Ugs1[i] = Um-Uls[i];
				if (StartPoint==0 && Ugs1[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				SlugChurnBoundaryF1[i].X = (float)Ugs1[i];
				SlugChurnBoundaryF1[i].Y = (float)Uls[i];
				i++;
			} while (Ugs1[i-1]<MaxUgs && (Uls[i-1]<MaxUls && Ugs1[i-1]>MinUgs));
			EndPoint = i-2;
			int crossRegionF1=EndPoint, regionF1=EndPoint;
			int crossRegionF2=EndPoint, regionF2=EndPoint;
			if (FrmFlowPatternGraph.isBoundaryF5Valid)
			{
				for(int j=0; j<1000; j++)
				{
					while (SlugChurnBoundaryF1[Region].Y<=SlugChurnBoundaryF2[j].Y)
						Region++;
					if (SlugChurnBoundaryF1[Region].X<=SlugChurnBoundaryF2[j].X) break;
				}
				StartPoint = Region;
			}
			if (FrmFlowPatternGraph.isBoundaryF1Valid)
			{
				regionF2 = 0;
				for(int j=0; j<1000; j++)
				{
					while (SlugChurnBoundaryF1[regionF2].Y<=BubblySlugBoundaryF[j].Y)
						regionF2++;
					if (SlugChurnBoundaryF1[regionF2].X<=BubblySlugBoundaryF[j].X) break;
				}
				crossRegionF2 = regionF2;
			}
			if (FrmFlowPatternGraph.isBoundaryF2Valid)
			{
				for(int j=0; j<1000; j++)
				{
					// Walks regionF1 down from EndPoint. Ugs falls along this line, so each step
					// down raises Ugs until the point lies right of point j. The search stops at
					// the first j for which that slug/churn point's Uls is at or below point j's.
					while (SlugChurnBoundaryF1[regionF1].X<=DispersedbubbleBubblyBoundaryF[j].X)
						regionF1--;
					if (SlugChurnBoundaryF1[regionF1].Y<=DispersedbubbleBubblyBoundaryF[j].Y) break;
				}
				crossRegionF1 = regionF1;
			}
			EndPoint = Math.Min(crossRegionF2, crossRegionF1);
		}
		/// <summary>
		/// Set-F copy of the vertical line in GetSlugChurnBoundaryE2. With F4 set, its end is the
		/// crossing with SlugChurnBoundaryF1.
		/// </summary>
		public void  GetSlugChurnBoundaryF2(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			
			StartPoint = 0;
			int i=StartPoint, crossRegionF=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = Math.Pow(Mul*Math.Pow(St, -0.6523)*Math.Pow(10, 1.927), 1/0.3477);
				Ugs[i] = Math.Sqrt(Ugs[i]/(Rog*d));
				if (StartPoint==0 && Ugs[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				SlugChurnBoundaryF2[i].X = (float)Ugs[i];
				SlugChurnBoundaryF2[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs && Uls[i-1]<MaxUls);
			EndPoint = i-2;
			if (FrmFlowPatternGraph.isBoundaryF4Valid)
			{
				for(int j=0; j<1000; j++)
				{
					while (SlugChurnBoundaryF2[crossRegionF].Y<=SlugChurnBoundaryF1[j].Y)
						crossRegionF++;
					if (SlugChurnBoundaryF2[crossRegionF].X>=SlugChurnBoundaryF1[j].X) break;
				}
				EndPoint = crossRegionF;
			}
		}
		/// <summary>
		/// Set-F copy of ChurnAnnularBoundaryE1 without crossing cuts.
		/// GetDispersedbubbleChurnBoundaryF reads element 0's X as its position.
		/// </summary>
		public void  GetChurnAnnularBoundaryF(out int StartPoint, out int EndPoint)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = Math.Sqrt(Math.Pow(10, 5.494)*Math.Sqrt(g/d)*Mug/Rog);
				ChurnAnnularBoundaryF[i].X = (float)Ugs[i];
				ChurnAnnularBoundaryF[i].Y = (float)Uls[i];
				i++;
			} while (Uls[i-1]<MaxUls);
			EndPoint = i-1;
		}
		/// <summary>
		/// Constant-quality line: Ugs = Uls·Quality·Rol/((1 − Quality)·Rog); for example, Quality
		/// 0.5 gives Ugs = Uls·Rol/Rog. Ugs is kept below a tenth of MaxUgs. Quality 0 puts every
		/// Ugs at 0, below MinUgs, so StartPoint stays 0.
		/// </summary>
		public void  GetConstantQualityBoundary(out int StartPoint, out int EndPoint, double Quality)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = Uls[i]*(Quality*Rol)/((1-Quality)*Rog);
				if (StartPoint==0 && Ugs[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				ConstantQualityBoundary[i].X = (float)Ugs[i];
				ConstantQualityBoundary[i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs/10 && Uls[i-1]<MaxUls);
			EndPoint = i-1;
		}
		/// <summary>
		/// Draws the same line as GetConstantQualityBoundary but stores it in slot n of
		/// ConstantQualitiesBoundary, in a new array on each call. n must be below
		/// FrmFlowPatternGraph.Quality.Length, and Uls is kept below 0.8·MaxUls.
		/// </summary>
		public void  GetConstantQualitiesBoundary(out int StartPoint, out int EndPoint, double Quality, int n)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			this.ConstantQualitiesBoundary[n] = new PointF[GridNumber];
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				Uls[i] = Math.Pow(10, Math.Log10(MinUls)+i*Ystep);
				Ugs[i] = Uls[i]*(Quality*Rol)/((1-Quality)*Rog);
				if (StartPoint==0 && Ugs[i]>=MinUgs && Uls[i]>=MinUls)
					StartPoint = i;
				this.ConstantQualitiesBoundary[n][i].X = (float)Ugs[i];
				this.ConstantQualitiesBoundary[n][i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs/10 && Uls[i-1]<MaxUls*0.8);
			EndPoint = i-1;
		}
		/// <summary>
		/// Constant mass-flux line along the Ugs grid: Uls = (MassFlux − Ugs·Rog)/Rol, which falls
		/// as Ugs rises. Example with MassFlux 1000, Rog 10 and Rol 1000: Ugs 1 gives Uls 0.99. The
		/// loop stops at Ugs above MaxUgs/10, Uls above 0.6·MaxUls or Uls down to MinUls, and i − 2
		/// drops that last point.
		/// </summary>
		public void  GetConstantMassFluxBoundary(out int StartPoint, out int EndPoint, double MassFlux, int n)
		{
			double[] Ugs = new double[GridNumber];
			double[] Uls = new double[GridNumber];
			this.ConstantMassFluxBoundary[n] = new PointF[GridNumber];
			StartPoint = 0;
			int i=StartPoint;
			do
			{
				Ugs[i] = Math.Pow(10.0, Math.Log10(MinUgs)+i*Xstep);
				Uls[i] = (MassFlux-Ugs[i]*Rog)/Rol;
				// Unlike the other start tests, this one bounds Uls from above.
				if (StartPoint==0 && Ugs[i]>=MinUgs && Uls[i]<=MaxUls)
					StartPoint = i;
				this.ConstantMassFluxBoundary[n][i].X = (float)Ugs[i];
				this.ConstantMassFluxBoundary[n][i].Y = (float)Uls[i];
				i++;
			} while (Ugs[i-1]<MaxUgs/10 && Uls[i-1]<MaxUls*0.6 && Uls[i-1]>MinUls);
			EndPoint = i-2;
		}

		#region Variables and Constants
		/// <summary>
		/// Each array holds GridNumber points with Ugs as X and Uls as Y. A Get method overwrites
		/// only the indices its loop reaches and returns the index range that belongs to its line.
		/// </summary>
		public readonly PointF[] BubblyDispersedbubbleBoundary = new PointF[GridNumber];
		public readonly PointF[] DispersedbubbleChurnBoundary = new PointF[GridNumber];
		public readonly PointF[] IntermitentChurnBoundary = new PointF[GridNumber];
		public readonly PointF[] ChurnAnnularBoundary1 = new PointF[GridNumber];
		public readonly PointF[] ChurnAnnularBoundary2 = new PointF[GridNumber];
		public readonly PointF[] ChurnAnnularBoundary = new PointF[GridNumber];
		public readonly PointF[] BubblySlugBoundary = new PointF[GridNumber];
		public readonly PointF[] ChurnAnnularBoundaryB = new PointF[GridNumber];
		public readonly PointF[] DispersedbubbleBubblyBoundaryB = new PointF[GridNumber];
		public readonly PointF[] DispersedbubbleChurnBoundaryB = new PointF[GridNumber];
		public readonly PointF[] BubblySlugBoundaryB = new PointF[GridNumber];
		public readonly PointF[] SlugChurnBoundaryB = new PointF[GridNumber];
		public readonly PointF[] BubblySlugBoundaryC = new PointF[GridNumber];
		public readonly PointF[] SlugChurnBoundaryC = new PointF[GridNumber];
		public readonly PointF[] SlugAnnularBoundaryC = new PointF[GridNumber];
		public readonly PointF[] ChurnAnnularBoundaryC = new PointF[GridNumber];
		public readonly PointF[] BubblyPlugChurnBoundaryD = new PointF[GridNumber];
		public readonly PointF[] DispersedbubbleChurnBoundaryD = new PointF[GridNumber];
		public readonly PointF[] FromDispersedbubbleBoundaryD = new PointF[GridNumber];
		public readonly PointF[] PlugChurnBoundaryD = new PointF[GridNumber];
		public readonly PointF[] FromAnnularBoundaryD = new PointF[GridNumber];
		public readonly PointF[] BubblySlugBoundaryE = new PointF[GridNumber];
		public readonly PointF[] DispersedbubbleBubblyBoundaryE = new PointF[GridNumber];
		public readonly PointF[] DispersedbubbleChurnBoundaryE = new PointF[GridNumber];
		public readonly PointF[] SlugChurnBoundaryE1 = new PointF[GridNumber];
		public readonly PointF[] SlugChurnBoundaryE2 = new PointF[GridNumber];
		public readonly PointF[] SlugChurnBoundaryE3 = new PointF[GridNumber];
		public readonly PointF[] ChurnAnnularBoundaryE1 = new PointF[GridNumber];
		public readonly PointF[] ChurnAnnularBoundaryE2 = new PointF[GridNumber];
		public readonly PointF[] BubblySlugBoundaryF = new PointF[GridNumber];
		public readonly PointF[] DispersedbubbleBubblyBoundaryF = new PointF[GridNumber];
		public readonly PointF[] DispersedbubbleChurnBoundaryF = new PointF[GridNumber];
		public readonly PointF[] SlugChurnBoundaryF1 = new PointF[GridNumber];
		public readonly PointF[] SlugChurnBoundaryF2 = new PointF[GridNumber];
		public readonly PointF[] ChurnAnnularBoundaryF = new PointF[GridNumber];
		public readonly PointF[] ConstantQualityBoundary = new PointF[GridNumber];
		/// <summary>
		/// Sized from static arrays on FrmFlowPatternGraph at construction; each inner array stays
		/// null until its slot is filled.
		/// </summary>
		public readonly PointF[][] ConstantQualitiesBoundary = new PointF[FrmFlowPatternGraph.Quality.Length][];
		public readonly PointF[][] ConstantMassFluxBoundary = new PointF[FrmFlowPatternGraph.MassFlux.Length][];
		private string Fluid;
		/// <summary>
		/// p is set only by the pressure constructor. It is compared against three pressures in the
		/// E and F dispersed-bubble tables.
		/// </summary>
		private double p;
		private double d;
		private R134aProperty saturatedProperty;
		private AirWater1bar25CProperty referenceProperty;
		/// <summary>
		/// Rol, Rog, Mul and Mug come from the liquid and vapour density and viscosity of the
		/// chosen property object, and St from its surface tension.
		/// </summary>
		private double Rol;
		private double Rog;
		private double Mul;
		private double Mug;
		/// <summary>
		/// Mulref and Stref always come from AirWater1bar25CProperty, whichever fluid is chosen.
		/// </summary>
		private double Mulref;
		private double St;
		private double Stref;
		private int maxIndexOfBubblyDispersedbubbleBoundary=0;
		private double maxUlsOfBubblyDispersedbubbleBoundary=0;
		/// <summary>
		/// Stored as a double but written from an int grid index. It stays 0 until a B or F
		/// dispersed-bubble/churn method runs with its B2 or F2 flag set.
		/// </summary>
		private double dispersedbubbleChurnBoundaryStartPoint=0;
		/// <summary>
		/// Computed at construction from the static window. Changing MinUgs to MaxUls later changes
		/// the loop limits but not the step, so the grid then no longer spans the window exactly.
		/// </summary>
		private double Xstep = (Math.Log10(MaxUgs)-Math.Log10(MinUgs))/1000;
		private double Ystep = (Math.Log10(MaxUls)-Math.Log10(MinUls))/1000;

		/// <summary>
		/// LDratioDefault and plugChurnTransitionConstant are public statics, read at call time by
		/// GetSlugChurnBoundaryB and GetPlugChurnBoundaryD.
		/// </summary>
		public static double LDratioDefault = 100;
		public static double plugChurnTransitionConstant = 1.0;
		private const double g = 9.8065;//9.8065m/s^2
		/// <summary>
		/// Window limits for both velocity grids; the loops stop when a point passes them.
		/// </summary>
		public static double MinUgs = 0.01;
		public static double MaxUgs = 100;
		public static double MinUls = 0.01;
		public static double MaxUls = 10;
		/// <summary>
		/// 1001 points give indices 0 to 1000 for 1000 grid steps; the crossing searches scan j
		/// from 0 to 999.
		/// </summary>
		public const int GridNumber = 1000+1;
		/// <summary>
		/// Chosen by Math.Round(100000·d) in GetSlugChurnBoundaryB.
		/// </summary>
		private const double LDratio110 = 200;
		private const double LDratio201 = 150;
		private const double LDratio288 = 125;
		private const double LDratio426 = 105;
		/// <summary>
		/// criticalVoidFraction0 is used both as a fraction, in Ugs = 0.25·(Uls/0.75 + b), and as
		/// the exponent 0.25 in several property groups.
		/// </summary>
		private const double criticalVoidFraction0 = 0.25;
		private const double criticalVoidFraction1 = 0.52;
		private const double criticalVoidFraction2 = 0.3;
		private const double criticalVoidFraction3 = 0.74;
		private const double criticalDimensionlessUgs = 1;

		#endregion Variables and Constants
	}
}
