/*
 * Stand-in for the framework's chart control, written for this project: a series, its data points
 * and their collection, and the chart type, dash style and marker style enums the forms use. Any
 * change to a series or a point asks the owning chart to repaint. Writing into YValues in place
 * cannot be seen; the next repaint or Invalidate picks it up.
 */
using System;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>How a series is drawn. Spline is drawn like Line and FastPoint like Point.</summary>
	public enum SeriesChartType
	{
		Point,
		FastPoint,
		Line,
		FastLine,
		Spline,
		Column,
	}

	/// <summary>Line pattern of a line series. NotSet is drawn as Solid.</summary>
	public enum ChartDashStyle
	{
		NotSet,
		Solid,
		Dash,
		Dot,
		DashDot,
	}

	/// <summary>Shape drawn at each point.</summary>
	public enum MarkerStyle
	{
		None,
		Square,
		Circle,
		Diamond,
		Triangle,
		Cross,
	}

	/// <summary>
	/// A named set of points drawn in one chart area. Color.Empty means a colour from the chart's
	/// palette, chosen by the series' position in the chart.
	/// </summary>
	public class Series
	{
		internal Chart Owner;

		string name = "";
		string chartArea = "";
		string legend = "";
		SeriesChartType chartType = SeriesChartType.Column;
		Color color = Color.Empty;
		int borderWidth = 1;
		ChartDashStyle borderDashStyle = ChartDashStyle.Solid;
		MarkerStyle markerStyle = MarkerStyle.None;
		int markerSize = 5;
		Color markerColor = Color.Empty;
		bool isVisibleInLegend = true;
		string legendText = "";
		bool isValueShownAsLabel;
		string toolTip = "";

		public Series()
		{
			Points = new DataPointCollection(this);
		}

		public Series(string name) : this()
		{
			this.name = name ?? "";
		}

		public string Name { get { return name; } set { name = value ?? ""; Changed(); } }

		/// <summary>Name of the chart area; empty or unknown means the first area.</summary>
		public string ChartArea { get { return chartArea; } set { chartArea = value ?? ""; Changed(); } }

		/// <summary>Name of the legend; empty or unknown means the first legend.</summary>
		public string Legend { get { return legend; } set { legend = value ?? ""; Changed(); } }

		public SeriesChartType ChartType { get { return chartType; } set { chartType = value; Changed(); } }

		public Color Color { get { return color; } set { color = value; Changed(); } }

		public int BorderWidth { get { return borderWidth; } set { borderWidth = Math.Max(0, value); Changed(); } }

		public ChartDashStyle BorderDashStyle { get { return borderDashStyle; } set { borderDashStyle = value; Changed(); } }

		public MarkerStyle MarkerStyle { get { return markerStyle; } set { markerStyle = value; Changed(); } }

		public int MarkerSize { get { return markerSize; } set { markerSize = Math.Max(0, value); Changed(); } }

		/// <summary>Fill colour of the markers; Color.Empty means the point or series colour.</summary>
		public Color MarkerColor { get { return markerColor; } set { markerColor = value; Changed(); } }

		public bool IsVisibleInLegend { get { return isVisibleInLegend; } set { isVisibleInLegend = value; Changed(); } }

		/// <summary>Text of the legend entry; empty means the series name.</summary>
		public string LegendText { get { return legendText; } set { legendText = value ?? ""; Changed(); } }

		/// <summary>When true, points without a Label show their Y value above them.</summary>
		public bool IsValueShownAsLabel { get { return isValueShownAsLabel; } set { isValueShownAsLabel = value; Changed(); } }

		/// <summary>Tooltip for points whose own ToolTip is empty.</summary>
		public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; Changed(); } }

		public DataPointCollection Points { get; }

		internal void Changed()
		{
			Owner?.Changed();
		}
	}

	/// <summary>
	/// One X value and its Y values; the chart draws YValues[0]. Color and MarkerColor left at
	/// Color.Empty, and MarkerStyle and MarkerSize left unset, fall back to the series.
	/// </summary>
	public class DataPoint
	{
		internal Series Owner;

		double xValue;
		double[] yValues;
		Color color = Color.Empty;
		string toolTip = "";
		string label = "";
		MarkerStyle? markerStyle;
		int? markerSize;
		Color markerColor = Color.Empty;

		public DataPoint()
		{
			yValues = new double[1];
		}

		public DataPoint(double xValue, double yValue)
		{
			this.xValue = xValue;
			yValues = new double[] { yValue };
		}

		public double XValue { get { return xValue; } set { xValue = value; Changed(); } }

		/// <summary>Y values; callers may write YValues[0] in place.</summary>
		public double[] YValues { get { return yValues; } set { yValues = value ?? new double[1]; Changed(); } }

		/// <summary>Colour of this point; Color.Empty means the series colour.</summary>
		public Color Color { get { return color; } set { color = value; Changed(); } }

		public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; Changed(); } }

		/// <summary>Text drawn above the point; empty means none (or the value, see Series.IsValueShownAsLabel).</summary>
		public string Label { get { return label; } set { label = value ?? ""; Changed(); } }

		/// <summary>This point's marker shape, or the series' while none has been set here.</summary>
		public MarkerStyle MarkerStyle
		{
			get { return markerStyle ?? (Owner != null ? Owner.MarkerStyle : MarkerStyle.None); }
			set { markerStyle = value; Changed(); }
		}

		/// <summary>This point's marker size, or the series' while none has been set here.</summary>
		public int MarkerSize
		{
			get { return markerSize ?? (Owner != null ? Owner.MarkerSize : 5); }
			set { markerSize = Math.Max(0, value); Changed(); }
		}

		/// <summary>Marker fill of this point; Color.Empty means the series' marker colour.</summary>
		public Color MarkerColor { get { return markerColor; } set { markerColor = value; Changed(); } }

		internal bool HasMarkerStyle { get { return markerStyle.HasValue; } }

		void Changed()
		{
			Owner?.Changed();
		}
	}

	/// <summary>The points of one series, in drawing order.</summary>
	public class DataPointCollection : ChartElementCollection<DataPoint>
	{
		internal DataPointCollection(Series series) : base((point, linked) => point.Owner = linked ? series : null, series.Changed)
		{
		}

		/// <summary>Appends a point and returns its index.</summary>
		public int AddXY(double xValue, double yValue)
		{
			Add(new DataPoint(xValue, yValue));
			return Count - 1;
		}
	}
}
