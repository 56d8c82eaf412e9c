/*
 * Draws flow-regime marker symbols and their legend onto a plot surface inherited from Coordinate.
 * mapLocation turns a data point into pixels using the inherited origin, ranges and per-axis
 * scale. Each symbol method calls it for the centre, gets its own Graphics from CreateGraphics,
 * draws a shape about symbolSize pixels wide, and disposes what it created. MarkSymbol builds the
 * legend from eight stacked slots at one horizontal position. In single-map mode it fills them
 * with a fixed R134a list or with the entries whose include flags are set; in multi-map mode it
 * draws one marker per loaded source file, labelled with diameter and pressure.
 */
namespace OBMERA.QUANOVEX.FlowPattern.DataAnalysis
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Relies on Coordinate for origin, the axis fields, CreateGraphics, and the coordinateSystem,
	/// smallFont, fluid, flag and group members that MarkSymbol reads.
	/// </summary>
	public class Symbol : Coordinate
	{
		/// <summary>
		/// Width in pixels of every marker. It is always halved with integer division, so 8 gives a
		/// half-width of 4, and an odd size such as 9 would also give 4.
		/// </summary>
		private int symbolSize = 8;

		/// <summary>
		/// Read only by MarkSymbol when the fluid is not R134a. Each set flag takes the next free
		/// legend slot in the order MarkSymbol tests them, which differs from the order declared
		/// here.
		/// </summary>
		protected bool includeDispersedBubbleSymbol;
		protected bool includeConfinedBubbleSymbol;
		protected bool includeBubblySymbol;
		protected bool includeBubbleSymbol;
		protected bool includeIntermittentSymbol;
		protected bool includeSlugSymbol;
		protected bool includeChurnSymbol;
		protected bool includeAnnularSymbol;
		protected bool includeMistSymbol;
		protected bool includeTransitionZoneSymbol;

		/// <summary>
		/// A linear axis spreads the range over XaxisDivisionNo units of XaxisUnitLength: with Xmin
		/// 0, Xmax 10, 5 divisions of 40 px, x = 5 lands 100 px right of the origin. A log axis
		/// gives one unit length per decade: Xmin 0.1, unit 60 px, x = 10 is log10(100)·60 = 120
		/// px. Y is subtracted because screen Y grows downward. On a log axis a value of zero or
		/// below makes Math.Log10 return NaN or negative infinity.
		/// </summary>
		protected PointF mapLocation(double x, double y)
		{
			PointF symbol = new PointF();
			Point axisOrigin = origin;

			// Xaxis
			if (XaxisScale == "Linear")
				symbol.X = axisOrigin.X + (float)(XaxisDivisionNo * XaxisUnitLength *	(x - Xmin) / (Xmax - Xmin));
			else
				symbol.X = axisOrigin.X + (float)(XaxisUnitLength * Math.Log10(x / Xmin));

			// Yaxis
			if (YaxisScale == "Linear")
				symbol.Y = axisOrigin.Y - (float)(YaxisDivisionNo * YaxisUnitLength *	(y - Ymin) / (Ymax - Ymin));
			else
				symbol.Y = axisOrigin.Y - (float)(YaxisUnitLength * Math.Log10(y / Ymin));

			return symbol;
		}

		/// <summary>
		/// Filled blue circle of diameter symbolSize centred on the point. The brush comes from the
		/// shared Brushes set and is not disposed; only the Graphics created here is disposed.
		/// </summary>
		protected void dispersedBubbleSymbol(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();		
			Brush blueBrush = Brushes.Blue;

			coordinateSystem.FillEllipse(blueBrush, mapLocation(x, y).X - symbolSize/2, mapLocation(x, y).Y - symbolSize/2, symbolSize, symbolSize);
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Violet outline of an equilateral triangle pointing down, with side symbolSize and its
		/// centroid on the data point.
		/// </summary>
		protected void confinedBubbleSymbol(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();		
			Pen violetPen = new Pen(Color.DarkViolet, 1);
			PointF[] triangle = new PointF[3];

			triangle[0].X = mapLocation(x, y).X - symbolSize/2;
			// The base sits tan(30°)·4 ≈ 2.31 px above the centre. The apex below sits 4/cos(30°)
			// ≈ 4.62 px down. That gives a height of 6.93 px, which equals 8·sin(60°), with the
			// centroid at zero offset.
			triangle[0].Y = (float)(mapLocation(x, y).Y - Math.Tan(Math.PI/6)*symbolSize/2);

			triangle[1].X = mapLocation(x, y).X + symbolSize/2;
			triangle[1].Y = (float)(mapLocation(x, y).Y - Math.Tan(Math.PI/6)*symbolSize/2);

			triangle[2].X = mapLocation(x, y).X;
			triangle[2].Y = (float)(mapLocation(x, y).Y + symbolSize/2/Math.Cos(Math.PI/6));

			coordinateSystem.DrawLine(violetPen, triangle[0], triangle[1]);	
			coordinateSystem.DrawLine(violetPen, triangle[1], triangle[2]);	
			coordinateSystem.DrawLine(violetPen, triangle[2], triangle[0]);	
			violetPen.Dispose();
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Red hollow circle of diameter symbolSize centred on the mapped point.
		/// </summary>
		protected void bubblySymbol(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();		
			Pen redPen = new Pen(Color.Red, 1);

			coordinateSystem.DrawEllipse(redPen, mapLocation(x, y).X - symbolSize/2, mapLocation(x, y).Y - symbolSize/2, symbolSize, symbolSize);
			redPen.Dispose();
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Draws exactly the same red circle as bubblySymbol, so the Bubble and Bubbly legend
		/// entries look alike.
		/// </summary>
		protected void bubbleSymbol(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();		
			Pen redPen = new Pen(Color.Red, 1);

			coordinateSystem.DrawEllipse(redPen, mapLocation(x, y).X - symbolSize/2, mapLocation(x, y).Y - symbolSize/2, symbolSize, symbolSize);
			redPen.Dispose();
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Brown outline of the same triangle as confinedBubbleSymbol, mirrored so the apex points
		/// up.
		/// </summary>
		protected void intermittentSymbol(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();		
			Pen brownPen = new Pen(Color.Brown, 1);
			PointF[] triangle = new PointF[3];

			triangle[0].X = mapLocation(x, y).X - symbolSize/2;
			// The plus signs here, against the minus signs in confinedBubbleSymbol, put the base
			// below the centre and the apex above it.
			triangle[0].Y = (float)(mapLocation(x, y).Y + Math.Tan(Math.PI/6)*symbolSize/2);
			triangle[1].X = mapLocation(x, y).X + symbolSize/2;
			triangle[1].Y = (float)(mapLocation(x, y).Y + Math.Tan(Math.PI/6)*symbolSize/2);
			triangle[2].X = mapLocation(x, y).X;
			triangle[2].Y = (float)(mapLocation(x, y).Y - symbolSize/2/Math.Cos(Math.PI/6));

			coordinateSystem.DrawLine(brownPen, triangle[0], triangle[1]);	
			coordinateSystem.DrawLine(brownPen, triangle[1], triangle[2]);	
			coordinateSystem.DrawLine(brownPen, triangle[2], triangle[0]);	
			brownPen.Dispose();
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Filled brown square, symbolSize on each side, centred on the point.
		/// </summary>
		protected void slugSymbol(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();		
			Brush brownBrush = Brushes.Brown;
			coordinateSystem.FillRectangle(brownBrush, mapLocation(x, y).X - symbolSize/2, mapLocation(x, y).Y - symbolSize/2, symbolSize, symbolSize);
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Same upward triangle geometry as intermittentSymbol, drawn in cyan.
		/// </summary>
		protected void churnSymbol(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();
			Pen cyanPen = new Pen(Color.Cyan, 1.0f);
			PointF[] triangle = new PointF[3];

			triangle[0].X = mapLocation(x, y).X - symbolSize/2;
			triangle[0].Y = (float)(mapLocation(x, y).Y + Math.Tan(Math.PI/6)*symbolSize/2);
			triangle[1].X = mapLocation(x, y).X + symbolSize/2;
			triangle[1].Y = (float)(mapLocation(x, y).Y + Math.Tan(Math.PI/6)*symbolSize/2);
			triangle[2].X = mapLocation(x, y).X;
			triangle[2].Y = (float)(mapLocation(x, y).Y - symbolSize/2/Math.Cos(Math.PI/6));

			coordinateSystem.DrawLine(cyanPen, triangle[0], triangle[1]);	
			coordinateSystem.DrawLine(cyanPen, triangle[1], triangle[2]);	
			coordinateSystem.DrawLine(cyanPen, triangle[2], triangle[0]);	
			cyanPen.Dispose();
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Hollow green square with the same position and size as the filled slug square.
		/// </summary>
		protected void annularSymbol(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();		
			Pen greenPen = new Pen(Color.Green, 1);

			coordinateSystem.DrawRectangle(greenPen, mapLocation(x, y).X - symbolSize/2, mapLocation(x, y).Y - symbolSize/2, symbolSize, symbolSize);
			greenPen.Dispose();
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Upward triangle vertices as in intermittentSymbol, filled in violet.
		/// </summary>
		protected void mistSymbol(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();
			Brush violetBrush = Brushes.Violet;
			PointF[] triangle = new PointF[3];

			triangle[0].X = mapLocation(x, y).X - symbolSize/2;
			triangle[0].Y = (float)(mapLocation(x, y).Y + Math.Tan(Math.PI/6)*symbolSize/2);
			triangle[1].X = mapLocation(x, y).X + symbolSize/2;
			triangle[1].Y = (float)(mapLocation(x, y).Y + Math.Tan(Math.PI/6)*symbolSize/2);
			triangle[2].X = mapLocation(x, y).X;
			triangle[2].Y = (float)(mapLocation(x, y).Y - symbolSize/2/Math.Cos(Math.PI/6));

			// FillClosedCurve fills a closed cardinal spline through the three vertices, so the
			// shape has rounded sides rather than straight edges.
			coordinateSystem.FillClosedCurve(violetBrush, triangle);		
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Black X centred on the point. The four vertices sit at 45°, 4·sin(45°) ≈ 2.83 px out on
		/// each axis, so each arm is 4 px long.
		/// </summary>
		protected void transitionZoneSymbol(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();
			Pen blackPen = new Pen(Color.Black, 1);
			PointF[] rectangleVertex = new PointF[4];

			rectangleVertex[0].X = (float)(mapLocation(x, y).X - symbolSize/2 * Math.Sin(Math.PI/4));
			rectangleVertex[0].Y = (float)(mapLocation(x, y).Y + symbolSize/2 * Math.Cos(Math.PI/4));

			rectangleVertex[1].X = (float)(mapLocation(x, y).X + symbolSize/2 * Math.Sin(Math.PI/4));
			rectangleVertex[1].Y = (float)(mapLocation(x, y).Y + symbolSize/2 * Math.Cos(Math.PI/4));

			rectangleVertex[2].X = (float)(mapLocation(x, y).X + symbolSize/2 * Math.Sin(Math.PI/4));
			rectangleVertex[2].Y = (float)(mapLocation(x, y).Y - symbolSize/2 * Math.Cos(Math.PI/4));

			rectangleVertex[3].X = (float)(mapLocation(x, y).X - symbolSize/2 * Math.Sin(Math.PI/4));
			rectangleVertex[3].Y = (float)(mapLocation(x, y).Y - symbolSize/2 * Math.Cos(Math.PI/4));

			// Only the two diagonals 0–2 and 1–3 are drawn; the vertices are never joined into a
			// rectangle.
			coordinateSystem.DrawLine(blackPen, rectangleVertex[0], rectangleVertex[2]);	
			coordinateSystem.DrawLine(blackPen, rectangleVertex[1], rectangleVertex[3]);	
			blackPen.Dispose();
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Draws the same black X as transitionZoneSymbol. MarkSymbol uses it as the marker for the
		/// first multi-map group.
		/// </summary>
		protected void transitionZoneSymbolA(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();
			Pen blackPen = new Pen(Color.Black, 1);
			PointF[] rectangleVertex = new PointF[4];

			rectangleVertex[0].X = (float)(mapLocation(x, y).X - symbolSize/2 * Math.Sin(Math.PI/4));
			rectangleVertex[0].Y = (float)(mapLocation(x, y).Y + symbolSize/2 * Math.Cos(Math.PI/4));

			rectangleVertex[1].X = (float)(mapLocation(x, y).X + symbolSize/2 * Math.Sin(Math.PI/4));
			rectangleVertex[1].Y = (float)(mapLocation(x, y).Y + symbolSize/2 * Math.Cos(Math.PI/4));

			rectangleVertex[2].X = (float)(mapLocation(x, y).X + symbolSize/2 * Math.Sin(Math.PI/4));
			rectangleVertex[2].Y = (float)(mapLocation(x, y).Y - symbolSize/2 * Math.Cos(Math.PI/4));

			rectangleVertex[3].X = (float)(mapLocation(x, y).X - symbolSize/2 * Math.Sin(Math.PI/4));
			rectangleVertex[3].Y = (float)(mapLocation(x, y).Y - symbolSize/2 * Math.Cos(Math.PI/4));

			coordinateSystem.DrawLine(blackPen, rectangleVertex[0], rectangleVertex[2]);	
			coordinateSystem.DrawLine(blackPen, rectangleVertex[1], rectangleVertex[3]);	
			blackPen.Dispose();
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Red hollow circle identical to bubblySymbol, used for the second multi-map group.
		/// </summary>
		protected void transitionZoneSymbolB(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();		
			Pen redPen = new Pen(Color.Red, 1);
			coordinateSystem.DrawEllipse(redPen, mapLocation(x, y).X - symbolSize/2, mapLocation(x, y).Y - symbolSize/2, symbolSize, symbolSize);
			redPen.Dispose();
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Filled green square, used for the third multi-map group.
		/// </summary>
		protected void transitionZoneSymbolC(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();		
			Brush greenBrush = Brushes.Green;

			coordinateSystem.FillRectangle(greenBrush, mapLocation(x, y).X - symbolSize/2, mapLocation(x, y).Y - symbolSize/2, symbolSize, symbolSize);
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Blue plus sign: a horizontal stroke from vertex 0 to 2 and a vertical one from 1 to 3,
		/// each symbolSize long through the centre.
		/// </summary>
		protected void transitionZoneSymbolD(double x, double y)
		{
			Graphics coordinateSystem = CreateGraphics();
			Pen bluePen = new Pen(Color.Blue, 1);
			PointF[] rhombusVertex = new PointF[4];

			rhombusVertex[0].X = (float)(mapLocation(x, y).X - symbolSize/2);
			rhombusVertex[0].Y = (float)mapLocation(x, y).Y;

			rhombusVertex[1].X = (float)mapLocation(x, y).X;
			rhombusVertex[1].Y = (float)(mapLocation(x, y).Y - symbolSize/2);

			rhombusVertex[2].X = (float)(mapLocation(x, y).X + symbolSize/2);
			rhombusVertex[2].Y = (float)mapLocation(x, y).Y;

			rhombusVertex[3].X = (float)mapLocation(x, y).X;
			rhombusVertex[3].Y = (float)(mapLocation(x, y).Y + symbolSize/2);

			coordinateSystem.DrawLine(bluePen, rhombusVertex[0], rhombusVertex[2]);	
			coordinateSystem.DrawLine(bluePen, rhombusVertex[1], rhombusVertex[3]);	
			bluePen.Dispose();
			coordinateSystem.Dispose();
		}

		/// <summary>
		/// Draws the legend: a marker in each used slot and a black label 15 px to its right and 8
		/// px up, 16 px for Mist.
		/// </summary>
		protected void MarkSymbol()
		{
			double[]	Xspot, Yspot;
			Xspot = new double[8];
			Yspot = new double[8];

			// determine the location of demo symbols
			for (int i=0; i <= 7; i++)
			{
				// Every slot shares one X. On a linear axis it is 80% of the range; on a log axis
				// it is 0.2·Xmax, which with Xmin 1 and Xmax 1000 sits at log10(200)/3 ≈ 77% of
				// the axis.
				if (XaxisScale == "Linear")
					Xspot[i] = Xmin + 0.8*(Xmax - Xmin);
				else
					Xspot[i] = 0.2 * Xmax;
				// Slot i+1 goes one equal step higher on screen. Linear: 6%, 12%, … 48% of the Y
				// range. Log with Ymin 1, Ymax 1000: 1.5^(i+1), i.e. 1.5, 2.25, … ≈ 25.6, each
				// step being log10(1.5) ≈ 0.176 of a decade.
				if (YaxisScale == "Linear")
					Yspot[i] = Ymin + 0.06*(i+1)*(Ymax - Ymin);
				else
					Yspot[i] = Ymin * Math.Pow(1.5, (i+1)*Math.Log10(Ymax/Ymin)/3);
			}

			// singleMapFlag and multiMapFlag are tested independently. If both are set, multi-map
			// entries are drawn over slots 0–3 that the single-map legend also uses.
			if (singleMapFlag)
			{ 
				// For R134a all eight slots are filled in a fixed order and the include flags are
				// ignored.
				if (fluid == "R134a") 
				{
					bubblySymbol(Xspot[0], Yspot[0]);
					// coordinateSystem here is the inherited member, not the method-local Graphics
					// of the same name in the symbol methods.
					coordinateSystem.DrawString("Bubbly", smallFont, Brushes.Black, mapLocation(Xspot[0], Yspot[0]).X + 15, 
						mapLocation(Xspot[0], Yspot[0]).Y - 8);

					confinedBubbleSymbol(Xspot[1], Yspot[1]);
					coordinateSystem.DrawString("Confined Bubble", smallFont, Brushes.Black, mapLocation(Xspot[1], Yspot[1]).X + 15, 
						mapLocation(Xspot[1], Yspot[1]).Y - 8);

					dispersedBubbleSymbol(Xspot[2], Yspot[2]);
					coordinateSystem.DrawString("Dispersed Bubble", smallFont, Brushes.Black, mapLocation(Xspot[2], Yspot[2]).X + 15, 
						mapLocation(Xspot[2], Yspot[2]).Y - 8);

					slugSymbol(Xspot[3], Yspot[3]);
					coordinateSystem.DrawString("Slug", smallFont, Brushes.Black, mapLocation(Xspot[3], Yspot[3]).X + 15, 
						mapLocation(Xspot[3], Yspot[3]).Y - 8);

					churnSymbol(Xspot[4], Yspot[4]);
					coordinateSystem.DrawString("Churn", smallFont, Brushes.Black, mapLocation(Xspot[4], Yspot[4]).X + 15, 
						mapLocation(Xspot[4], Yspot[4]).Y - 8);

					annularSymbol(Xspot[5], Yspot[5]);
					coordinateSystem.DrawString("Annular", smallFont, Brushes.Black, mapLocation(Xspot[5], Yspot[5]).X + 15, 
						mapLocation(Xspot[5], Yspot[5]).Y - 8);

					mistSymbol(Xspot[6], Yspot[6]);
					coordinateSystem.DrawString("Mist", smallFont, Brushes.Black, mapLocation(Xspot[6], Yspot[6]).X + 16, 
						mapLocation(Xspot[6], Yspot[6]).Y - 8);

					transitionZoneSymbol(Xspot[7], Yspot[7]);
					coordinateSystem.DrawString("Transition Zone", smallFont, Brushes.Black, mapLocation(Xspot[7], Yspot[7]).X + 15, 
						mapLocation(Xspot[7], Yspot[7]).Y - 8);
				}
				else
				{
					// n is the next free slot. Only enabled entries advance it, so the legend has
					// no gaps.
					int		n=0;
					// Ten flags are tested but Xspot has eight slots. At most eight may be set at
					// once, or n would index past the arrays.
					if (includeBubbleSymbol)
					{
						bubbleSymbol(Xspot[n], Yspot[n]);
						coordinateSystem.DrawString("Bubble", smallFont, Brushes.Black, mapLocation(Xspot[n], Yspot[n]).X + 15, 
							mapLocation(Xspot[n], Yspot[n]).Y - 8);
						n++;
					}

					if (includeBubblySymbol)
					{
						bubblySymbol(Xspot[n], Yspot[n]);
						coordinateSystem.DrawString("Bubbly", smallFont, Brushes.Black, mapLocation(Xspot[n], Yspot[n]).X + 15, 
							mapLocation(Xspot[n], Yspot[n]).Y - 8);
						n++;
					}

					if (includeConfinedBubbleSymbol)
					{
						confinedBubbleSymbol(Xspot[n], Yspot[n]);
						coordinateSystem.DrawString("Confined Bubble", smallFont, Brushes.Black, mapLocation(Xspot[n], Yspot[n]).X + 15, 
							mapLocation(Xspot[n], Yspot[n]).Y - 8);
						n++;
					}

					if (includeDispersedBubbleSymbol)
					{
						dispersedBubbleSymbol(Xspot[n], Yspot[n]);
						coordinateSystem.DrawString("Dispersed Bubble", smallFont, Brushes.Black, mapLocation(Xspot[n], Yspot[n]).X + 15, 
							mapLocation(Xspot[n], Yspot[n]).Y - 8);
						n++;
					}

					if (includeIntermittentSymbol)
					{
						intermittentSymbol(Xspot[n], Yspot[n]);
						coordinateSystem.DrawString("Intermittent", smallFont, Brushes.Black, mapLocation(Xspot[n], Yspot[n]).X + 15, 
							mapLocation(Xspot[n], Yspot[n]).Y - 8);
						n++;
					}

					if (includeSlugSymbol)
					{
						slugSymbol(Xspot[n], Yspot[n]);
						coordinateSystem.DrawString("Slug", smallFont, Brushes.Black, mapLocation(Xspot[n], Yspot[n]).X + 15, 
							mapLocation(Xspot[n], Yspot[n]).Y - 8);
						n++;
					}

					if (includeChurnSymbol)
					{
						churnSymbol(Xspot[n], Yspot[n]);
						coordinateSystem.DrawString("Churn", smallFont, Brushes.Black, mapLocation(Xspot[n], Yspot[n]).X + 15, 
							mapLocation(Xspot[n], Yspot[n]).Y - 8);
						n++;
					}

					if (includeAnnularSymbol)
					{
						annularSymbol(Xspot[n], Yspot[n]);
						coordinateSystem.DrawString("Annular", smallFont, Brushes.Black, mapLocation(Xspot[n], Yspot[n]).X + 15, 
							mapLocation(Xspot[n], Yspot[n]).Y - 8);
						n++;
					}

					if (includeMistSymbol)
					{
						mistSymbol(Xspot[n], Yspot[n]);
						coordinateSystem.DrawString("Mist", smallFont, Brushes.Black, mapLocation(Xspot[n], Yspot[n]).X + 16, 
							mapLocation(Xspot[n], Yspot[n]).Y - 8);
						n++;
					}

					if (includeTransitionZoneSymbol)
					{
						transitionZoneSymbol(Xspot[n], Yspot[n]);
						coordinateSystem.DrawString("Transition Zone", smallFont, Brushes.Black, mapLocation(Xspot[n], Yspot[n]).X + 15, 
							mapLocation(Xspot[n], Yspot[n]).Y - 8);
						n++;
					}
				}
			}

			// Each group keeps its fixed slot and marker whether or not earlier groups are loaded,
			// so a missing file leaves an empty slot.
			if (multiMapFlag)
			{
				// Only loaded source files get an entry; a null file skips its marker and label.
				if (sourceFile1of4 != null)
				{
					transitionZoneSymbolA(Xspot[0], Yspot[0]);
					// Diameter is in metres and is shown in mm to two decimals. When 100000·d is a
					// multiple of 10, the trailing zeros are written out: 0.0015 m gives 150,
					// printed as "1.50 mm", and 0.002 m "2.00 mm". Pressure is in Pa, divided by
					// 100000 to get bar and rounded, so 700000 Pa shows as "7 bar".
					if (Math.Round(firstGroupDiameter*100000)%10 == 0)
						coordinateSystem.DrawString(Math.Round(firstGroupDiameter*1000, 2).ToString("0.00") + " mm / " + Math.Round(firstGroupPressure/100000)	+ " bar", smallFont, Brushes.Black, mapLocation(Xspot[0], Yspot[0]).X + 15, 
							mapLocation(Xspot[0], Yspot[0]).Y - 8);
					else
						coordinateSystem.DrawString(Math.Round(firstGroupDiameter*1000, 2) + " mm / " + Math.Round(firstGroupPressure/100000)	+ " bar", smallFont, Brushes.Black, mapLocation(Xspot[0], Yspot[0]).X + 15, 
							mapLocation(Xspot[0], Yspot[0]).Y - 8);
				}

				// Labelled the same way as the first group. Math.Round rounds halves to even, so
				// 650000 Pa shows as 6 bar and 750000 Pa as 8 bar.
				if (sourceFile2of4 != null)
				{
					transitionZoneSymbolB(Xspot[1], Yspot[1]);
					// In the other branch the value is printed with default formatting: 0.00123 m
					// gives 123, not a multiple of 10, and shows as 1.23.
					if (Math.Round(secondGroupDiameter*100000)%10 == 0)
						coordinateSystem.DrawString(Math.Round(secondGroupDiameter*1000, 2).ToString("0.00") + " mm / " +	Math.Round(secondGroupPressure/100000) + " bar", smallFont, Brushes.Black, mapLocation(Xspot[1], Yspot[1]).X + 15, 
							mapLocation(Xspot[1], Yspot[1]).Y - 8);
					else
						coordinateSystem.DrawString(Math.Round(secondGroupDiameter*1000, 2) + " mm / " +	Math.Round(secondGroupPressure/100000) + " bar", smallFont, Brushes.Black, mapLocation(Xspot[1], Yspot[1]).X + 15, 
							mapLocation(Xspot[1], Yspot[1]).Y - 8);
				}

				// Third group: filled green square in slot 2, labelled like the first group.
				if (sourceFile3of4 != null)
				{
					transitionZoneSymbolC(Xspot[2], Yspot[2]);
					if (Math.Round(thirdGroupDiameter*100000)%10 == 0)
						coordinateSystem.DrawString(Math.Round(thirdGroupDiameter*1000, 2).ToString("0.00") + " mm / " + Math.Round(thirdGroupPressure/100000) + " bar", smallFont, Brushes.Black, mapLocation(Xspot[2], Yspot[2]).X + 15, 
							mapLocation(Xspot[2], Yspot[2]).Y - 8);
					else
						coordinateSystem.DrawString(Math.Round(thirdGroupDiameter*1000, 2) + " mm / " + Math.Round(thirdGroupPressure/100000) + " bar", smallFont, Brushes.Black, mapLocation(Xspot[2], Yspot[2]).X + 15, 
							mapLocation(Xspot[2], Yspot[2]).Y - 8);
				}

				// Fourth group: blue plus in slot 3, labelled like the first group.
				if (sourceFile4of4 != null)
				{
					transitionZoneSymbolD(Xspot[3], Yspot[3]);
					if (Math.Round(fourthGroupDiameter*100000)%10 == 0)
						coordinateSystem.DrawString(Math.Round(fourthGroupDiameter*1000, 2).ToString("0.00") + " mm / " + Math.Round(fourthGroupPressure/100000) + " bar", smallFont, Brushes.Black, mapLocation(Xspot[3], Yspot[3]).X + 15, 
							mapLocation(Xspot[3], Yspot[3]).Y - 8);
					else
						coordinateSystem.DrawString(Math.Round(fourthGroupDiameter*1000, 2) + " mm / " + Math.Round(fourthGroupPressure/100000) + " bar", smallFont, Brushes.Black, mapLocation(Xspot[3], Yspot[3]).X + 15, 
							mapLocation(Xspot[3], Yspot[3]).Y - 8);
				}
			}
		}
	}
}
