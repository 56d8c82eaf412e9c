/*
 * Draws the axes, tick marks, tick labels, axis symbols, units and title of a flow-pattern map
 * onto the window's client area, and chooses which computed quantities become the plotted X and Y.
 * BuildCoordinate runs the chain in a fixed order. Settings are copied from the FrmSetCoordinate
 * form, and the two axis titles select X and Y from fields of Data. Fonts, margin and pixel sizes
 * are then computed from ClientSize and the origin and axis ends are placed, before the axes and
 * finally the titles are drawn. Every step shares one Graphics in coordinateSystem and the
 * settings fields, so each relies on those before it. SetCoordinateValue must have run at least
 * once first, since only it creates the form the settings are read from.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis // namespace begin
{

	/// <summary>
	/// Coordinate provides methods to draw a coordinate system on visualized main window
	/// </summary>
	public class Coordinate: Data
	{	
	    /// <summary>
		/// coordinateSystem is the graphics surface the coordinate system is drawn on
		/// </summary>

	    protected Graphics coordinateSystem;   
	
	    /// <summary>
		/// coordinateValueSetFlag indicates whether the parameter of the coordinate has been set or not.
		/// </summary>
	private bool coordinateValueSetFlag = false;  
	    /// <summary>
		/// coordinateValue associates with form setCoordinate
		/// </summary>
	    protected FrmSetCoordinate coordinateValue;
	    /// <summary>
		/// greatFont describes what font to be used to displace symbols
		/// </summary>
	    private int greatFontSize;
		/// <summary>
		/// Point sizes for the Times New Roman and Symbol fonts, all assigned in
		/// InitialSetandCalculation: 20, 14, 12, 9, 8 and 6 from great down to micro. No Symbol
		/// font is made at the great or micro size.
		/// </summary>
		private int bigFontSize;
		private int middleFontSize;
		private int smallFontSize;
		private int tinyFontSize;
		private int microFontSize;
	    /// <summary>
	    /// Within this class greatFont draws nothing but the tall parentheses around the hand-built
	    /// fractions in the axis symbols, so that one bracket spans both the numerator row and the
	    /// denominator row.
	    /// </summary>
	    protected Font greatFont;
	
	    /// <summary>
		/// bigFont describes what font to be used to displace symbols
		/// </summary>
	    protected Font bigFont;
	
	    /// <summary>
		/// middleFont describes what font to be used to displace symbols
		/// </summary>
	    protected Font middleFont;
	
	    /// <summary>
		/// smallFont describes what font to be used to displace symbols
		/// </summary>
	    protected Font smallFont;
	
	    /// <summary>
		/// tinyFont describes what font to be used to displace symbols
		/// </summary>
	    protected Font tinyFont;
	    /// <summary>
		/// microFont describes what font to be used to displace symbols
		/// </summary>
	    protected Font microFont;
	 
	    /// <summary>
		/// bigSymbolFont describes what font to be used to displace symbols
		/// </summary>
	    protected Font bigSymbolFont;
	
	    /// <summary>
		/// middleSymbolFont describes what font to be used to displace symbols
		/// </summary>
	    protected Font middleSymbolFont;
	
	    /// <summary>
		/// smallSymbolFont describes what font to be used to displace symbols
		/// </summary>
	    protected Font smallSymbolFont;
	
	    /// <summary>
		/// tinySymbolFont describes what font to be used to displace symbols
		/// </summary>
	    protected Font tinySymbolFont;
	
	    /// <summary>
		/// mapMargin describes the margin where the map drawn starts
		/// </summary>
	    private int mapMargin;                  
	    /// <summary>
		/// origin describes the point where the original coordinate applied
		/// </summary>
	    protected Point origin;
	    /// <summary>
		/// endPointofXaxis describes the end point coordinate of X axis
		/// </summary>
	    private Point endPointofXaxis;
	    /// <summary>
		/// endPointofYaxis describes the end point coordinate of Y axis
		/// </summary>
	    private Point endPointofYaxis;
	    /// <summary>
		/// XaxisLength describes the API Screen Pixels or Metric Pixels along the X axis
		/// </summary>
	    private Size XaxisLength;
	    /// <summary>
		/// YaxisLength describes the API Screen Pixels or Metric Pixels along the Y axis
		/// </summary>
	    private Size YaxisLength;
	
	    /// <summary>
		/// titleFormat describes the title format: left align, right alinn or center align
		/// </summary>
	    private StringFormat titleFormat;

	    /// <summary>
		/// XaxisUnitLength describes how long the unit length is along the X axis
		/// </summary>
	    protected double XaxisUnitLength;
	    /// <summary>
		/// YaxisUnitLength describes how long the unit length is along the Y axis
		/// </summary>
	    protected double YaxisUnitLength;
	
	    /// <summary>
		/// Xmin describes the minimum X Coordinate System
		/// </summary>
	    protected double Xmin;
	    /// <summary>
		/// Ymin describes the minimum Y Coordinate System
		/// </summary>
	    protected double Ymin;
	    /// <summary>
		/// Xmax describes the maximum X Coordinate System
		/// </summary>
	    protected double Xmax;
	    /// <summary>
		/// Ymax describes the maximum Y Coordinate System
		/// </summary>
	    protected double Ymax;

	    /// <summary>
		/// XaxisTitle describes the title of the X Axis
		/// </summary>
	    protected string XaxisTitle;
	
	    /// <summary>
		/// YaxisTitle describes the title of the Y Axis
		/// </summary>
	    protected string YaxisTitle;
	    /// <summary>
		/// XaxisUnit describes the unit of the X Axis
		/// </summary>
	    protected string XaxisUnit;
	    /// <summary>
		/// YaxisUnit describes the unit of the Y Axis
		/// </summary>
	    protected string YaxisUnit;
	
	    /// <summary>
		/// XaxisScale describes the scale of the X Axis: linear or logarithm
		/// </summary>
	    protected string XaxisScale;
	
	    /// <summary>
		/// YaxisScale describes the scale of the Y Axis: linear or logarithm
		/// </summary>
	    protected string YaxisScale;

	    /// <summary>
		/// XaxisDivisionNo describes the X Axis Number
		/// </summary>
	    protected double XaxisDivisionNo;
	    /// <summary>
		/// YaxisDivisionNo describes the Y Axis Number
		/// </summary>
	    protected double YaxisDivisionNo;

	    protected string sourceFile;
	
        protected string sourceFile1of4;
        protected string sourceFile2of4;
        protected string sourceFile3of4;
        protected string sourceFile4of4;
        
	    protected string savedFile;
	
	    /// <summary>
		/// SetCoordinateValue function to show form setCoordinate, which is used to input the coordinate parameter
		/// </summary>
	    public void SetCoordinateValue()
	    {
		    // Only the assignment depends on the flag: the form is created on the first call, and
		    // each later call shows that same instance again, so values typed earlier are still in
		    // it. Show and the flag update run on every call.
		    if(coordinateValueSetFlag == false)
			    coordinateValue = new FrmSetCoordinate();
			// Show is modeless and returns at once; the entered values are read later, whenever
			// BuildCoordinate runs.
			coordinateValue.Show();
			coordinateValueSetFlag = true;
	    }

	    /// <summary>
		/// ObtainCoordinateValue function will take out the coordinate parameter from form setCoordinate
		/// </summary>
	    private void ObtainCoordinateValue()
	    {
		    //Obtain coordinate parameter
		    Xmin = coordinateValue.Xmin;
		    // Each BuildCoordinate pass reads these again, so edits made in the form take effect
		    // at the next redraw. The form must already exist, because BuildCoordinate reaches
		    // this method before any other step.
		    Ymin = coordinateValue.Ymin;
		    Xmax = coordinateValue.Xmax; 
		    Ymax = coordinateValue.Ymax;
		    // Any scale text other than exactly "Linear" is treated as logarithmic by
		    // CoordinateAxis.
		    XaxisScale = coordinateValue.XaxisScale;
		    YaxisScale = coordinateValue.YaxisScale;
		    XaxisTitle = coordinateValue.XaxisTitle;
		    YaxisTitle = coordinateValue.YaxisTitle;
		    XaxisUnit = coordinateValue.XaxisUnit;
		    YaxisUnit = coordinateValue.YaxisUnit;
		    // Division counts are kept as doubles: InitialSetandCalculation divides the axis pixel
		    // length by them, and CoordinateAxis truncates them to int to count the major ticks.
		    XaxisDivisionNo = coordinateValue.XaxisDivisionNo;
		    YaxisDivisionNo = coordinateValue.YaxisDivisionNo;
	    }

	    /// <summary>
		/// GetCoordinateVariable uses string descriptions to obtain physics variables
		/// </summary>
	    private void GetCoordinateVariable()
	    {		
		    // A title must match a case exactly, spaces and capitals included; a title that
		    // matches none, null included, plots gas superficial velocity. The same strings select
		    // the drawn symbol in XCoordinateSymbol. A new quantity therefore needs a case here to
		    // be plotted, and a case there to get a symbol instead of its raw title text.
		    switch(XaxisTitle)
		    {
			    case "Gas Superficial Velocity": X = Ugs;break;
			    case "Liquid Superficial Velocity": X = Uls;break;
			    case "Quality": X = quality;break;
			    case "Mass Flow Flux": X = massFlux;break;

			    // The two Lockhart-Martinelli titles differ only in the friction-coefficient
			    // equation they name, and each reads its own field.
			    case "Lockhart-Martinelli Parameter (Churchill's equation for friction coefficient)": X = LockhartMartinelliParameter;break;
			    case "Lockhart-Martinelli Parameter (Blasius's equation for friction coefficient)": X = MartinelliParameter;break;

			    // The Govier and Omer, Baker and Schicht coordinates each come in an air-water and
			    // an R134a reference-fluid variant, and each variant reads a separate field.
			    case "Govier and Omer's Coordinate X (Reference Fluid: 15.5C Air-Water)": X = GovierAirWaterCoordinateX;break;
			    case "Govier and Omer's Coordinate X (Reference Fluid: 6bar R134a)": X = GovierR134aCoordinateX;break;

			    case "Baker's Coordinate X (Reference Fluid: 15.5C Air-Water)": X = BakerAirWaterCoordinateX;break;
			    case "Baker's Coordinate X (Reference Fluid: 6bar R134a)": X = BakerR134aCoordinateX;break;

			    case "Homogeneous Velocity": X = homogeneousVelocity;break;
			    case "Gas Mass Flow Flux": X = gasMassFlux;break;

			    case "Froude Number": X = Fr;break;
			    case "Hewitt's Coordinate X": X = HewittCoordinateX;break;

			    case "Superficial Velocity Ratio": X = superficialVelocityRatio;break;
			    case "Gas Mass Flow Rate": X = gasMassFlowRate;break;

			    case "Schicht's Coordinate X (Reference Fluid: 15.5C Air-Water)": X = SchichtAirWaterCoordinateX;break;
			    case "Schicht's Coordinate X (Reference Fluid: 6bar R134a)": X = SchichtR134aCoordinateX;break;

			    case "Re Number Based on Ugs": X = Re_gs;break;
			    case "We Number Based on Ugs": X = We_gs;break;

			    case "Modified Gas Superficial Velocity 1": X = ModifiedUgs1;break;
			    case "Modified Gas Superficial Velocity 2": X = ModifiedUgs2;break;
			    case "Modified Gas Superficial Velocity 3": X = ModifiedUgs3;break;
			    case "Modified Gas Superficial Velocity 4": X = ModifiedUgs4;break;

			    case "XWegs": X = XWegs;break;
			    case "Frgs.Regs": X = FrgsRegs;break;
			    case "XX": X = XX;break;

			    default: X = Ugs;break;
		    }
		    // Y is chosen the same way from YaxisTitle, but its default is Uls, so an unknown Y
		    // title plots liquid superficial velocity against whatever X is.
		    switch(YaxisTitle)
		    {
			    case "Gas Superficial Velocity": Y = Ugs;break;
			    case "Liquid Superficial Velocity": Y = Uls;break;
			    case "Quality": Y = quality;break;
			    case "Mass Flow Flux": Y = massFlux;break;
	
			    case "Lockhart-Martinelli Parameter (Churchill's equation for friction coefficient)": Y = LockhartMartinelliParameter;break;
			    case "Lockhart-Martinelli Parameter (Blasius's equation for friction coefficient)": Y = MartinelliParameter;break;

			    case "Govier and Omer's Coordinate Y (Reference Fluid: 15.5C Air-Water)": Y = GovierAirWaterCoordinateY;break;
			    case "Govier and Omer's Coordinate Y (Reference Fluid: 6bar R134a)": Y = GovierR134aCoordinateY;break;

			    case "Baker's Coordinate Y (Reference Fluid: 15.5C Air-Water)": Y = BakerAirWaterCoordinateY;break;
			    case "Baker's Coordinate Y (Reference Fluid: 6bar R134a)": Y = BakerR134aCoordinateY;break;

			    // Some quantities exist on one axis only. Volume flow ratio, liquid mass flux,
			    // liquid mass flow rate and the Barnea parameter can only be Y, while homogeneous
			    // velocity, gas mass flux and the Froude number can only be X. Choosing one of
			    // them for the other axis falls through to that axis's default.
			    case "Volume Flow Ratio": Y = volumeFlowRatio;break;
			    case "Liquid Mass Flow Flux": Y = liquidMassFlux;break;

			    case "Hewitt's Coordinate Y": Y = HewittCoordinateY;break;
			    case "Liquid Mass Flow Rate": Y = liquidMassFlowRate;break;

			    case "Schicht's Coordinate Y (Reference Fluid: 15.5C Air-Water)": Y = SchichtAirWaterCoordinateY;break;
			    case "Schicht's Coordinate Y (Reference Fluid: 6bar R134a)": Y = SchichtR134aCoordinateY;break;

			    case "Re Number Based on Uls": Y = Re_ls;break;
			    case "We Number Based on Uls": Y = We_ls;break;

			    case "Barnea Parameter": Y = BarneaParameter;break;

			    case "Modified Liquid Superficial Velocity 1": Y = ModifiedUls1;break;
			    case "Modified Liquid Superficial Velocity 2": Y = ModifiedUls2;break;
			    case "Modified Liquid Superficial Velocity 3": Y = ModifiedUls3;break;
			    case "Modified Liquid Superficial Velocity 4": Y = ModifiedUls4;break;

			    case "GWels": Y = GWels;break;
			    // "Wels" reads the same field as "We Number Based on Uls"; the two titles differ
			    // only in how YCoordinateSymbol positions and sizes the symbol.
			    case "Wels": Y = We_ls;break;
			    case "YY": Y = YY;break;

			    default: Y = Uls;break;
		    }
	    }

	    /// <summary>
		/// InitialSetandCalculation makes the fonts and fits the axes to the window
		/// </summary>
	    private void InitialSetandCalculation()
	    {
		    // The surface of the previous drawing is released first.
		    if (coordinateSystem != null)
			    coordinateSystem.Dispose();
		    // A new surface is taken on every build, so later drawing targets the window as it is
		    // now, with its present size.
		    coordinateSystem = CreateGraphics();

		    // Font(string, float) measures these sizes in points, not pixels, so glyph heights
		    // follow the display resolution while every DrawString offset in this class is a fixed
		    // number of pixels.
		    greatFontSize = 20;
		    bigFontSize = 14;
		    middleFontSize = 12;
		    smallFontSize = 9;
		    tinyFontSize = 8;
		    microFontSize = 6;
		    greatFont = new Font("Times New Roman", greatFontSize);
		    bigFont = new Font("Times New Roman", bigFontSize);
		    middleFont = new Font("Times New Roman", middleFontSize);
		    smallFont = new Font("Times New Roman", smallFontSize);
		    tinyFont = new Font("Times New Roman", tinyFontSize);
		    microFont = new Font("Times New Roman", microFontSize);
		    // The "Symbol" family draws "r", "s" and "m" as the Greek rho, sigma and mu.
		    bigSymbolFont = new Font("Symbol", bigFontSize);
		    middleSymbolFont = new Font("Symbol", middleFontSize);
		    smallSymbolFont = new Font("Symbol", smallFontSize);
		    tinySymbolFont = new Font("Symbol", tinyFontSize);

		    // CoordinateTitle draws up to 110 px left of the Y axis and beyond the end of the X
		    // axis, 90 px below the X axis and 70 px above the top, so one margin of 120 px
		    // leaves room on every side.
		    mapMargin = 120;
		    // The axes fill the client area minus the margin on both sides. For an 800 x 600
		    // client area the X axis is 800 - 240 = 560 px and the Y axis 600 - 240 = 360 px; a
		    // client area under 240 px in either direction gives a negative length.
		    XaxisLength = new Size(ClientSize.Width - 2*mapMargin, 0);
		    YaxisLength = new Size(0, ClientSize.Height - 2*mapMargin);

		    // One division, or one decade on a logarithmic axis, is this many pixels long.
		    XaxisUnitLength = XaxisLength.Width / XaxisDivisionNo;
		    // An int pixel length divided by a double keeps its fraction: 560 / 7 = 80 px and 360
		    // / 7 = 51.43 px. A division count of 0 gives infinity rather than an exception.
		    YaxisUnitLength = YaxisLength.Height / YaxisDivisionNo;
	    }

	    /// <summary>
		/// OriginPoint puts the origin at the lower-left corner of the axes
		/// </summary>
	    private void OriginPoint()
	    {
		    // Screen Y grows downward, so the origin sits mapMargin above the bottom edge and the
		    // Y axis end is found by subtracting. With the 800 x 600 example the origin is (120,
		    // 480), the X axis end (680, 480) and the Y axis end (120, 120). Both margin and
		    // lengths must already be set by InitialSetandCalculation.
		    origin = new Point(mapMargin, ClientSize.Height - mapMargin);
		    endPointofXaxis = new Point(origin.X + XaxisLength.Width, origin.Y);
		    endPointofYaxis = new Point(origin.X, origin.Y - YaxisLength.Height);
        }

	    /// <summary>
		/// CoordinateAxis function will draw the framework of the coordinate system.
		/// </summary>
	    private void CoordinateAxis()
	    {
		    // Tick lengths in pixels: 8 for the major tick at each division, 6 for the
		    // mid-division minor tick and 2 for every other minor tick.
		    Pen axisPen = new Pen(Color.Black, 1.0f);
		    int scaleMargin = 8;
		    int firstScaleMargin = 6;
		    int microScaleMargin = 2;
	
		    int i;
		    int j;
		    int k;
		    int l;
	
		    // Truncation decides how many major ticks are drawn, while the unit length was
		    // computed from the unrounded count. With 4.5 divisions on a 560 px axis, ticks fall
		    // every 124.4 px at indices 0 to 4, and the last 62 px of axis carries no tick.
		    int intXaxisDivisionNo = (int)XaxisDivisionNo;
		    int intYaxisDivisionNo = (int)YaxisDivisionNo;

		    // N divisions need N + 1 major ticks, from index 0 at the origin to index N at the
		    // axis end. The first two arrays hold the X tick ends on and below the axis, the other
		    // two the Y tick ends on and left of it.
		    PointF[] standardPositivePoint = new PointF[intXaxisDivisionNo + 1];
		    PointF[] standardPositivePoint2 = new PointF[intXaxisDivisionNo + 1];
		    PointF[] standardPositivePoint3 = new PointF[intYaxisDivisionNo + 1];
		    PointF[] standardPositivePoint4 = new PointF[intYaxisDivisionNo + 1];

		    // These minor-tick buffers are reused for every division; only indices 1 to 9 are ever
		    // written, and index 0 keeps its default value.
		    PointF[] microPositivePoint = new PointF[10];
		    PointF[] microPositivePoint2 = new PointF[10];
		    PointF[] microPositivePoint3 = new PointF[10];
		    PointF[] microPositivePoint4 = new PointF[10];

		    double[] XaxisScaleValue = new double[intXaxisDivisionNo + 1];
		    double[] YaxisScaleValue = new double[intYaxisDivisionNo + 1];
		    string stringOfXvariable;
		    string stringOfYvariable;

		    //define alignment
		    StringFormat v_right_aligned_format = new StringFormat();
		    // Far alignment puts the end of each Y label at the given x, so labels finish just
		    // left of the Y axis; the Center format centres each X label under its tick.
		    v_right_aligned_format.Alignment = StringAlignment.Far;

		    StringFormat v_center_aligned_format = new StringFormat();
		    v_center_aligned_format.Alignment = StringAlignment.Center;

		    // draw the X and Y axis
		    
		    coordinateSystem.DrawLine(axisPen, origin, endPointofXaxis);
		    coordinateSystem.DrawLine(axisPen, origin, endPointofYaxis);

		    //draw the scales along the X axis
		    for(i = 0; i <= intXaxisDivisionNo; i ++)
		    {
			    // Major X tick i lies i unit lengths right of the origin and runs 8 px down from
			    // the axis line.
			    standardPositivePoint[i].X = (float)(origin.X + i*XaxisUnitLength);
			    standardPositivePoint[i].Y = (float)(origin.Y);

			    standardPositivePoint2[i].X = (float)(origin.X + i*XaxisUnitLength);
			    standardPositivePoint2[i].Y = (float)(origin.Y + scaleMargin);

			    coordinateSystem.DrawLine(axisPen,standardPositivePoint[i],standardPositivePoint2[i]); 

			    // On a linear axis the labels split Xmin to Xmax evenly: Xmin 0, Xmax 10 and 5
			    // divisions give 0, 2, 4, 6, 8 and 10.
			    if(XaxisScale == "Linear")
	            {
		            XaxisScaleValue[i] = Xmin + i * (Xmax-Xmin)/XaxisDivisionNo ;
	            }
		        else
	            {
				    // On a logarithmic axis each division is one decade starting at Xmin, so Xmin
				    // 0.01 with 4 divisions gives 0.01, 0.1, 1, 10 and 100. Xmax does not enter
				    // these values and only takes part in the label-format test below. An Xmin of
				    // 0 makes every value 0.
				    XaxisScaleValue[i] = Xmin * Math.Pow(10,i);
	            }

				// Plain tick labels are used on a linear axis, and on a logarithmic one when both
				// axes lie within 0.0001 to 1000000; otherwise each decade label is written as
				// "1.0E" plus its base-10 exponent. The same test is used for the Y labels, so
				// both logarithmic axes always switch format together.
				if(XaxisScale == "Linear" || (Xmin >= 0.0001 && Xmax <= 1000000 && Ymin >= 0.0001 && Ymax <= 1000000))
					stringOfXvariable = XaxisScaleValue[i].ToString();
				else
					stringOfXvariable = "1.0E" + Math.Log10(XaxisScaleValue[i]).ToString();
				    

		        // The label is centred on its tick with its top 10 px below the axis, 2 px past
		        // the end of the 8 px major tick.
		        coordinateSystem.DrawString(stringOfXvariable, smallFont, Brushes.Black, standardPositivePoint[i].X, standardPositivePoint[i].Y + 10, v_center_aligned_format);
			    
			    // Minor ticks are drawn only inside a division, so none follow the last major
			    // tick.
			    if(i < intXaxisDivisionNo)
	            {
		            for(j = 1; j < 10; j ++)
		            {
			            if(XaxisScale == "Linear")
			            {
				            // Linear minor ticks split the division into tenths, and j = 5 marks
				            // the half-way point with the longer 6 px tick.
				            microPositivePoint[j].X = (float)(standardPositivePoint[i].X + j * XaxisUnitLength/10);
				            if (j!=5)
					            microPositivePoint2[j].Y = (float)(origin.Y + microScaleMargin);
				            else
					            microPositivePoint2[j].Y = (float)(origin.Y + firstScaleMargin);
			            }
                        else
			            {
				            // Logarithmic minor ticks sit at log10(j + 1) of a decade, marking 2
				            // to 10 times the decade start. With an 80 px decade, j = 1 lands 24.1
				            // px in and j = 4 (five times) 55.9 px in with the 6 px tick. j = 9
				            // reaches 80 px, on top of the next major tick.
				            microPositivePoint[j].X = (float)(standardPositivePoint[i].X + XaxisUnitLength * Math.Log10(j+1)) ;
				            if (j!=4)
					            microPositivePoint2[j].Y = (float)(origin.Y + microScaleMargin);
				            else
					            microPositivePoint2[j].Y = (float)(origin.Y + firstScaleMargin);
			            }

			             // Each minor tick starts on the axis line and is vertical, so both of its
			             // ends share one x.
			             microPositivePoint[j].Y = (float)(origin.Y);
			             microPositivePoint2[j].X = microPositivePoint[j].X;
			             
                         coordinateSystem.DrawLine(axisPen, microPositivePoint[j], microPositivePoint2[j]); 
		            }
	            }

		    }

		    // draw the scales along the Y axis

		    for(k = 0; k <= intYaxisDivisionNo; k ++)
		    {
			    // Y ticks start on the axis and run 8 px to the left, away from the plot area.
			    standardPositivePoint3[k].X = (float)(origin.X);
			    // Subtracting moves each tick up the screen as k grows.
			    standardPositivePoint3[k].Y = (float)(origin.Y - k*YaxisUnitLength);

			    standardPositivePoint4[k].X = (float)(origin.X - scaleMargin);
			    standardPositivePoint4[k].Y = (float)(origin.Y - k*YaxisUnitLength);
			    coordinateSystem.DrawLine(axisPen,standardPositivePoint3[k],standardPositivePoint4[k]); 

			    if(YaxisScale == "Linear")
	            {
		            // Y values follow the same evenly spaced and one-decade-per-division rules as
		            // the X values.
		            YaxisScaleValue[k] = Ymin + k * (Ymax-Ymin)/YaxisDivisionNo ;
	            }
		        else
	            {
				    YaxisScaleValue[k] = Ymin * Math.Pow(10,k);
	            }

				if(YaxisScale == "Linear" || (Xmin >= 0.0001 && Xmax <= 1000000 && Ymin >= 0.0001 && Ymax <= 1000000))
					stringOfYvariable = YaxisScaleValue[k].ToString();
				else
					stringOfYvariable = "1.0E" + Math.Log10(YaxisScaleValue[k]).ToString();
				// The label is right-aligned to 7 px left of the axis and its top is raised 8 px
				// above the tick line.
				coordinateSystem.DrawString(stringOfYvariable, smallFont, Brushes.Black, standardPositivePoint3[k].X -7 , standardPositivePoint3[k].Y-8, v_right_aligned_format);
			    
			    // As on the X axis, no minor ticks are drawn above the last major tick.
			    if(k < intYaxisDivisionNo)
	            {
		            for (l = 1; l < 10; l ++) 
		            {
			            microPositivePoint3[l].X = (float)(origin.X);
			            if(YaxisScale == "Linear")
			            {

				            microPositivePoint3[l].Y = (float)(standardPositivePoint3[k].Y - l * YaxisUnitLength/10);
				            if (l!=5)
					            microPositivePoint4[l].X = (float)(origin.X - microScaleMargin);
				            else
					            microPositivePoint4[l].X = (float)(origin.X - firstScaleMargin);
			            }
                        else
			            {
				            // Logarithmic minor Y ticks use the same log10(l + 1) spacing as on
				            // the X axis, measured upward, and l = 4 gets the longer tick.
				            microPositivePoint3[l].Y = (float)(standardPositivePoint3[k].Y - YaxisUnitLength * Math.Log10(l+1));
				            if (l!=4)
					            microPositivePoint4[l].X = (float)(origin.X - microScaleMargin);
				            else
					            microPositivePoint4[l].X = (float)(origin.X - firstScaleMargin);
			            }

			            microPositivePoint4[l].Y = microPositivePoint3[l].Y;
                        coordinateSystem.DrawLine(axisPen, microPositivePoint3[l], microPositivePoint4[l]); 
		            }
	            }
	        }
		    // Only the pen and the two formats created in this method are released; the fonts and
		    // coordinateSystem stay in fields because CoordinateTitle draws with them next.
		    axisPen.Dispose();
		    v_right_aligned_format.Dispose();
		    v_center_aligned_format.Dispose();
        }

	    /// <summary>
		/// CoordinateTitle function will draw the title of the coordinate system
		/// </summary>
	    private void CoordinateTitle()
	    {
		    //Xaxis and Yaxis title
		    string title = "";

		    // XCoordinateSymbol, YCoordinateSymbol and XCoordinateUnitSymbol read this field for
		    // alignment. The alignment set just before each call therefore decides how that call's
		    // strings line up with their offsets.
		    titleFormat = new StringFormat();

		    titleFormat.Alignment = StringAlignment.Near; // word in left
		    
		    // X axis unit string flow
		    coordinateSystem.TranslateTransform(endPointofXaxis.X+10, endPointofXaxis.Y - 12);
		    // Each symbol method draws around (0, 0). The translation moves that point 10 px right
		    // of and 12 px above the X axis end, and the matching negative translation restores
		    // the surface before the next part. Keeping each part in this paired form stops
		    // offsets from piling up.
		    XCoordinateUnitSymbol();
		    coordinateSystem.TranslateTransform(-(endPointofXaxis.X+10), -(endPointofXaxis.Y - 12));

		    titleFormat.Alignment = StringAlignment.Far; // right aligned format
		    // Y axis unit string flow
		    coordinateSystem.TranslateTransform(endPointofYaxis.X, endPointofYaxis.Y-25);

		    // The Y unit is drawn 25 px above the top of the Y axis and right-aligned against it.
		    // Its two special cases pass no format, so they are left-aligned and start at x = -60
		    // instead.
		    YCoordinateUnitSymbol();
		    coordinateSystem.TranslateTransform(-endPointofYaxis.X, -(endPointofYaxis.Y-25));

		    titleFormat.Alignment = StringAlignment.Center; // center aligned format
		    // X axis symbol flow
		    coordinateSystem.TranslateTransform((origin.X+endPointofXaxis.X)/2, origin.Y+28);

		    // The X symbol is centred under the middle of the X axis, 28 px below it, beneath the
		    // tick labels that start 10 px below the axis.
		    XCoordinateSymbol();
		    // C# int division truncates toward zero, so for this positive sum -(a)/2 equals
		    // -(a/2), and the earlier translation is undone exactly.
		    coordinateSystem.TranslateTransform(-(origin.X+endPointofXaxis.X)/2, -(origin.Y+28));

		    // Y axis symbol flow
		    coordinateSystem.TranslateTransform(origin.X-70, (origin.Y+endPointofYaxis.Y)/2);
		    // Rotating by -90 degrees turns the local x axis to point up the screen and the local
		    // y axis to point right, toward the Y axis. The symbol therefore reads bottom-to-top,
		    // 70 px left of the axis at its mid-height, and negative y offsets in
		    // YCoordinateSymbol move text further left.
		    coordinateSystem.RotateTransform(-90);
		    YCoordinateSymbol();
		    // Each transform call prepends to the current matrix, so the undo must run in reverse
		    // order, rotation first and translation second, to return to the identity.
		    coordinateSystem.RotateTransform(90);
		    coordinateSystem.TranslateTransform(-(origin.X-70), -(origin.Y+endPointofYaxis.Y)/2);

		    // singleMapFlag, fluid, diameter, averageP and averageT come from Data. The label
		    // treats diameter as metres and averageP as pascals, so 0.0084 and 600000 read "8.4
		    // mm" and "6 bar". Math.Round without digits rounds halves to even, so 250000 Pa shows
		    // as 2 bar.
		    if(singleMapFlag == true)
		    {
			    if(fluid == "R134a")
				    title = "Diameter: " + Math.Round((diameter*1000),2).ToString() + " mm / Pressure: " + Math.Round((averageP/100000)).ToString() + " bar";
			    else
				    title = fluid + ", D = " + Math.Round((diameter*1000),2).ToString() + " mm, P = " + Math.Round((averageP/100000)).ToString() + " bar, T = " + averageT + " C";
		    }
		    
		    // This is tested after the single-map case, so with both flags set the comparison
		    // title replaces the fluid line; with neither set the title stays empty.
		    if(multiMapFlag == true)
		    {
			    title = "Comparison Transition Boundaries";
		    }

		    //draw transition map title here
		    coordinateSystem.DrawString(title, bigFont, Brushes.Black, (origin.X + endPointofXaxis.X)/2, endPointofYaxis.Y-70, titleFormat);

		    // Four small "+" marks go at fixed offsets outside the axes. Two sit above and left of
		    // the Y axis top and two below and right of the X axis end, so they move with the axis
		    // end points.
		    coordinateSystem.DrawString("+", tinyFont, Brushes.Black, origin.X-80 , endPointofYaxis.Y - 45, titleFormat);
		    coordinateSystem.DrawString("+", tinyFont, Brushes.Black, endPointofXaxis.X+80 , origin.Y+60, titleFormat);

		    coordinateSystem.DrawString("+", tinyFont, Brushes.Black, origin.X-110 , endPointofYaxis.Y - 45, titleFormat);
		    coordinateSystem.DrawString("+", tinyFont, Brushes.Black, endPointofXaxis.X+100 , origin.Y+90, titleFormat);

        }

	    /// <summary>
		/// XCoordinateSymbol draws X axis symbol
		/// </summary>
	    private void XCoordinateSymbol()
	    {
		    // Symbols are built from separate strings placed at fixed pixel offsets around the
		    // translated origin. The main letter uses bigFont or middleFont, and subscripts and
		    // exponents use tinyFont, shifted right and down or up. Fraction bars are runs of
		    // underscores in smallFont, and Greek letters come from the Symbol fonts. The offsets
		    // assume the Center alignment CoordinateTitle sets before this call.
		    switch(XaxisTitle)
		    {
			    case "Gas Superficial Velocity":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 12,10, titleFormat);
				    break;
			    case "Liquid Superficial Velocity":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, 12,10, titleFormat);
				    break;
			    case "Quality":
				    coordinateSystem.DrawString("x", bigFont, Brushes.Black, 0, 0, titleFormat);
				    break;
			    case "Mass Flow Flux":
				    coordinateSystem.DrawString("G", bigFont, Brushes.Black, 0, 0, titleFormat);
				    break;

			    case "Lockhart-Martinelli Parameter (Churchill's equation for friction coefficient)":
				    coordinateSystem.DrawString("X", bigFont, Brushes.Black, 0, 0, titleFormat);
				    // Text at y = 20 forms a second line under the main symbol, naming the
				    // friction-coefficient equation.
				    coordinateSystem.DrawString("(Friction coefficient is based on Churchill's equation)", smallFont, Brushes.Black, 0, 20, titleFormat);
				    break;
			    case "Lockhart-Martinelli Parameter (Blasius's equation for friction coefficient)":
				    coordinateSystem.DrawString("X", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("(Friction coefficient is based on Blasius's equation)", smallFont, Brushes.Black, 0, 20, titleFormat);
				    break;

			    // The fraction raised to 1/3 is laid out left of centre, the one raised to 1/4
			    // just right of it, then the u with subscript gs. The reference-fluid note at y =
			    // 45 runs under the whole formula.
			    case "Govier and Omer's Coordinate X (Reference Fluid: 15.5C Air-Water)":
				    coordinateSystem.DrawString("u", middleSymbolFont, Brushes.Black, -70, 0, titleFormat);
				    coordinateSystem.DrawString("gref", tinyFont, Brushes.Black, -55, 10, titleFormat);
				    coordinateSystem.DrawString("____", smallFont, Brushes.Black,-60 , 8, titleFormat);
				    coordinateSystem.DrawString("u", middleSymbolFont, Brushes.Black, -63, 18, titleFormat);
				    coordinateSystem.DrawString("g", tinyFont, Brushes.Black, -55, 28, titleFormat);
				    coordinateSystem.DrawString("(   )", greatFont, Brushes.Black, -60, 0, titleFormat);
				    coordinateSystem.DrawString("1/3", tinyFont, Brushes.Black, -27, 0, titleFormat);

				    coordinateSystem.DrawString("u    s", middleSymbolFont, Brushes.Black, 10, 0, titleFormat);
				    coordinateSystem.DrawString("lref     ref", tinyFont, Brushes.Black, 22, 10, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, 17, 8, titleFormat);
				    coordinateSystem.DrawString("u s", middleSymbolFont, Brushes.Black, 17, 18, titleFormat);
				    coordinateSystem.DrawString("l", tinyFont, Brushes.Black, 15, 28, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, 17, 0, titleFormat);
				    coordinateSystem.DrawString("1/4", tinyFont, Brushes.Black, 60, 0, titleFormat);

				    coordinateSystem.DrawString("u", middleFont, Brushes.Black, 73, 12, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 85,22, titleFormat);

				    coordinateSystem.DrawString("(Reference fluid: air-water at 15.5 C and 1 bar)", smallFont, Brushes.Black, 0, 45, titleFormat);
				    
				    // The air-water variants add a micro-size "o" at x = 74, 2 px above the note
				    // line; the R134a variants draw no such mark.
				    coordinateSystem.DrawString("o", microFont, Brushes.Black, 74, 43, titleFormat);
				    
				    break;
			    // Same layout as the air-water case, string for string; only the reference-fluid
			    // note differs and the small mark is absent.
			    case "Govier and Omer's Coordinate X (Reference Fluid: 6bar R134a)":
				    coordinateSystem.DrawString("u", middleSymbolFont, Brushes.Black, -70, 0, titleFormat);
				    coordinateSystem.DrawString("gref", tinyFont, Brushes.Black, -55, 10, titleFormat);
				    coordinateSystem.DrawString("____", smallFont, Brushes.Black,-60 , 8, titleFormat);
				    coordinateSystem.DrawString("u", middleSymbolFont, Brushes.Black, -63, 18, titleFormat);
				    coordinateSystem.DrawString("g", tinyFont, Brushes.Black, -55, 28, titleFormat);
				    coordinateSystem.DrawString("(   )", greatFont, Brushes.Black, -60, 0, titleFormat);
				    coordinateSystem.DrawString("1/3", tinyFont, Brushes.Black, -27, 0, titleFormat);

				    coordinateSystem.DrawString("u    s", middleSymbolFont, Brushes.Black, 10, 0, titleFormat);
				    coordinateSystem.DrawString("lref     ref", tinyFont, Brushes.Black, 22, 10, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, 17, 8, titleFormat);
				    coordinateSystem.DrawString("u s", middleSymbolFont, Brushes.Black, 17, 18, titleFormat);
				    coordinateSystem.DrawString("l", tinyFont, Brushes.Black, 15, 28, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, 17, 0, titleFormat);
				    coordinateSystem.DrawString("1/4", tinyFont, Brushes.Black, 60, 0, titleFormat);

				    coordinateSystem.DrawString("u", middleFont, Brushes.Black, 73, 12, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 85,22, titleFormat);

				    coordinateSystem.DrawString("(Reference fluid: Saturated R134a at 6 bar)", smallFont, Brushes.Black, 0, 45, titleFormat);
				    break;

			    // Baker's X is a fraction of rho terms raised to 1/2, followed by G with subscript
			    // gs.
			    case "Baker's Coordinate X (Reference Fluid: 15.5C Air-Water)":
				    coordinateSystem.DrawString("r    r", middleSymbolFont, Brushes.Black, -10, 0, titleFormat);
				    coordinateSystem.DrawString("gref    lref", tinyFont, Brushes.Black, 2, 10, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, -1, 8, titleFormat);
				    coordinateSystem.DrawString("r r", middleSymbolFont, Brushes.Black, -1, 18, titleFormat);
				    coordinateSystem.DrawString("g   l", tinyFont, Brushes.Black, 4, 28, titleFormat);

				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, -1, 0, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 40, 0, titleFormat);
				    
				    coordinateSystem.DrawString("G", middleFont, Brushes.Black, 53, 12, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 66,22, titleFormat);

				    coordinateSystem.DrawString("(Reference fluid: air-water at 15.5 C and 1 bar)", smallFont, Brushes.Black, 0, 45, titleFormat);
				    
				    coordinateSystem.DrawString("o", microFont, Brushes.Black, 74, 43, titleFormat);
				    
				    break;
			    case "Baker's Coordinate X (Reference Fluid: 6bar R134a)":
				    coordinateSystem.DrawString("r    r", middleSymbolFont, Brushes.Black, -10, 0, titleFormat);
				    coordinateSystem.DrawString("gref    lref", tinyFont, Brushes.Black, 2, 10, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, -1, 8, titleFormat);
				    coordinateSystem.DrawString("r r", middleSymbolFont, Brushes.Black, -1, 18, titleFormat);
				    coordinateSystem.DrawString("g   l", tinyFont, Brushes.Black, 4, 28, titleFormat);

				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, -1, 0, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 40, 0, titleFormat);
				    
				    coordinateSystem.DrawString("G", middleFont, Brushes.Black, 53, 12, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 66,22, titleFormat);

				    coordinateSystem.DrawString("(Reference fluid: Saturated R134a at 6 bar)", smallFont, Brushes.Black, 0, 45, titleFormat);
				    
				    break;

			    case "Homogeneous Velocity":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("h", tinyFont, Brushes.Black, 10, 10, titleFormat);
				    break;

			    case "Gas Mass Flow Flux":
				    coordinateSystem.DrawString("G", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 14, 10, titleFormat);
				    break;
			    case "Froude Number":
				    coordinateSystem.DrawString("Fr", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("h", tinyFont, Brushes.Black, 13, 10, titleFormat);
				    break;
			    // The superscript 2 is drawn as its own string at (-6, 2), above and right of the
			    // u, because DrawString has no superscript.
			    case "Hewitt's Coordinate X":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, -15, 0, titleFormat);
				    coordinateSystem.DrawString("r", bigSymbolFont, Brushes.Black, 10, 0, titleFormat);
				    coordinateSystem.DrawString("gs    g", tinyFont, Brushes.Black, 5, 12, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, -6, 2, titleFormat);
				    break;


			    case "Superficial Velocity Ratio":
				    coordinateSystem.DrawString("u  /u", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("gs     ls", tinyFont, Brushes.Black, 10, 10, titleFormat);
				    break;
			    case "Gas Mass Flow Rate":
				    coordinateSystem.DrawString("m", bigFont,  Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("g", tinyFont,  Brushes.Black, 10, 10, titleFormat);
				    break;

			    // Schicht's X is the widest symbol, spreading from x = -100 to 120. It holds a G
			    // ratio, a rho fraction to the 1/2, a sigma ratio and a fraction with squared mu
			    // terms to the 1/3.
			    case "Schicht's Coordinate X (Reference Fluid: 15.5C Air-Water)":
				    coordinateSystem.DrawString("G", middleFont, Brushes.Black, -100, 0, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, -85, 8, titleFormat);
				    coordinateSystem.DrawString("___", smallFont, Brushes.Black,-95 , 6, titleFormat);
				    coordinateSystem.DrawString("G", middleFont, Brushes.Black, -100, 22, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, -85, 30, titleFormat);

				    coordinateSystem.DrawString("r r", middleSymbolFont, Brushes.Black, -41, -2, titleFormat);
				    coordinateSystem.DrawString("g   l", tinyFont, Brushes.Black, -36, 8, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, -41, 6, titleFormat);
				    coordinateSystem.DrawString("r    r", middleSymbolFont, Brushes.Black, -50, 18, titleFormat);
				    coordinateSystem.DrawString("gref    lref", tinyFont, Brushes.Black, -38, 30, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, -41, 0, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 0, 0, titleFormat);

				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, 13, -2, titleFormat);
				    coordinateSystem.DrawString("ref", tinyFont, Brushes.Black, 25, 10, titleFormat);
				    coordinateSystem.DrawString("____", smallFont, Brushes.Black, 20, 6, titleFormat);
				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, 17, 18, titleFormat);

				    coordinateSystem.DrawString("m  r", middleSymbolFont, Brushes.Black, 67, -2, titleFormat);
				    coordinateSystem.DrawString("l    lref", tinyFont, Brushes.Black, 82, 10, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, 86, -2, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, 77, 6, titleFormat);
				    coordinateSystem.DrawString("m    r", middleSymbolFont, Brushes.Black, 73, 18, titleFormat);
				    coordinateSystem.DrawString("lref     l", tinyFont, Brushes.Black, 82, 30, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, 97, 22, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, 77, 0, titleFormat);
				    coordinateSystem.DrawString("1/3", tinyFont, Brushes.Black, 120, 0, titleFormat);
				    
				    coordinateSystem.DrawString("(Reference fluid: air-water at 15.5 C and 1 bar)", smallFont, Brushes.Black, 0, 45, titleFormat);
				    
				    coordinateSystem.DrawString("o", microFont, Brushes.Black, 74, 43, titleFormat); 
				    
				    break;


			    case "Schicht's Coordinate X (Reference Fluid: 6bar R134a)":
				    coordinateSystem.DrawString("G", middleFont, Brushes.Black, -100, 0, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, -85, 8, titleFormat);
				    coordinateSystem.DrawString("___", smallFont, Brushes.Black,-95 , 6, titleFormat);
				    coordinateSystem.DrawString("G", middleFont, Brushes.Black, -100, 22, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, -85, 30, titleFormat);

				    coordinateSystem.DrawString("r r", middleSymbolFont, Brushes.Black, -41, -2, titleFormat);
				    coordinateSystem.DrawString("g   l", tinyFont, Brushes.Black, -36, 8, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, -41, 6, titleFormat);
				    coordinateSystem.DrawString("r    r", middleSymbolFont, Brushes.Black, -50, 18, titleFormat);
				    coordinateSystem.DrawString("gref    lref", tinyFont, Brushes.Black, -38, 30, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, -41, 0, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 0, 0, titleFormat);

				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, 13, -2, titleFormat);
				    coordinateSystem.DrawString("ref", tinyFont, Brushes.Black, 25, 10, titleFormat);
				    coordinateSystem.DrawString("____", smallFont, Brushes.Black, 20, 6, titleFormat);
				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, 17, 18, titleFormat);

				    coordinateSystem.DrawString("m  r", middleSymbolFont, Brushes.Black, 67, -2, titleFormat);
				    coordinateSystem.DrawString("l    lref", tinyFont, Brushes.Black, 82, 10, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, 86, -2, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, 77, 6, titleFormat);
				    coordinateSystem.DrawString("m    r", middleSymbolFont, Brushes.Black, 73, 18, titleFormat);
				    coordinateSystem.DrawString("lref     l", tinyFont, Brushes.Black, 82, 30, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, 97, 22, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, 77, 0, titleFormat);
				    coordinateSystem.DrawString("1/3", tinyFont, Brushes.Black, 120, 0, titleFormat);

				    coordinateSystem.DrawString("(Reference fluid: Saturated R134a at 6 bar)", smallFont, Brushes.Black, 0, 45, titleFormat);
				    
				    break;

			    case "Re Number Based on Ugs":
				    coordinateSystem.DrawString("Re", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 20, 10, titleFormat);
				    break;
			    case "We Number Based on Ugs":
				    coordinateSystem.DrawString("We",bigFont,  Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 24, 10, titleFormat);
				    break;

			    // The four modified velocity cases place the leading u further left as the
			    // fraction after it grows: -55, -67, -112 and -35. This keeps each whole
			    // expression near the centre of the X axis.
			    case "Modified Gas Superficial Velocity 1":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, -55, 10, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, -43,20, titleFormat);
				    coordinateSystem.DrawString("r", middleSymbolFont, Brushes.Black, 7, -2, titleFormat);
				    coordinateSystem.DrawString("g", tinyFont, Brushes.Black, 15, 10, titleFormat);
				    coordinateSystem.DrawString("_________", smallFont, Brushes.Black, 8, 6, titleFormat);
				    coordinateSystem.DrawString("gD", middleFont, Brushes.Black, -15, 22, titleFormat);
				    coordinateSystem.DrawString("(r -r )", middleSymbolFont, Brushes.Black, 24, 20, titleFormat);
				    coordinateSystem.DrawString("l       g", tinyFont, Brushes.Black, 28, 32, titleFormat);
				    coordinateSystem.DrawString("(       )", greatFont, Brushes.Black, 10, 0, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 60, 0, titleFormat);
				    break;
			    case "Modified Gas Superficial Velocity 2":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, -67, 10, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, -55,20, titleFormat);
				    coordinateSystem.DrawString("r", middleSymbolFont, Brushes.Black, 7, -2, titleFormat);
				    coordinateSystem.DrawString("g", tinyFont, Brushes.Black, 15, 10, titleFormat);
				    coordinateSystem.DrawString("___________", smallFont, Brushes.Black, 9, 6, titleFormat);
				    coordinateSystem.DrawString("(g", middleFont, Brushes.Black, -30, 22, titleFormat);
				    coordinateSystem.DrawString("s(r -r ))", middleSymbolFont, Brushes.Black, 14, 20, titleFormat);
				    coordinateSystem.DrawString("1/2", microFont, Brushes.Black, 53, 23, titleFormat);
				    coordinateSystem.DrawString("l       g", tinyFont, Brushes.Black, 20, 32, titleFormat);
				    coordinateSystem.DrawString("(         )", greatFont, Brushes.Black, 9, 0, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 68, 0, titleFormat);
				    break;
			    case "Modified Gas Superficial Velocity 3":
				    coordinateSystem.DrawString("u", middleFont, Brushes.Black, -112, 0, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, -100,8, titleFormat);
				    coordinateSystem.DrawString("___", smallFont, Brushes.Black, -107, 6, titleFormat);
				    coordinateSystem.DrawString("D", middleFont, Brushes.Black, -107, 22, titleFormat);
				    coordinateSystem.DrawString("r", middleSymbolFont, Brushes.Black, -38, -2, titleFormat);
				    coordinateSystem.DrawString("g", tinyFont, Brushes.Black, -30, 10, titleFormat);
				    coordinateSystem.DrawString("___________", smallFont, Brushes.Black, -36, 6, titleFormat);
				    coordinateSystem.DrawString("(g", middleFont, Brushes.Black, -75, 22, titleFormat);
				    coordinateSystem.DrawString("s(r -r ))", middleSymbolFont, Brushes.Black, -31, 20, titleFormat);
				    coordinateSystem.DrawString("1/2", microFont, Brushes.Black, 8, 23, titleFormat);
				    coordinateSystem.DrawString("l       g", tinyFont, Brushes.Black, -25, 32, titleFormat);
				    coordinateSystem.DrawString("(         )", greatFont, Brushes.Black, -36, 0, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 23, 0, titleFormat);

				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, 68, -2, titleFormat);
				    coordinateSystem.DrawString("________", smallFont, Brushes.Black, 70, 6, titleFormat);
				    coordinateSystem.DrawString("g", middleFont, Brushes.Black, 45, 22, titleFormat);
				    coordinateSystem.DrawString("(r -r )", middleSymbolFont, Brushes.Black, 77, 20, titleFormat);
				    coordinateSystem.DrawString("l       g", tinyFont, Brushes.Black, 81, 32, titleFormat);
				    coordinateSystem.DrawString("(      )", greatFont, Brushes.Black, 70, 0, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 118, 0, titleFormat);
				    break;

			    case "Modified Gas Superficial Velocity 4":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, -35, 10, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, -23,20, titleFormat);
				    coordinateSystem.DrawString("r", middleSymbolFont, Brushes.Black, 7, -2, titleFormat);
				    coordinateSystem.DrawString("g", tinyFont, Brushes.Black, 15, 10, titleFormat);
				    coordinateSystem.DrawString("____", smallFont, Brushes.Black, 10, 6, titleFormat);
				    coordinateSystem.DrawString("g", middleFont, Brushes.Black, 2, 22, titleFormat);
				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, 16, 20, titleFormat);
				    coordinateSystem.DrawString("(   )", greatFont, Brushes.Black, 10, 0, titleFormat);
				    coordinateSystem.DrawString("1/4", tinyFont, Brushes.Black, 40, 0, titleFormat);
				    break;

			    case "XWegs":
				    coordinateSystem.DrawString("X.We",bigFont,  Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 36, 10, titleFormat);
				    break;
			    case "Frgs.Regs":
				    coordinateSystem.DrawString("Fr   .Re", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("gs         gs", smallFont, Brushes.Black, 17, 7, titleFormat);
				    break;
			    case "XX":
				    coordinateSystem.DrawString("XX", bigFont, Brushes.Black, 0, 0, titleFormat);
				    break;

			    // Unmatched titles are drawn as their own text in middleFont, 5 px down.
			    default:
				    coordinateSystem.DrawString(XaxisTitle, middleFont, Brushes.Black, 0, 5, titleFormat);
				    break;
		    }

	    }

	    /// <summary>
		/// YCoordinateSymbol draws Y axis symbol
		/// </summary>
	    private void YCoordinateSymbol()
	    {
		    // Draws in the rotated frame set up by CoordinateTitle, where x runs up the screen and
		    // negative y runs left, away from the axis. Negative y offsets here therefore place
		    // text further from the tick labels.
		    switch(YaxisTitle)
		    {
			    case "Gas Superficial Velocity":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 12,10, titleFormat);
				    break;
			    case "Liquid Superficial Velocity":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, 12,10, titleFormat);
				    break;
			    case "Quality":
				    coordinateSystem.DrawString("x", bigFont, Brushes.Black, 0, 0, titleFormat);
				    break;
			    case "Mass Flow Flux":
				    coordinateSystem.DrawString("G", bigFont, Brushes.Black, 0, 0, titleFormat);
				    break;

			    case "Lockhart-Martinelli Parameter (Churchill's equation for friction coefficient)":
				    // Unlike the X version, the symbol is moved to y = -10 and the note to y = 10,
				    // so the note sits nearest the axis and the symbol outside it.
				    coordinateSystem.DrawString("X", bigFont, Brushes.Black, 0, -10, titleFormat);
				    coordinateSystem.DrawString("(Friction coefficient is based on Churchill's equation)", smallFont, Brushes.Black, 0, 10, titleFormat);
				    break;
			    case "Lockhart-Martinelli Parameter (Blasius's equation for friction coefficient)":
				    coordinateSystem.DrawString("X", bigFont, Brushes.Black, 0, -10, titleFormat);
				    coordinateSystem.DrawString("(Friction coefficient is based on Blasius's equation)", smallFont, Brushes.Black, 0, 10, titleFormat);
				    break;

			    case "Govier and Omer's Coordinate Y (Reference Fluid: 15.5C Air-Water)":
				    coordinateSystem.DrawString("u    s", middleSymbolFont, Brushes.Black, -10, -30, titleFormat);
				    coordinateSystem.DrawString("lref     ref", tinyFont, Brushes.Black, 2, -20, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, -3, -22, titleFormat);
				    coordinateSystem.DrawString("u s", middleSymbolFont, Brushes.Black, -3, -12, titleFormat);
				    coordinateSystem.DrawString("l", tinyFont, Brushes.Black, -5, -2, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, -3, -30, titleFormat);

				    coordinateSystem.DrawString("1/4", tinyFont, Brushes.Black, 40, -30, titleFormat);
				    
				    coordinateSystem.DrawString("u", middleFont, Brushes.Black, 53, -18, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, 65,-8, titleFormat);
				    
				    coordinateSystem.DrawString("(Reference fluid: air-water at 15.5 C and 1 bar)", smallFont, Brushes.Black, 0, 15, titleFormat);
				    
				    coordinateSystem.DrawString("o", microFont, Brushes.Black, 74, 13, titleFormat);    
				    break;
			    case "Govier and Omer's Coordinate Y (Reference Fluid: 6bar R134a)":
				    coordinateSystem.DrawString("u    s", middleSymbolFont, Brushes.Black, -10, -30, titleFormat);
				    coordinateSystem.DrawString("lref     ref", tinyFont, Brushes.Black, 2, -20, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, -3, -22, titleFormat);
				    coordinateSystem.DrawString("u s", middleSymbolFont, Brushes.Black, -3, -12, titleFormat);
				    coordinateSystem.DrawString("l", tinyFont, Brushes.Black, -5, -2, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, -3, -30, titleFormat);
				    coordinateSystem.DrawString("1/4", tinyFont, Brushes.Black, 40, -30, titleFormat);

				    coordinateSystem.DrawString("u", middleFont, Brushes.Black, 53, -18, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, 65,-8, titleFormat);

				    coordinateSystem.DrawString("(Reference fluid: Saturated R134a at 6 bar)", smallFont, Brushes.Black, 0, 15, titleFormat);
				    
				    break;

			    case "Baker's Coordinate Y (Reference Fluid: 15.5C Air-Water)":
				    // Baker's Y spans y = -45 to 0 in the rotated frame, so the formula lies
				    // further from the axis than its reference note at y = 0.
				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, -57, -45, titleFormat);
				    coordinateSystem.DrawString("ref", tinyFont, Brushes.Black, -45, -31, titleFormat);
				    coordinateSystem.DrawString("____", smallFont, Brushes.Black, -50, -37, titleFormat);
				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, -53, -27, titleFormat);
				    
				    coordinateSystem.DrawString("m  r", middleSymbolFont, Brushes.Black, -3, -45, titleFormat);
				    coordinateSystem.DrawString("l    lref", tinyFont, Brushes.Black, 12, -31, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, 16, -45, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, 7, -37, titleFormat);
				    coordinateSystem.DrawString("m    r", middleSymbolFont, Brushes.Black, 3, -27, titleFormat);
				    coordinateSystem.DrawString("lref     l", tinyFont, Brushes.Black, 12, -13, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, 27, -21, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, 7, -45, titleFormat);
				    coordinateSystem.DrawString("1/3", tinyFont, Brushes.Black, 50, -45, titleFormat);

				    coordinateSystem.DrawString("G", middleFont, Brushes.Black, 63, -33, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, 76,-23, titleFormat);

				    coordinateSystem.DrawString("(Reference fluid: air-water at 15.5 C and 1 bar)", smallFont, Brushes.Black, 0, 0, titleFormat);
					    			
				    coordinateSystem.DrawString("o", microFont, Brushes.Black, 74, -2, titleFormat);

				    break;
			    case "Baker's Coordinate Y (Reference Fluid: 6bar R134a)":
				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, -57, -45, titleFormat);
				    coordinateSystem.DrawString("ref", tinyFont, Brushes.Black, -45, -31, titleFormat);
				    coordinateSystem.DrawString("____", smallFont, Brushes.Black, -50, -37, titleFormat);
				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, -53, -27, titleFormat);
				    
				    coordinateSystem.DrawString("m  r", middleSymbolFont, Brushes.Black, -3, -45, titleFormat);
				    coordinateSystem.DrawString("l    lref", tinyFont, Brushes.Black, 12, -31, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, 16, -45, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, 7, -37, titleFormat);
				    coordinateSystem.DrawString("m    r", middleSymbolFont, Brushes.Black, 3, -27, titleFormat);
				    coordinateSystem.DrawString("lref     l", tinyFont, Brushes.Black, 12, -13, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, 27, -21, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, 7, -45, titleFormat);
				    coordinateSystem.DrawString("1/3", tinyFont, Brushes.Black, 50, -45, titleFormat);

				    coordinateSystem.DrawString("G", middleFont, Brushes.Black, 63, -33, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, 76,-23, titleFormat);
				    
				    coordinateSystem.DrawString("(Reference fluid: Saturated R134a at 6 bar)", smallFont, Brushes.Black, 0, 0, titleFormat);
				    
				    break;

			    // Drawn with bigSymbolFont, so the letter "b" appears in the Symbol face.
			    case "Volume Flow Ratio":
				    coordinateSystem.DrawString("b", bigSymbolFont, Brushes.Black, 0, 0, titleFormat);
				    break;
			    case "Liquid Mass Flow Flux":
				    coordinateSystem.DrawString("G", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, 14,10, titleFormat);
				    break;

			    case "Hewitt's Coordinate Y":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, -15, 0, titleFormat);
				    coordinateSystem.DrawString("r", bigSymbolFont, Brushes.Black, 10, 0, titleFormat);
				    coordinateSystem.DrawString("ls    l", tinyFont, Brushes.Black, 5, 12, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, -6, 2, titleFormat);
				    break;
			    case "Liquid Mass Flow Rate":
				    coordinateSystem.DrawString("m", bigFont,  Brushes.Black, 0, -10, titleFormat);
				    coordinateSystem.DrawString("l", tinyFont,  Brushes.Black, 10, 0, titleFormat);
				    break;

			    case "Schicht's Coordinate Y (Reference Fluid: 15.5C Air-Water)":
				    coordinateSystem.DrawString("r    r", middleSymbolFont, Brushes.Black, -10, -30, titleFormat);
				    coordinateSystem.DrawString("gref    lref", tinyFont, Brushes.Black, 2, -20, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, -1, -22, titleFormat);
				    coordinateSystem.DrawString("r r", middleSymbolFont, Brushes.Black, -1, -12, titleFormat);
				    coordinateSystem.DrawString("g   l", tinyFont, Brushes.Black, 4, -2, titleFormat);

				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, -1, -30, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 40, -30, titleFormat);
				    
				    coordinateSystem.DrawString("G", middleFont, Brushes.Black, 53, -18, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 67,-8, titleFormat);
				   
				    coordinateSystem.DrawString("(Reference fluid: air-water at 15.5 C and 1 bar)", smallFont, Brushes.Black, 0, 15, titleFormat);
				    
				    coordinateSystem.DrawString("o", microFont, Brushes.Black, 74, 13, titleFormat);
				    
				    break;

			    case "Schicht's Coordinate Y (Reference Fluid: 6bar R134a)":
				    coordinateSystem.DrawString("r    r", middleSymbolFont, Brushes.Black, -10, -30, titleFormat);
				    coordinateSystem.DrawString("gref    lref", tinyFont, Brushes.Black, 2, -20, titleFormat);
				    coordinateSystem.DrawString("_______", smallFont, Brushes.Black, -1, -22, titleFormat);
				    coordinateSystem.DrawString("r r", middleSymbolFont, Brushes.Black, -1, -12, titleFormat);
				    coordinateSystem.DrawString("g   l", tinyFont, Brushes.Black, 4, -2, titleFormat);
				    coordinateSystem.DrawString("(     )", greatFont, Brushes.Black, -1, -30, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 40, -30, titleFormat);

				    coordinateSystem.DrawString("G", middleFont, Brushes.Black, 53, -18, titleFormat);
				    coordinateSystem.DrawString("gs", tinyFont, Brushes.Black, 67,-8, titleFormat);
				    
				    coordinateSystem.DrawString("(Reference fluid: Saturated R134a at 6 bar)", smallFont, Brushes.Black, 0, 15, titleFormat);
				    
				    break;

			    case "Re Number Based on Uls":
				    coordinateSystem.DrawString("Re", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, 20, 10, titleFormat);
				    break;
			    case "Re Number Based on Um":
				    coordinateSystem.DrawString("Re", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("m", tinyFont, Brushes.Black, 20, 10, titleFormat);
				    break;
			    case "We Number Based on Uls":
				    coordinateSystem.DrawString("We",bigFont,  Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, 24, 10, titleFormat);
				    break;
			    // The Symbol-font string carries spaces where the Times string "gsin" is overlaid
			    // at x = 10, and the lone "p" sits beside a Symbol-font "D".
			    case "Barnea Parameter":
				    coordinateSystem.DrawString("(r -r )       b", middleSymbolFont, Brushes.Black, -10, -30, titleFormat);
				    coordinateSystem.DrawString("gsin", middleFont, Brushes.Black, 10, -30, titleFormat);
				    coordinateSystem.DrawString("l       g", tinyFont, Brushes.Black, -28, -18, titleFormat);
				    coordinateSystem.DrawString("___________", smallFont, Brushes.Black, -10, -22, titleFormat);

				    coordinateSystem.DrawString("D", middleSymbolFont, Brushes.Black, -15, -5, titleFormat);
				    coordinateSystem.DrawString("p", middleFont, Brushes.Black, -3, -5, titleFormat);
				    coordinateSystem.DrawString("g", tinyFont, Brushes.Black, 5,7, titleFormat);

				    break;

			    // The modified liquid velocity cases repeat the X layouts string for string,
			    // shifted 20 px to negative local y, that is, further left of the Y axis.
			    case "Modified Liquid Superficial Velocity 1":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, -55, -10, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, -43,0, titleFormat);
				    coordinateSystem.DrawString("r", middleSymbolFont, Brushes.Black, 7, -22, titleFormat);
				    coordinateSystem.DrawString("l", tinyFont, Brushes.Black, 15, -10, titleFormat);
				    coordinateSystem.DrawString("_________", smallFont, Brushes.Black, 8, -14, titleFormat);
				    coordinateSystem.DrawString("gD", middleFont, Brushes.Black, -15, 2, titleFormat);
				    coordinateSystem.DrawString("(r -r )", middleSymbolFont, Brushes.Black, 24, 0, titleFormat);
				    coordinateSystem.DrawString("l       g", tinyFont, Brushes.Black, 28, 12, titleFormat);
				    coordinateSystem.DrawString("(       )", greatFont, Brushes.Black, 10, -20, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 60, -20, titleFormat);
				    break;
			    case "Modified Liquid Superficial Velocity 2":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, -67, -10, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, -55,0, titleFormat);
				    coordinateSystem.DrawString("r", middleSymbolFont, Brushes.Black, 7, -22, titleFormat);
				    coordinateSystem.DrawString("l", tinyFont, Brushes.Black, 15, -10, titleFormat);
				    coordinateSystem.DrawString("___________", smallFont, Brushes.Black, 9, -14, titleFormat);
				    coordinateSystem.DrawString("(g", middleFont, Brushes.Black, -30, 2, titleFormat);
				    coordinateSystem.DrawString("s(r -r ))", middleSymbolFont, Brushes.Black, 14, 0, titleFormat);
				    coordinateSystem.DrawString("1/2", microFont, Brushes.Black, 53, 3, titleFormat);
				    coordinateSystem.DrawString("l       g", tinyFont, Brushes.Black, 20, 12, titleFormat);
				    coordinateSystem.DrawString("(         )", greatFont, Brushes.Black, 9, -20, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 68, -20, titleFormat);
				    break;
			    case "Modified Liquid Superficial Velocity 3":
				    coordinateSystem.DrawString("u", middleFont, Brushes.Black, -112, -20, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, -100,-12, titleFormat);
				    coordinateSystem.DrawString("___", smallFont, Brushes.Black, -107, -14, titleFormat);
				    coordinateSystem.DrawString("D", middleFont, Brushes.Black, -107, 2, titleFormat);
				    coordinateSystem.DrawString("r", middleSymbolFont, Brushes.Black, -38, -22, titleFormat);
				    coordinateSystem.DrawString("l", tinyFont, Brushes.Black, -30, -10, titleFormat);
				    coordinateSystem.DrawString("___________", smallFont, Brushes.Black, -36, -14, titleFormat);
				    coordinateSystem.DrawString("(g", middleFont, Brushes.Black, -75, 2, titleFormat);
				    coordinateSystem.DrawString("s(r -r ))", middleSymbolFont, Brushes.Black, -31, 0, titleFormat);
				    coordinateSystem.DrawString("1/2", microFont, Brushes.Black, 8, 3, titleFormat);
				    coordinateSystem.DrawString("l       g", tinyFont, Brushes.Black, -25, 12, titleFormat);
				    coordinateSystem.DrawString("(         )", greatFont, Brushes.Black, -36, -20, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 23, -20, titleFormat);

				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, 68, -22, titleFormat);
				    coordinateSystem.DrawString("________", smallFont, Brushes.Black, 70, -14, titleFormat);
				    coordinateSystem.DrawString("g", middleFont, Brushes.Black, 45, 2, titleFormat);
				    coordinateSystem.DrawString("(r -r )", middleSymbolFont, Brushes.Black, 77, 0, titleFormat);
				    coordinateSystem.DrawString("l       g", tinyFont, Brushes.Black, 81, 12, titleFormat);
				    coordinateSystem.DrawString("(      )", greatFont, Brushes.Black, 70, -20, titleFormat);
				    coordinateSystem.DrawString("1/2", tinyFont, Brushes.Black, 118, -20, titleFormat);

				    break;

			    case "Modified Liquid Superficial Velocity 4":
				    coordinateSystem.DrawString("u", bigFont, Brushes.Black, -35, -10, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, -23,0, titleFormat);
				    coordinateSystem.DrawString("r", middleSymbolFont, Brushes.Black, 7, -22, titleFormat);
				    coordinateSystem.DrawString("l", tinyFont, Brushes.Black, 15, -10, titleFormat);
				    coordinateSystem.DrawString("____", smallFont, Brushes.Black, 10, -14, titleFormat);
				    coordinateSystem.DrawString("g", middleFont, Brushes.Black, 2, 2, titleFormat);
				    coordinateSystem.DrawString("s", middleSymbolFont, Brushes.Black, 16, 0, titleFormat);
				    coordinateSystem.DrawString("(   )", greatFont, Brushes.Black, 10, -20, titleFormat);
				    coordinateSystem.DrawString("1/4", tinyFont, Brushes.Black, 40, -20, titleFormat);

				    break;

			    case "GWels":
				    coordinateSystem.DrawString("G.We", bigFont, Brushes.Black, 0, 0, titleFormat);
				    coordinateSystem.DrawString("ls", tinyFont, Brushes.Black, 36, 10, titleFormat);
				    break;
			    case "Wels":
				    coordinateSystem.DrawString("We", bigFont, Brushes.Black, 0, -7, titleFormat);
				    coordinateSystem.DrawString("ls", smallFont, Brushes.Black, 24, 0, titleFormat);
				    break;
			    case "YY":
				    coordinateSystem.DrawString("YY", bigFont, Brushes.Black, 0, 0, titleFormat);
				    break;
			    // Unmatched Y titles are drawn as their own text in middleFont at y = -10.
			    default:
				    coordinateSystem.DrawString(YaxisTitle, middleFont, Brushes.Black, 0, -10, titleFormat);
				    break;
		    }

	    }

	    /// <summary>
		/// XCoordinateUnitSymbol draws X axis unit symbol
		/// </summary>
	    private void XCoordinateUnitSymbol()
	    {
		    // Both special units need a raised 2 that DrawString cannot make, so the 2 is drawn
		    // separately in tinyFont 4 px higher. The first case splits the text around it, while
		    // the second leaves a space in the string where the 2 lands. Any other unit string is
		    // drawn as given.
		    switch(XaxisUnit)
		    {
			    case "(kg/m2s)":
				    coordinateSystem.DrawString("(kg/m", smallFont, Brushes.Black, 0 , 0, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, 40 , -4, titleFormat);
				    coordinateSystem.DrawString("s)", smallFont, Brushes.Black,47 , 0, titleFormat);
				    break;
			    case "(kg/ms2)":
				    coordinateSystem.DrawString("(kg/ms )", smallFont, Brushes.Black, 0 , 0, titleFormat);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, 46 , -4, titleFormat);
				    break;
			    default :
				    coordinateSystem.DrawString(XaxisUnit, smallFont, Brushes.Black, 0, 0, titleFormat);
				    break;
		    }
	    }

	    /// <summary>
		/// YCoordinateUnitSymbol draws Y axis unit symbol
		/// </summary>
	    private void YCoordinateUnitSymbol()
	    {
		    // These special cases pass no StringFormat, so they are left-aligned from x = -60 and
		    // end near the Y axis. The default case uses titleFormat's Far alignment at x = 0 to
		    // end at the axis instead.
		    switch(YaxisUnit)
		    {
			    case "(kg/m2s)":
				    coordinateSystem.DrawString("(kg/m", smallFont, Brushes.Black, -60 , 0);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, -20 , -4);
				    coordinateSystem.DrawString("s)", smallFont, Brushes.Black,-13 , 0);
				    break;
			    case "(kg/ms2)":
				    coordinateSystem.DrawString("(kg/ms )", smallFont, Brushes.Black, -60 , 0);
				    coordinateSystem.DrawString("2", tinyFont, Brushes.Black, -14 , -4);
				    break;
			    default :
				    coordinateSystem.DrawString(YaxisUnit, smallFont, Brushes.Black, 0,0, titleFormat);
				    break;
		    }
	    }
	
	    /// <summary>
		/// BuildCoordinate function will draw five parts of the coordinate system.
		/// </summary>
	    protected void BuildCoordinate()
	    {
		    // Each call rereads the form and redraws every part on a new surface. The order
		    // matters: settings are read before the titles select X and Y, and axis lengths come
		    // before the origin, which comes before any drawing.
		    ObtainCoordinateValue();
		    GetCoordinateVariable();
		    InitialSetandCalculation();
		    // OriginPoint uses mapMargin and the axis lengths set just above, and both drawing
		    // steps after it use the origin and end points it places.
		    OriginPoint();
		    CoordinateAxis();
		    CoordinateTitle();
	    }
    }

} // namespace end
