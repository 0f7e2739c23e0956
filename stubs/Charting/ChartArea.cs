/*
 * Stand-in for the framework's chart control, written for this project: the chart area with its
 * background, two axes (range, label format, zoom view and pixel conversion) and selection cursors,
 * and the legend and title elements. Pixel positions are client coordinates of the chart control
 * and come from the same layout that the chart draws with.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>A plot region with an X and a Y axis; series name it through Series.ChartArea.</summary>
	public class ChartArea
	{
		internal Chart Owner;

		string name = "";

		Color backColor = Color.Empty;

		public ChartArea()
		{
			AxisX = new Axis(this, true);
			AxisY = new Axis(this, false);
			CursorX = new Cursor();
			CursorY = new Cursor();
		}

		public ChartArea(string name) : this()
		{
			this.name = name ?? "";
		}

		public string Name { get { return name; } set { name = value ?? ""; Changed(); } }

		/// <summary>The plot region's fill; empty leaves the chart's own background.</summary>
		public Color BackColor { get { return backColor; } set { backColor = value; Changed(); } }

		public Axis AxisX { get; }

		public Axis AxisY { get; }

		public Cursor CursorX { get; }

		public Cursor CursorY { get; }

		internal void Changed()
		{
			Owner?.Changed();
		}
	}

	/// <summary>Selection cursor settings. The flag is only stored; the forms draw their own selection.</summary>
	public class Cursor
	{
		public bool IsUserSelectionEnabled { get; set; }
	}

	/// <summary>
	/// One axis of a chart area. Minimum and Maximum are double.NaN for a range taken from the
	/// data; ScaleView narrows the shown range.
	/// </summary>
	public class Axis
	{
		readonly ChartArea area;
		string title = "";
		double minimum = double.NaN;
		double maximum = double.NaN;

		// Written by the chart's layout: the shown range, the tick step, and the pixels of the
		// shown range's ends (for the Y axis PixelOfMin is the bottom of the plot).
		internal double ViewMin = double.NaN;
		internal double ViewMax = double.NaN;
		internal double Step = double.NaN;
		internal double PixelOfMin;
		internal double PixelOfMax;

		internal Axis(ChartArea area, bool isX)
		{
			this.area = area;
			IsX = isX;
			LabelStyle = new LabelStyle(this);
			ScaleView = new AxisScaleView(this);
		}

		internal bool IsX { get; }

		public string Title { get { return title; } set { title = value ?? ""; Changed(); } }

		public double Minimum { get { return minimum; } set { minimum = value; Changed(); } }

		public double Maximum { get { return maximum; } set { maximum = value; Changed(); } }

		public LabelStyle LabelStyle { get; }

		public AxisScaleView ScaleView { get; }

		/// <summary>Axis value at a client pixel (x for AxisX, y for AxisY); NaN while the area is in no chart.</summary>
		public double PixelPositionToValue(double position)
		{
			if (!EnsureLayout() || PixelOfMax == PixelOfMin)
				return double.NaN;
			return ViewMin + (position - PixelOfMin) / (PixelOfMax - PixelOfMin) * (ViewMax - ViewMin);
		}

		/// <summary>Client pixel (x for AxisX, y for AxisY) of an axis value; NaN while the area is in no chart.</summary>
		public double ValueToPixelPosition(double value)
		{
			if (!EnsureLayout() || ViewMax == ViewMin)
				return double.NaN;
			return PixelOfMin + (value - ViewMin) / (ViewMax - ViewMin) * (PixelOfMax - PixelOfMin);
		}

		internal bool EnsureLayout()
		{
			Chart chart = area.Owner;
			if (chart == null)
				return false;
			chart.EnsureLayout();
			return !double.IsNaN(ViewMin);
		}

		internal void Changed()
		{
			area.Changed();
		}
	}

	/// <summary>Tick label settings of an axis.</summary>
	public class LabelStyle
	{
		readonly Axis axis;
		string format = "";

		internal LabelStyle(Axis axis)
		{
			this.axis = axis;
		}

		/// <summary>A .NET numeric format string such as "0.00" or "F2"; empty picks decimals from the tick step.</summary>
		public string Format { get { return format; } set { format = value ?? ""; axis.Changed(); } }
	}

	/// <summary>
	/// The zoomed part of an axis. Each Zoom remembers the view before it, so ZoomReset(n) steps
	/// back n zooms; ZoomReset(0) goes back to the whole range.
	/// </summary>
	public class AxisScaleView
	{
		readonly Axis axis;
		readonly Stack<KeyValuePair<double, double>> history = new Stack<KeyValuePair<double, double>>();
		double start = double.NaN;
		double end = double.NaN;

		internal AxisScaleView(Axis axis)
		{
			this.axis = axis;
		}

		public bool IsZoomed { get { return !double.IsNaN(start); } }

		/// <summary>Lowest value shown on the axis, zoomed or not.</summary>
		public double ViewMinimum { get { return axis.EnsureLayout() ? axis.ViewMin : start; } }

		/// <summary>Highest value shown on the axis, zoomed or not.</summary>
		public double ViewMaximum { get { return axis.EnsureLayout() ? axis.ViewMax : end; } }

		internal double Start { get { return start; } }

		internal double End { get { return end; } }

		/// <summary>Shows only viewStart to viewEnd (either order). An empty or non-finite range is ignored.</summary>
		public void Zoom(double viewStart, double viewEnd)
		{
			if (double.IsNaN(viewStart) || double.IsNaN(viewEnd) || double.IsInfinity(viewStart) || double.IsInfinity(viewEnd) || viewStart == viewEnd)
				return;
			history.Push(new KeyValuePair<double, double>(start, end));
			start = Math.Min(viewStart, viewEnd);
			end = Math.Max(viewStart, viewEnd);
			axis.Changed();
		}

		/// <summary>Undoes the last zoom.</summary>
		public void ZoomReset()
		{
			ZoomReset(1);
		}

		/// <summary>Undoes the last numberOfViews zooms; 0 (or more than were made) undoes them all.</summary>
		public void ZoomReset(int numberOfViews)
		{
			if (numberOfViews <= 0 || numberOfViews >= history.Count)
			{
				history.Clear();
				start = double.NaN;
				end = double.NaN;
			}
			else
			{
				KeyValuePair<double, double> view = default(KeyValuePair<double, double>);
				for (int i = 0; i < numberOfViews; i++)
					view = history.Pop();
				start = view.Key;
				end = view.Value;
			}
			axis.Changed();
		}
	}

	/// <summary>A legend box; series name it through Series.Legend.</summary>
	public class Legend
	{
		internal Chart Owner;

		string name = "";
		bool enabled = true;

		public Legend()
		{
		}

		public Legend(string name)
		{
			this.name = name ?? "";
		}

		public string Name { get { return name; } set { name = value ?? ""; Owner?.Changed(); } }

		public bool Enabled { get { return enabled; } set { enabled = value; Owner?.Changed(); } }
	}

	/// <summary>A line of text centred at the top of the chart.</summary>
	public class Title
	{
		internal Chart Owner;

		string text = "";

		public Title()
		{
		}

		public Title(string text)
		{
			this.text = text ?? "";
		}

		public string Text { get { return text; } set { text = value ?? ""; Owner?.Changed(); } }
	}
}
