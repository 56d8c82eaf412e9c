using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	/// <summary>
	/// Summary description for Data.
	/// </summary>
	public class Data : System.Windows.Forms.Form
	{
		/// <summary>
		/// This caps the total rows over all groups, and one slot must stay free for the end
		/// marker.
		/// </summary>
		private const int dataRow = 1000;
		// number of rows in the datasheet,maximum row number in the cell template
		private const int dataColumn = 12;
		// number of columns in the datasheet ,maximum column number in the cell template
		private const double G = 9.8065;
		// gravitational acceleration (m/s2)

		private R134aProperty R134a;
		private R134aProperty satR134a;
		private R134a6barProperty refR134a;
		private AirWater1bar15CProperty airWater15C;
		private AirWater1bar25CProperty airWater1bar25C;

		protected string fluid;
		//fluid
		protected double diameter;
		// tube diameter (m)
		protected double averageT;
		// tube-inlet fluid temperature (C)
		protected double averageP;
		// tube-inlet fluid pressure (Pa)
		private double liquidDensity;
		// liquid density under condition obtained by averageT and averageP (kg/m3)
		private double gasDensity;
		// vapour/gas density under condition obtained by averageT and averageP (kg/m3)
		private double liquidViscosity;
		// liquid viscosity under condition obtained by averageT and averageP (kg/ms)
		private double gasViscosity;
		// vapour/gas viscosity under condition obtained by averageT and averageP (kg/ms)
		private double surfaceTension;
		// liquid surface tension under condition obtained by averageT and averageP (N/m);
		private double Rels,Regs,Al,Ag,Bl,Bg,fl,fg,DPls,DPgs,fl0,fg0,DPls0,DPgs0;
		
		private double LamdaAirWater;
		private double AitaAirWater;
		private double LamdaR134a;
		private double AitaR134a;

		private double ModifiedCoefficient1X;
		private double ModifiedCoefficient2X;
		private double ModifiedCoefficient3X;
		private double ModifiedCoefficient4X;
		private double ModifiedCoefficient1Y;
		private double ModifiedCoefficient2Y;
		private double ModifiedCoefficient3Y;
		private double ModifiedCoefficient4Y;
		
		private int startNo=0;
		// starting number of the data for analysis 
		private int endOfLastGroupDataNo=0;
		// ending number of the data for analysis
		private string [] originalData=new string [dataRow];
		// temporarily store the data in each line of the data file
		private string [,] data=new string [dataRow,dataColumn];
		// data array : 1st dimension - dataNo,  2nd dimension - parameters
		protected string[] flowPattern=new string [dataRow];
		// flow pattern
		protected double[] massFlowRate=new double [dataRow];
		// massFlowRate ( kg/h )
		protected double[] massFlux=new double [dataRow];
		// mass flux ( kg/m2/s)
		protected double[] heatFlux=new double [dataRow];
		// heat flux ( W/m2 )
		protected double[] quality=new double [dataRow];
		// quality
		protected double[] Ugs=new double [dataRow];
		// superfical gas velocity (m/s)
		protected double[] Uls=new double [dataRow];
		// superfical liquid velocity (m/s)
		protected double[] LockhartMartinelliParameter=new double [dataRow];
		// Lockhart-Martinelli parameter : X=(dp/dz)ls/(dp/dz)gs  where (dp/dz)ls and (dp/dz)gs are axial pressure drops by single-phase liquid and vapour flow.
		protected double[] MartinelliParameter=new double [dataRow];
		// Martinelli parameter : X=(dp/dz)ml/(dp/dz)mg  where (dp/dz)ml and (dp/dz)mg are axial pressure drops by single-phase liquid and vapour flow
		protected double[] GovierAirWaterCoordinateX=new double [dataRow];
		// Govier and Omer's vapour X-coordinate
		protected double[] GovierAirWaterCoordinateY=new double [dataRow];
		// Govier and Omer's liquid Y-coordinate
		protected double[] GovierR134aCoordinateX=new double [dataRow];
		// Govier and Omer's vapour X-coordinate
		protected double[] GovierR134aCoordinateY=new double [dataRow];
		// Govier and Omer's liquid Y-coordinate
		protected double[] BakerAirWaterCoordinateX=new double [dataRow];
		// Baker's vapour X-coordinate
		protected double[] BakerAirWaterCoordinateY=new double [dataRow];
		// Baker's liquid Y-coordinate
		protected double[] BakerR134aCoordinateX=new double [dataRow];
		// Baker's vapour X-coordinate
		protected double[] BakerR134aCoordinateY=new double [dataRow];
		// Baker's liquid Y-coordinate
		protected double[] SchichtAirWaterCoordinateX=new double [dataRow];
		// Schicht's vapour X-coordinate
		protected double[] SchichtAirWaterCoordinateY=new double [dataRow];
		// Schicht's liquid Y-coordinate
		protected double[] SchichtR134aCoordinateX=new double [dataRow];
		// Schicht's vapour X-coordinate
		protected double[] SchichtR134aCoordinateY=new double [dataRow];
		// Schicht's liquid Y-coordinate
		protected double[] homogeneousVelocity=new double [dataRow];
		// homogeneous velocity(m/s)
		protected double[] volumeFlowRatio=new double [dataRow];
		// volume flow rato : beta=Q_g/(Q_l+Q_g)=x*rho_l/(x*rho_l+(1-x)*rho_g)
		protected double[] gasMassFlux=new double [dataRow];
		// gasMassFlux(kg/m2/s)
		protected double[] liquidMassFlux=new double [dataRow];
		// liquidMassFlux(kg/m2/s)
		protected double[] Fr=new double [dataRow];
		// Froude number

		protected double[] Fr_gs=new double [dataRow];
		protected double[] Fr_ls=new double [dataRow];
		protected double[] HewittCoordinateX=new double [dataRow];
		protected double[] HewittCoordinateY=new double [dataRow];
		protected double[] superficialVelocityRatio=new double [dataRow];
		protected double[] gasMassFlowRate=new double [dataRow];
		protected double[] liquidMassFlowRate=new double [dataRow];
		protected double[] Re_gs=new double [dataRow];
		protected double[] Re_ls=new double [dataRow];
		protected double[] We_gs=new double [dataRow];
		protected double[] We_ls=new double [dataRow];
		protected double[] ModifiedUgs1=new double [dataRow];
		protected double[] ModifiedUgs2=new double [dataRow];
		protected double[] ModifiedUgs3=new double [dataRow];
		protected double[] ModifiedUgs4=new double [dataRow];
		protected double[] ModifiedUls1=new double [dataRow];
		protected double[] ModifiedUls2=new double [dataRow];
		protected double[] ModifiedUls3=new double [dataRow];
		protected double[] ModifiedUls4=new double [dataRow];
		protected double[] XWegs=new double [dataRow];
		protected double[] GWels=new double [dataRow];
		protected double[] FrgsRegs=new double [dataRow];
		protected double[] FrlsRels=new double [dataRow];
		protected double[] XX1=new double [dataRow];
		protected double[] YY1=new double [dataRow];
		protected double[] XX2=new double [dataRow];
		protected double[] YY2=new double [dataRow];
		protected double[] XX=new double [dataRow];
		protected double[] YY=new double [dataRow];
		protected double[] BarneaParameter=new double [dataRow];
		protected double[] X=new double [dataRow];
		protected double[] Y=new double [dataRow];

		/// <summary>
		/// A zero roughness makes the roughness term in the Churchill A factor vanish, which gives
		/// smooth-tube friction.
		/// </summary>
		private double Roughness=0.0E-06;// roughness
		protected double firstGroupDiameter=0;// diameter for the first group data
		protected double firstGroupPressure=0;// pressure for the first data data
		protected double secondGroupDiameter=0;// diameter for the second group of data
		protected double secondGroupPressure=0;// pressure for the second group of data
		protected double thirdGroupDiameter=0;// diameter for the third group of data
		protected double thirdGroupPressure=0;// pressure for the third group of data
		protected double fourthGroupDiameter=0;// diameter for the fourth group of data
		protected double fourthGroupPressure=0;// pressure for the fourth group of data
		protected int firstGroupStartNo=0;// starting number of the first group data
		protected int firstGroupEndNo=0;// ending number of the first group data
		protected int secondGroupStartNo=0;// starting number of the second group data
		protected int secondGroupEndNo=0;// ending number of the second group data
		protected int thirdGroupStartNo=0;// starting number of the third group data
		protected int thirdGroupEndNo=0;// ending number of the third group data
		protected int fourthGroupStartNo=0;// starting number of the fourth group data
		protected int fourthGroupEndNo=0;// ending number of the fourth group data
		protected bool singleMapFlag=false;// true - one group data ;false - multi-group data
		protected bool multiMapFlag=false;// true - multi-group data ;false - one group data 
		protected bool firstMapFlag=false; // ture -first and so on
		protected bool secondMapFlag=false;
		protected bool thirdMapFlag=false;
		protected bool fourthMapFlag=false;
		protected PatternBoundary flowPatternBoundary;// calculator to get boundary equations: patterns in low and high mass quality
		protected bool setCoordinateFlag=false;// true - set coordinates for creating map and the following; false - not
		protected FrmSetCoordinate coordinate; // flow pattern map creator
		// read the dialog data from a txt file
		private void GetDataFromTxtFile(string fileName)
		{// fileName : input file name
			StreamReader sReader = null;
			try
			{// open file for reading, also while another program holds it open
				FileStream aFile = new FileStream(fileName,FileMode.Open,FileAccess.Read,FileShare.ReadWrite);
				sReader = new StreamReader(aFile);
		
				string txtLine = null;
				// jump first two lines of the file
				txtLine = sReader.ReadLine();
				txtLine = sReader.ReadLine();
				// set data No parameter to zero    
				int dataNo=0;
				// convert data from file to the arrays
				if (singleMapFlag)// only one flow pattern map just drawn
				{
					// set all data to the initial conditions
					for (int i=0;i<originalData.Length;i++)
					{
						originalData[i] = null;
						massFlux[i] = 0.0;
						heatFlux[i] = 0.0;
						quality[i] = 0.0;
						Ugs[i] = 0.0;
						Uls[i] = 0.0;
						LockhartMartinelliParameter[i] = 0.0;
						flowPattern[i] = null;
					}
				}
						
				if (multiMapFlag & firstMapFlag)// first flow pattern map 
				{
					dataNo=0;
					for (int i=0;i<originalData.Length;i++)
					{
						originalData[i] = null;
						massFlux[i] = 0.0;
						heatFlux[i] = 0.0;
						quality[i] = 0.0;
						Ugs[i] = 0.0;
						Uls[i] = 0.0;
						LockhartMartinelliParameter[i] = 0.0;
						flowPattern[i] = null;
					}
				}
				else if (multiMapFlag)
					dataNo=endOfLastGroupDataNo;

				// Each pass stores the line just read, including the final null at end of file.
				// That null is left in originalData as the end-of-group marker, and
				// GetFluidParametersAndDataNumber walks rows until it reaches it. All groups
				// together, plus that marker, must fit in the 1000 rows.
				do
				{
					originalData[dataNo] = sReader.ReadLine();	
					if (originalData[dataNo]!=null)
					{
						for(int j=0;j<dataColumn;j++)
						{
							// Every line needs at least 12 tab-separated fields. A shorter line
							// throws inside Split indexing, which stops reading and goes on to the
							// caller.
							data[dataNo,j] = originalData[dataNo].Split('\t')[j];
						}
					}
					// dataNo moves past the null row too, so the loop test has to look at
					// dataNo-1.
					dataNo++;
				}
				while (originalData[dataNo-1] != null);		
			}
			catch (FileNotFoundException e)
			{
				Console.WriteLine(e.Message);
				throw;
			}
			catch 
			{
				Console.WriteLine("Cannot open file.");
				throw;
			}
			finally
			{
				// close the file, also when reading failed
				if (sReader != null)
					sReader.Close();
			}
		}
		// calculate each dimension of the fluids for all data.
		private void GetFluidParametersAndDataNumber()
		{
			// variables initial setting
			diameter=0;
			averageT=0;
			averageP=0;
			int dataNo=0;
			int rowCount=0;

			if (multiMapFlag & firstMapFlag)
			{
				dataNo=0;
				startNo=0;
			}
			else if (multiMapFlag)
			{
				// Later groups continue from where the previous group ended.
				dataNo=endOfLastGroupDataNo;
				startNo=endOfLastGroupDataNo;
			}
// read data row by row and to sum-up some dimensions e.g.diameter(m), average fluid temperature (C) and average fluid pressure(Pa)
			while (originalData[dataNo] != null)
			{
				diameter += Double.Parse(data[dataNo,0]);
				averageT += Double.Parse(data[dataNo,1]);
				// Example: 6 bar becomes 600000 Pa.
				averageP += Double.Parse(data[dataNo,2]) * 100000; // convert bar to Pa
				massFlowRate[dataNo] = Double.Parse(data[dataNo,3]);
				massFlux[dataNo] = Double.Parse(data[dataNo,4]);
				heatFlux[dataNo] = Double.Parse(data[dataNo,5]);
				quality[dataNo] = Double.Parse(data[dataNo,7]);
				Ugs[dataNo] = Double.Parse(data[dataNo,8]);
				Uls[dataNo] = Double.Parse(data[dataNo,9]);
				flowPattern[dataNo] = data[dataNo,10];
				dataNo++;
				rowCount++;
			}
			// This is the index of the null marker, so it is an exclusive end here and the start
			// slot for the next group.
			endOfLastGroupDataNo=dataNo;
			// average dimension values
			diameter /= rowCount;	
			averageT /= rowCount;	
			averageP /= rowCount;	
		
			// fluid, from the column after the flow pattern in the group's first row
			fluid = data[startNo,11];
			// Any label other than these two, such as the empty column of a table that Save Data
			// wrote, is handled as R134a.
			if (fluid!="Air-Water" && fluid!="Steam-Water")  fluid = "R134a";

			// get the fluid parameters : density and viscosity etc
			if (fluid == "Air-Water")
			{
				// Air-water properties are loaded only within 0.2 C of 25 C and within 1 Pa of
				// 100000 Pa. Outside that window the property fields keep whatever values they
				// held before.
				if (Math.Abs(averageT-25.0)<0.2&&Math.Abs(averageP-100000)<1.0)
				{
					airWater1bar25C = new AirWater1bar25CProperty();
					liquidDensity = airWater1bar25C.LiquidDensity;
					gasDensity = airWater1bar25C.VapourDensity;
					liquidViscosity = airWater1bar25C.LiquidViscosity;
					gasViscosity = airWater1bar25C.VapourViscosity;
					surfaceTension = airWater1bar25C.SurfaceTension;
					// recalculate superficial velocity and mass flux
					for (int i=startNo;i<endOfLastGroupDataNo;i++)
					{
						// Quality is recomputed from superficial velocities as x =
						// Ugs*rho_g/(Ugs*rho_g+Uls*rho_l). If both velocities are zero this is
						// 0/0.
						quality[i]=Ugs[i]*gasDensity/(Ugs[i]*gasDensity+Uls[i]*liquidDensity);
						massFlux[i]=Ugs[i]*gasDensity+Uls[i]*liquidDensity;
						// Converts kg/m2/s to kg/h over the tube area. For example, G=100 and
						// D=0.01 m give area 7.854e-5 m2 and 100*3600*7.854e-5 = 28.3 kg/h.
						massFlowRate[i]=massFlux[i]*3600*Math.PI*Math.Pow(diameter,2)/4;// kg/h
					}					
				}
			}
			else if (fluid == "Steam-Water")
			{
				// Saturated steam and water at 34.5 bar, or at 69 bar above the middle of the two.
				SteamWater34barProperty steamWater34bar = new SteamWater34barProperty();
				SteamWater69barProperty steamWater69bar = new SteamWater69barProperty();
				bool at69bar = averageP > (steamWater34bar.Pressure+steamWater69bar.Pressure)/2;
				liquidDensity = at69bar ? steamWater69bar.LiquidDensity : steamWater34bar.LiquidDensity;
				gasDensity = at69bar ? steamWater69bar.VapourDensity : steamWater34bar.VapourDensity;
				liquidViscosity = at69bar ? steamWater69bar.LiquidViscosity : steamWater34bar.LiquidViscosity;
				gasViscosity = at69bar ? steamWater69bar.VapourViscosity : steamWater34bar.VapourViscosity;
				surfaceTension = at69bar ? steamWater69bar.SurfaceTension : steamWater34bar.SurfaceTension;
			}
			else
			{
				// The first object is built only to get the saturation temperature at averageP.
				// The second one then gives saturated liquid and vapour properties at that
				// temperature.
				R134a = new R134aProperty(273.15, averageP);
				satR134a = new R134aProperty(R134a.SaturatedTemperature,averageP);
				liquidDensity = satR134a.LiquidDensity;
				gasDensity = satR134a.VapourDensity;
				liquidViscosity = satR134a.SaturatedLiquidViscosity;
				gasViscosity = satR134a.SaturatedVapourViscosity;
				surfaceTension = satR134a.SurfaceTension;
			}

			airWater15C= new AirWater1bar15CProperty();
			refR134a = new R134a6barProperty();

			// Baker's lambda and psi scale this fluid against air-water at 1 bar and 15 C. Both
			// are 1 when the fluid equals the reference.
			LamdaAirWater=Math.Sqrt(gasDensity*liquidDensity/(airWater15C.VapourDensity*airWater15C.LiquidDensity));
			AitaAirWater=(airWater15C.SurfaceTension/surfaceTension)*Math.Pow((liquidViscosity/airWater15C.LiquidViscosity)*Math.Pow(airWater15C.LiquidDensity/liquidDensity,2.0),1.0/3.0);

			// Same scaling, with R134a at 6 bar as the reference.
			LamdaR134a=Math.Sqrt(gasDensity*liquidDensity/(refR134a.VapourDensity*refR134a.LiquidDensity));
			AitaR134a=(refR134a.SurfaceTension/surfaceTension)*Math.Pow((liquidViscosity/refR134a.LiquidViscosity)*Math.Pow(refR134a.LiquidDensity/liquidDensity,2.0),1.0/3.0);

			// modified superficial velocity coefficients 				
			ModifiedCoefficient1X=Math.Sqrt(gasDensity/(G*diameter*(liquidDensity-gasDensity)));
			ModifiedCoefficient1Y=Math.Sqrt(liquidDensity/(G*diameter*(liquidDensity-gasDensity)));
			ModifiedCoefficient2X=Math.Sqrt(gasDensity/Math.Sqrt(G*surfaceTension*(liquidDensity-gasDensity)));
			ModifiedCoefficient2Y=Math.Sqrt(liquidDensity/Math.Sqrt(G*surfaceTension*(liquidDensity-gasDensity)));
			ModifiedCoefficient3X=ModifiedCoefficient2X*Math.Sqrt(surfaceTension/(G*(liquidDensity-gasDensity)))/diameter;
			ModifiedCoefficient3Y=ModifiedCoefficient2Y*Math.Sqrt(surfaceTension/(G*(liquidDensity-gasDensity)))/diameter;
			ModifiedCoefficient4X=Math.Pow(gasDensity/(G*surfaceTension),0.25);
			ModifiedCoefficient4Y=Math.Pow(liquidDensity/(G*surfaceTension),0.25);

			for (int i=startNo;i<endOfLastGroupDataNo;i++)
			{
				// calculate Re_ls,Re_gs,We_ls and We_gs numbers
				Re_ls[i]=(Uls[i]*liquidDensity*diameter)/liquidViscosity;
				Re_gs[i]=(Ugs[i]*gasDensity*diameter)/gasViscosity;
				Rels=Re_ls[i];
				Regs=Re_gs[i];
				// Churchill friction factor. The exponent 0.0833 is 1/12, and the result is the
				// Darcy factor, which tends to 64/Re in laminar flow. A zero superficial velocity
				// gives Re=0 and infinite terms.
				Al=1/(Math.Pow(7/Rels,0.9)+0.27*Roughness/diameter);
				Al=Math.Pow(2.457*Math.Log(Al),16);
				Bl=Math.Pow(37530/Rels,16);
				Ag=1/(Math.Pow(7/Regs,0.9)+0.27*Roughness/diameter);
				Ag=Math.Pow(2.457*Math.Log(Ag),16);
				Bg=Math.Pow(37530/Regs,16);
				fl=Math.Pow(8/Rels,12)+1/Math.Pow(Al+Bl,1.5);
				fl=8*Math.Pow(fl,0.083333333333333);
				fg=Math.Pow(8/Regs,12)+1/Math.Pow(Ag+Bg,1.5);
				fg=8*Math.Pow(fg,0.083333333333333);
				// Single-phase pressure gradient in Pa/m: f*rho*U^2/(2D).
				DPls=0.5*fl*liquidDensity*Uls[i]*Uls[i]/diameter;
				DPgs=0.5*fg*gasDensity*Ugs[i]*Ugs[i]/diameter;
				// Square root of the liquid-to-gas gradient ratio. It is infinite when Ugs is
				// zero.
				LockhartMartinelliParameter[i]=Math.Sqrt(DPls/DPgs);

				// Piecewise friction factor: 64/Re up to Re 1000, then 0.314/Re^0.25 from 2000 to
				// 100000, then 0.186/Re^0.2 above that. Between 1000 and 2000 it interpolates
				// linearly from 0.064 to the Blasius value at 2000 (0.0470). For example, Re=1500
				// gives 0.0555.
				if (Rels<=1000)
					fl0=64/Rels;
				else if (Rels>=2000 && Rels<=100000)
					fl0=0.314/Math.Pow(Rels,0.25);
				else if (Rels>1000 && Rels<2000)
					fl0=0.064+(Rels-1000)*(0.314/Math.Pow(2000,0.25)-0.064)/1000;
				else
					fl0=0.186/Math.Pow(Rels,0.2);

				if (Regs<=1000)
					fg0=64/Regs;
				else if (Regs>=2000 && Regs<=100000)
					fg0=0.314/Math.Pow(Regs,0.25);
				else if (Regs>1000 && Regs<2000)
					fg0=0.064+(Regs-1000)*(0.314/Math.Pow(2000,0.25)-0.064)/1000;
				else
					fg0=0.186/Math.Pow(Regs,0.2);

				DPls0=0.5*fl0*liquidDensity*Uls[i]*Uls[i]/diameter;
				DPgs0=0.5*fg0*gasDensity*Ugs[i]*Ugs[i]/diameter;
				MartinelliParameter[i]=Math.Sqrt(DPls0/DPgs0);

				// Govier and Omer coordinates scale the velocities by density and surface tension
				// relative to the reference fluid.
				GovierAirWaterCoordinateX[i]=Ugs[i]*Math.Pow(gasDensity/airWater15C.VapourDensity,1.0/3.0)
					*Math.Pow(liquidDensity*airWater15C.SurfaceTension/(airWater15C.LiquidDensity*surfaceTension),0.25);
				GovierAirWaterCoordinateY[i]=Uls[i]*Math.Pow(liquidDensity*airWater15C.SurfaceTension/(airWater15C.LiquidDensity*surfaceTension),0.25);
				GovierR134aCoordinateX[i]=Ugs[i]*Math.Pow(gasDensity/refR134a.VapourDensity,1.0/3.0)
					*Math.Pow(liquidDensity*refR134a.SurfaceTension/(refR134a.LiquidDensity*surfaceTension),0.25);
				GovierR134aCoordinateY[i]=Uls[i]*Math.Pow(liquidDensity*refR134a.SurfaceTension/(refR134a.LiquidDensity*surfaceTension),0.25);
				
				homogeneousVelocity[i]=Ugs[i]+Uls[i];
				// Example: x=0.5, rho_l=1200, rho_g=30 give 600/(600+15) = 0.976.
				volumeFlowRatio[i]=quality[i]*liquidDensity/(quality[i]*liquidDensity+(1-quality[i])*gasDensity);
				gasMassFlux[i]=Ugs[i]*gasDensity;
				liquidMassFlux[i]=Uls[i]*liquidDensity;
				// Mixture Froude number built from the homogeneous velocity.
				Fr[i]=(Ugs[i]+Uls[i])/Math.Sqrt(G*diameter);
				// Momentum fluxes rho*U^2 in kg/m/s2.
				HewittCoordinateX[i]=Ugs[i]*Ugs[i]*gasDensity;
				HewittCoordinateY[i]=Uls[i]*Uls[i]*liquidDensity;
				// A zero Uls gives an infinite ratio.
				superficialVelocityRatio[i]=Ugs[i]/Uls[i];
				// massFlowRate is in kg/h, so dividing by 3600 gives kg/s.
				gasMassFlowRate[i]=quality[i]*massFlowRate[i]/3600;// in kg/s
				liquidMassFlowRate[i]=(1-quality[i])*massFlowRate[i]/3600;//in kg/s
				BakerAirWaterCoordinateX[i]=gasMassFlux[i]/LamdaAirWater;
				BakerAirWaterCoordinateY[i]=liquidMassFlux[i]*AitaAirWater;
				BakerR134aCoordinateX[i]=gasMassFlux[i]/LamdaR134a;
				BakerR134aCoordinateY[i]=liquidMassFlux[i]*AitaR134a;
				// Divides by gas mass flux, so a zero Ugs row gives an infinite or NaN coordinate.
				SchichtAirWaterCoordinateX[i]=(liquidMassFlux[i]/gasMassFlux[i])*LamdaAirWater*AitaAirWater;
				SchichtAirWaterCoordinateY[i]=gasMassFlux[i]/LamdaAirWater;
				SchichtR134aCoordinateX[i]=(liquidMassFlux[i]/gasMassFlux[i])*LamdaR134a*AitaR134a;
				SchichtR134aCoordinateY[i]=gasMassFlux[i]/LamdaR134a;
				// Uses the Churchill gas gradient DPgs, not the piecewise DPgs0.
				BarneaParameter[i]=G*(liquidDensity-gasDensity)/DPgs;
				We_ls[i]=liquidDensity*Uls[i]*Uls[i]*diameter/surfaceTension;
				We_gs[i]=gasDensity*Ugs[i]*Ugs[i]*diameter/surfaceTension;

				// modified superficial velocity 
				// Re & We number for getting transition line between unsteady and dispersed bubbles				
				ModifiedUgs1[i]=Ugs[i]*ModifiedCoefficient1X;
				ModifiedUls1[i]=Uls[i]*ModifiedCoefficient1Y;
				ModifiedUgs2[i]=Ugs[i]*ModifiedCoefficient2X;
				ModifiedUls2[i]=Uls[i]*ModifiedCoefficient2Y;
				ModifiedUgs3[i]=Ugs[i]*ModifiedCoefficient3X;
				ModifiedUls3[i]=Uls[i]*ModifiedCoefficient3Y;
				ModifiedUgs4[i]=Ugs[i]*ModifiedCoefficient4X;
				ModifiedUls4[i]=Uls[i]*ModifiedCoefficient4Y;
				// Martinelli parameter and We_gs number for getting transition line between stratified and slug 
				// Fr_gs Re_gs, Fr_ls and Re_ls numbers for getting transition line for unsteady to annular
				XWegs[i]=MartinelliParameter[i]*We_gs[i];
				GWels[i]=massFlux[i]*We_ls[i];
				Fr_gs[i]=Ugs[i]/Math.Sqrt(G*diameter);
				Fr_ls[i]=Uls[i]/Math.Sqrt(G*diameter);
				FrgsRegs[i]=Fr_gs[i]*Re_gs[i];
				FrlsRels[i]=Fr_ls[i]*Re_ls[i];
				// for Stratified-dispersed bubble flow pattern boundary
				XX1[i]=We_gs[i];
				YY1[i]=We_ls[i];
				XX2[i]=Re_gs[i];
				YY2[i]=Re_ls[i];
				// Product of Weber and Reynolds numbers for each phase.
				XX[i]=XX1[i]*XX2[i];
				YY[i]=YY1[i]*YY2[i];
			}
			
			// Each flagged group records its diameter, pressure and row range so its map can be
			// drawn later.
			if (multiMapFlag & firstMapFlag)// first flow pattern map to be drawn
			{
				firstGroupDiameter = diameter;
				firstGroupPressure = averageP;
				firstGroupStartNo = startNo;
				firstGroupEndNo = endOfLastGroupDataNo;
			}
			if (multiMapFlag & secondMapFlag)// second group data to be drawn
			{
				secondGroupDiameter = diameter;
				secondGroupPressure = averageP;
				secondGroupStartNo = startNo;
				secondGroupEndNo = endOfLastGroupDataNo;
			}
			if (multiMapFlag & thirdMapFlag)// third group data to be drawn
			{
				thirdGroupDiameter = diameter;
				thirdGroupPressure = averageP;
				thirdGroupStartNo = startNo;
				thirdGroupEndNo = endOfLastGroupDataNo;
			}
			if (multiMapFlag & fourthMapFlag)// fourth group data to be drawn
			{
				fourthGroupDiameter = diameter;
				fourthGroupPressure = averageP;
				fourthGroupStartNo = startNo;
				fourthGroupEndNo = endOfLastGroupDataNo;
			}
		}
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 273);
			this.Name = "Data";
		}

		// open source data file and obtain parameters needed
		protected void sourceData(string fileName)
		{
			// get source data for tube diameter, average temperature, average pressure, etc. by the file name selected
			GetDataFromTxtFile(fileName); // read data from text file in lie by line

			// This must run after the file is read, because it relies on the null row that reading
			// leaves behind.
			GetFluidParametersAndDataNumber(); // analyze data to get parameters we need, such as fluid, diameter of the tube, average temperature etc.

			// create the flow pattern boundary calculator for the fluid
			if (fluid=="Air-Water"&&Math.Abs(averageT-25)<0.2& Math.Abs(averageP-100000)<1)
				flowPatternBoundary = new PatternBoundary(diameter,"AirWater1bar25C");

			if (fluid=="R134a")					
				flowPatternBoundary = new PatternBoundary(averageP,diameter);
		}
	}
}
