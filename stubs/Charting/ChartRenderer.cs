/*
 * Stand-in for the framework's chart control, written for this project: lays out and draws a Chart
 * with GDI+. Layout places the titles, the legend and each chart area's plot rectangle, picks
 * rounded axis ranges and ticks, and writes the shown range and its pixel ends into each Axis.
 * Draw paints from that layout, and HitTest finds the point with a tooltip under the mouse.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>Where everything of one chart goes, for one client size.</summary>
	internal sealed class ChartLayout
	{
		internal Rectangle Bounds;
		internal readonly List<KeyValuePair<string, RectangleF>> Titles = new List<KeyValuePair<string, RectangleF>>();
		internal RectangleF LegendBox;
		internal readonly List<LegendEntry> LegendEntries = new List<LegendEntry>();
		internal readonly List<AreaLayout> Areas = new List<AreaLayout>();
	}

	/// <summary>A series with what the layout worked out for it.</summary>
	internal sealed class SeriesStyle
	{
		internal Series Series;
		internal ChartArea Area;
		internal Color Color;
		internal bool Indexed;
		internal double MinGap = double.NaN;
		internal float ColumnWidth = 1;

		internal bool IsColumn { get { return Series.ChartType == SeriesChartType.Column; } }

		internal bool IsPoint { get { return Series.ChartType == SeriesChartType.Point || Series.ChartType == SeriesChartType.FastPoint; } }
	}

	internal sealed class LegendEntry
	{
		internal SeriesStyle Style;
		internal string Text;
		internal float TextWidth;
		internal RectangleF Swatch;
		internal RectangleF TextBox;
	}

	internal sealed class AxisScale
	{
		internal double Lo;
		internal double Hi;
		internal double Step;
		internal readonly List<double> Ticks = new List<double>();
		internal readonly List<string> Labels = new List<string>();
		internal readonly List<float> LabelWidths = new List<float>();
		internal float MaxLabelWidth;
	}

	internal sealed class AreaLayout
	{
		internal ChartArea Area;
		internal RectangleF Plot;
		internal AxisScale X;
		internal AxisScale Y;
		internal RectangleF XTitleBox;
		internal RectangleF YTitleBox;
		internal readonly List<SeriesStyle> Series = new List<SeriesStyle>();
	}

	internal static class ChartRenderer
	{
		const float Margin = 6;
		const float TickLength = 4;
		const float SwatchWidth = 24;
		const float LegendPad = 5;

		/// <summary>
		/// Series with no colour of their own take these eight colours in turn by series index. The
		/// library's chart instead takes them from its Palette setting, which is BrightPastel
		/// unless set.
		/// </summary>
		static readonly Color[] Palette =
		{
			Color.FromArgb(31, 100, 200),
			Color.FromArgb(230, 120, 20),
			Color.FromArgb(40, 150, 60),
			Color.FromArgb(200, 40, 40),
			Color.FromArgb(130, 80, 180),
			Color.FromArgb(140, 90, 50),
			Color.FromArgb(210, 80, 160),
			Color.FromArgb(90, 90, 90),
		};

		static readonly Color GridColor = Color.FromArgb(225, 225, 225);
		static readonly Color FrameColor = Color.FromArgb(80, 80, 80);

		// ---------------------------------------------------------------- layout

		internal static ChartLayout Layout(Chart chart, Graphics g, Rectangle bounds)
		{
			ChartLayout layout = new ChartLayout { Bounds = bounds };
			RectangleF rest = new RectangleF(bounds.X + Margin, bounds.Y + Margin, Math.Max(1, bounds.Width - 2 * Margin), Math.Max(1, bounds.Height - 2 * Margin));

			foreach (Title title in chart.Titles)
			{
				if (title.Text.Length == 0)
					continue;
				SizeF size = g.MeasureString(title.Text, chart.TitleFont, (int)rest.Width);
				layout.Titles.Add(new KeyValuePair<string, RectangleF>(title.Text, new RectangleF(rest.X, rest.Y, rest.Width, size.Height)));
				rest.Y += size.Height + 2;
				rest.Height = Math.Max(1, rest.Height - size.Height - 2);
			}

			ChartArea firstArea = chart.ChartAreas.Count > 0 ? chart.ChartAreas[0] : null;
			List<SeriesStyle> styles = new List<SeriesStyle>();
			for (int i = 0; i < chart.Series.Count; i++)
			{
				Series series = chart.Series[i];
				styles.Add(new SeriesStyle
				{
					Series = series,
					Area = chart.ChartAreas.FindByName(series.ChartArea) ?? firstArea,
					Color = series.Color.IsEmpty ? Palette[i % Palette.Length] : series.Color,
					Indexed = IsIndexed(series),
				});
			}

			LayoutLegend(chart, g, layout, styles, ref rest);

			int areaCount = chart.ChartAreas.Count;
			for (int k = 0; k < areaCount; k++)
			{
				ChartArea area = chart.ChartAreas[k];
				float height = rest.Height / areaCount;
				RectangleF region = new RectangleF(rest.X, rest.Y + k * height, rest.Width, height);
				AreaLayout areaLayout = new AreaLayout { Area = area };
				foreach (SeriesStyle style in styles)
					if (style.Area == area)
						areaLayout.Series.Add(style);
				LayoutArea(chart, g, areaLayout, region);
				layout.Areas.Add(areaLayout);
			}
			return layout;
		}

		static void LayoutLegend(Chart chart, Graphics g, ChartLayout layout, List<SeriesStyle> styles, ref RectangleF rest)
		{
			Legend firstLegend = chart.Legends.Count > 0 ? chart.Legends[0] : null;
			List<LegendEntry> entries = new List<LegendEntry>();
			foreach (SeriesStyle style in styles)
			{
				Series series = style.Series;
				// All enabled legends feed the one box laid out below. A series that names any
				// enabled legend, or falls back to the first one, is listed in that single box,
				// whereas the library draws each Legend as a box of its own.
				Legend legend = chart.Legends.FindByName(series.Legend) ?? firstLegend;
				if (!series.IsVisibleInLegend || legend == null || !legend.Enabled)
					continue;
				string text = series.LegendText.Length > 0 ? series.LegendText : series.Name;
				entries.Add(new LegendEntry { Style = style, Text = text, TextWidth = g.MeasureString(text, chart.Font).Width });
			}
			if (entries.Count == 0)
				return;

			float rowHeight = Math.Max(chart.Font.GetHeight(g), 10) + 4;
			float widest = 0;
			foreach (LegendEntry entry in entries)
				widest = Math.Max(widest, entry.TextWidth);
			float boxWidth = SwatchWidth + 4 + widest + 2 * LegendPad;

			// The box goes in a column on the right only while it needs at most a third of the
			// width; otherwise it runs across the top. The library docks a legend on the right
			// unless its Docking is changed.
			if (boxWidth <= rest.Width / 3)
			{
				// A column at the top right; entries that do not fit the height are left out.
				int rows = Math.Max(1, Math.Min(entries.Count, (int)((rest.Height - 2 * LegendPad) / rowHeight)));
				layout.LegendBox = new RectangleF(rest.Right - boxWidth, rest.Y, boxWidth, rows * rowHeight + 2 * LegendPad);
				for (int i = 0; i < rows; i++)
					Place(entries[i], layout.LegendBox.X + LegendPad, layout.LegendBox.Y + LegendPad + i * rowHeight, rowHeight);
				layout.LegendEntries.AddRange(entries.GetRange(0, rows));
				rest.Width = Math.Max(1, rest.Width - boxWidth - 6);
			}
			else
			{
				// Rows across the top, at most a third of the height; the box is centred.
				int maxRows = Math.Max(1, (int)((rest.Height / 3 - 2 * LegendPad) / rowHeight));
				float usable = rest.Width - 2 * LegendPad;
				float x = 0, widestRow = 0;
				int row = 0;
				List<float> xs = new List<float>();
				List<int> rowsOf = new List<int>();
				foreach (LegendEntry entry in entries)
				{
					float width = SwatchWidth + 4 + entry.TextWidth;
					if (x > 0 && x + width > usable)
					{
						x = 0;
						row++;
					}
					if (row >= maxRows)
						break;
					xs.Add(x);
					rowsOf.Add(row);
					widestRow = Math.Max(widestRow, x + width);
					x += width + 12;
				}
				int rowCount = rowsOf.Count > 0 ? rowsOf[rowsOf.Count - 1] + 1 : 1;
				float width2 = Math.Min(rest.Width, widestRow + 2 * LegendPad);
				layout.LegendBox = new RectangleF(rest.X + (rest.Width - width2) / 2, rest.Y, width2, rowCount * rowHeight + 2 * LegendPad);
				for (int i = 0; i < xs.Count; i++)
				{
					Place(entries[i], layout.LegendBox.X + LegendPad + xs[i], layout.LegendBox.Y + LegendPad + rowsOf[i] * rowHeight, rowHeight);
					layout.LegendEntries.Add(entries[i]);
				}
				rest.Y += layout.LegendBox.Height + 4;
				rest.Height = Math.Max(1, rest.Height - layout.LegendBox.Height - 4);
			}
		}

		static void Place(LegendEntry entry, float x, float y, float rowHeight)
		{
			entry.Swatch = new RectangleF(x, y, SwatchWidth, rowHeight);
			entry.TextBox = new RectangleF(x + SwatchWidth + 4, y, entry.TextWidth + 2, rowHeight);
		}

		static void LayoutArea(Chart chart, Graphics g, AreaLayout al, RectangleF region)
		{
			Font font = chart.Font;
			float fontHeight = font.GetHeight(g);
			Axis axisX = al.Area.AxisX;
			Axis axisY = al.Area.AxisY;

			// Data ranges of all series in the area.
			double xLo = double.PositiveInfinity, xHi = double.NegativeInfinity;
			double yLo = double.PositiveInfinity, yHi = double.NegativeInfinity;
			double minGap = double.PositiveInfinity;
			bool anyColumn = false, anyMarkers = false;
			foreach (SeriesStyle style in al.Series)
			{
				anyMarkers |= style.Series.Points.Count > 0 && (style.IsPoint || style.Series.MarkerStyle != MarkerStyle.None);
				DataPointCollection points = style.Series.Points;
				List<double> xs = style.IsColumn ? new List<double>() : null;
				for (int i = 0; i < points.Count; i++)
				{
					DataPoint point = points[i];
					double x = XOf(style, i, point), y = YOf(point);
					if (!IsFinite(x) || !IsFinite(y))
						continue;
					xLo = Math.Min(xLo, x);
					xHi = Math.Max(xHi, x);
					yLo = Math.Min(yLo, y);
					yHi = Math.Max(yHi, y);
					xs?.Add(x);
				}
				if (xs != null && xs.Count > 0)
				{
					anyColumn = true;
					yLo = Math.Min(yLo, 0);
					yHi = Math.Max(yHi, 0);
					style.MinGap = MinGap(xs);
					if (IsFinite(style.MinGap))
						minGap = Math.Min(minGap, style.MinGap);
				}
			}
			if (xLo > xHi)
			{
				xLo = 0;
				xHi = 1;
				yLo = 0;
				yHi = 1;
			}
			else
			{
				// Room for half a column, or for markers that would be cut at the edge.
				double xPad = 0;
				if (anyColumn)
					xPad = IsFinite(minGap) ? minGap / 2 : 0.5;
				else if (anyMarkers)
					xPad = xHi > xLo ? (xHi - xLo) * 0.03 : 0;
				xLo -= xPad;
				xHi += xPad;
				double yPad = (yHi - yLo) * 0.05;
				bool nonNegative = yLo >= 0;
				yHi += yPad;
				if (yLo != 0)
				{
					yLo -= yPad;
					if (nonNegative && yLo < 0)
						yLo = 0;
				}
			}

			Resolve(axisX, xLo, xHi, out double xFrom, out double xTo, out bool roundXLo, out bool roundXHi);
			Resolve(axisY, yLo, yHi, out double yFrom, out double yTo, out bool roundYLo, out bool roundYHi);

			// Vertical: room for half a label above, and tick, labels and title below.
			SizeF xTitleSize = axisX.Title.Length > 0 ? g.MeasureString(axisX.Title, font) : SizeF.Empty;
			SizeF yTitleSize = axisY.Title.Length > 0 ? g.MeasureString(axisY.Title, font) : SizeF.Empty;
			float top = (float)Math.Round(region.Top + fontHeight / 2 + 2);
			float bottom = (float)Math.Round(region.Bottom - TickLength - 2 - fontHeight - (xTitleSize.Height > 0 ? xTitleSize.Height + 4 : 0) - 2);
			float plotHeight = Math.Max(1, bottom - top);
			al.Y = MakeScale(g, font, axisY, yFrom, yTo, roundYLo, roundYHi, plotHeight, false);

			// Horizontal: Y title and labels on the left, half of the last X label on the right.
			float left = region.Left + 2 + (yTitleSize.Height > 0 ? yTitleSize.Height + 4 : 0) + al.Y.MaxLabelWidth + 2 + TickLength;
			float right = region.Right - 10;
			for (int pass = 0; pass < 2; pass++)
			{
				al.X = MakeScale(g, font, axisX, xFrom, xTo, roundXLo, roundXHi, Math.Max(1, right - left), true);
				float firstHalf = al.X.LabelWidths.Count > 0 ? al.X.LabelWidths[0] / 2 + 2 : 0;
				float lastHalf = al.X.LabelWidths.Count > 0 ? al.X.LabelWidths[al.X.LabelWidths.Count - 1] / 2 + 2 : 0;
				float newLeft = Math.Max(left, region.Left + firstHalf);
				float newRight = Math.Min(right, region.Right - lastHalf);
				if (newLeft == left && newRight == right)
					break;
				left = newLeft;
				right = newRight;
			}
			left = (float)Math.Round(left);
			right = (float)Math.Round(right);
			al.Plot = new RectangleF(left, top, Math.Max(1, right - left), plotHeight);

			axisX.ViewMin = al.X.Lo;
			axisX.ViewMax = al.X.Hi;
			axisX.Step = al.X.Step;
			axisX.PixelOfMin = al.Plot.Left;
			axisX.PixelOfMax = al.Plot.Right;
			axisY.ViewMin = al.Y.Lo;
			axisY.ViewMax = al.Y.Hi;
			axisY.Step = al.Y.Step;
			axisY.PixelOfMin = al.Plot.Bottom;
			axisY.PixelOfMax = al.Plot.Top;

			al.XTitleBox = new RectangleF(al.Plot.Left, al.Plot.Bottom + TickLength + 2 + fontHeight + 3, al.Plot.Width, xTitleSize.Height);
			al.YTitleBox = new RectangleF(region.Left + 2, al.Plot.Top, yTitleSize.Height, al.Plot.Height);

			double pixelsPerUnit = al.Plot.Width / (al.X.Hi - al.X.Lo);
			foreach (SeriesStyle style in al.Series)
			{
				if (!style.IsColumn)
					continue;
				double width = IsFinite(style.MinGap) ? 0.8 * style.MinGap * pixelsPerUnit : al.Plot.Width * 0.05;
				style.ColumnWidth = (float)Math.Max(1, Math.Min(width, 1e6));
			}
		}

		/// <summary>The range an axis shows before rounding, and which ends may be rounded out to a tick.</summary>
		static void Resolve(Axis axis, double autoLo, double autoHi, out double lo, out double hi, out bool roundLo, out bool roundHi)
		{
			AxisScaleView view = axis.ScaleView;
			if (view.IsZoomed)
			{
				lo = view.Start;
				hi = view.End;
				roundLo = roundHi = false;
			}
			else
			{
				roundLo = !IsFinite(axis.Minimum);
				roundHi = !IsFinite(axis.Maximum);
				lo = roundLo ? autoLo : axis.Minimum;
				hi = roundHi ? autoHi : axis.Maximum;
			}
			double size = Math.Max(Math.Abs(lo), Math.Abs(hi));
			if (!(hi - lo > size * 1e-12))
			{
				double d = size > 0 ? size * 0.1 : 1;
				if (roundLo && roundHi)
				{
					lo -= d;
					hi += d;
				}
				else if (roundLo)
				{
					lo = hi - 2 * d;
				}
				else
				{
					hi = lo + 2 * d;
				}
			}
		}

		/// <summary>
		/// Picks a step of 1, 2, 2.5 or 5 times a power of ten giving at most eight intervals, at
		/// least minSpacing pixels apart, and (on X) labels that do not touch, then rounds free
		/// ends out to a multiple of the step.
		/// </summary>
		static AxisScale MakeScale(Graphics g, Font font, Axis axis, double lo, double hi, bool roundLo, bool roundHi, float lengthPx, bool horizontal)
		{
			float minSpacing = horizontal ? 60 : font.GetHeight(g) * 1.8f;
			int maxIntervals = Math.Max(1, Math.Min(8, (int)(lengthPx / minSpacing)));
			double step = FirstStep(hi - lo, maxIntervals);
			AxisScale scale = null;
			for (int guard = 0; guard < 40; guard++, step = AdjacentStep(step, 1))
			{
				bool last = guard == 39;
				// Free ends go out to a multiple of the step, or of a finer step when that would
				// make the range a third larger, so a short axis does not lose half its length.
				double a = lo, b = hi;
				for (double unit = step, tries = 0; tries < 8 && (roundLo || roundHi); tries++, unit = AdjacentStep(unit, -1))
				{
					a = roundLo ? Math.Floor(lo / unit + 1e-9) * unit : lo;
					b = roundHi ? Math.Ceiling(hi / unit - 1e-9) * unit : hi;
					if (b - a <= 1.3 * (hi - lo))
						break;
				}
				if ((b - a) / step > maxIntervals + 1e-9 && !last)
					continue;
				scale = new AxisScale { Lo = a, Hi = b, Step = step };
				double first = Math.Ceiling(a / step - 1e-9) * step;
				for (int k = 0; k <= 1000; k++)
				{
					double tick = first + k * step;
					if (tick > b + step * 1e-9)
						break;
					if (Math.Abs(tick) < step * 1e-9)
						tick = 0;
					string label = FormatTick(tick, step, axis.LabelStyle.Format);
					float width = g.MeasureString(label, font).Width;
					scale.Ticks.Add(tick);
					scale.Labels.Add(label);
					scale.LabelWidths.Add(width);
					scale.MaxLabelWidth = Math.Max(scale.MaxLabelWidth, width);
				}
				if (horizontal && !last && scale.Ticks.Count > 1 && scale.MaxLabelWidth + 8 > step / (b - a) * lengthPx)
					continue;
				break;
			}
			return scale;
		}

		static double FirstStep(double range, int intervals)
		{
			double raw = range / intervals;
			double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
			foreach (double m in new[] { 1, 2, 2.5, 5, 10 })
				if (m * magnitude >= raw * (1 - 1e-9))
					return m * magnitude;
			return 10 * magnitude;
		}

		/// <summary>Multipliers of the round steps in a decade (1, 2, 2.5, 5), with the next one below and above.</summary>
		static readonly double[] StepLadder = { 0.5, 1, 2, 2.5, 5, 10 };

		/// <summary>The round step just above (direction 1) or just below (direction -1) a round step.</summary>
		static double AdjacentStep(double step, int direction)
		{
			double magnitude = Math.Pow(10, Math.Floor(Math.Log10(step) + 1e-9));
			double m = step / magnitude;
			int rung = m < 1.5 ? 1 : m < 2.25 ? 2 : m < 3.5 ? 3 : 4;
			return StepLadder[rung + direction] * magnitude;
		}

		static string FormatTick(double value, double step, string format)
		{
			if (format.Length > 0)
			{
				try
				{
					return value.ToString(format, CultureInfo.CurrentCulture);
				}
				catch (FormatException)
				{
				}
			}
			int decimals = 0;
			while (decimals < 10)
			{
				double scaled = step * Math.Pow(10, decimals);
				if (Math.Abs(scaled - Math.Round(scaled)) < 1e-6 * scaled)
					break;
				decimals++;
			}
			return value.ToString("F" + decimals, CultureInfo.CurrentCulture);
		}

		static string FormatValue(double value)
		{
			if (value == 0 || Math.Abs(value) >= 1e-3)
				return value.ToString("0.###", CultureInfo.CurrentCulture);
			return value.ToString("G4", CultureInfo.CurrentCulture);
		}

		static bool IsIndexed(Series series)
		{
			DataPointCollection points = series.Points;
			if (points.Count == 0)
				return false;
			foreach (DataPoint point in points)
				if (point.XValue != 0)
					return false;
			return true;
		}

		static double MinGap(List<double> xs)
		{
			xs.Sort();
			double gap = double.PositiveInfinity;
			for (int i = 1; i < xs.Count; i++)
			{
				double d = xs[i] - xs[i - 1];
				if (d > 0 && d < gap)
					gap = d;
			}
			return IsFinite(gap) ? gap : double.NaN;
		}

		static double XOf(SeriesStyle style, int index, DataPoint point)
		{
			return style.Indexed ? index + 1 : point.XValue;
		}

		static double YOf(DataPoint point)
		{
			double[] ys = point.YValues;
			return ys.Length > 0 ? ys[0] : double.NaN;
		}

		static bool IsFinite(double value)
		{
			return !double.IsNaN(value) && !double.IsInfinity(value);
		}

		static double ToPixel(Axis axis, double value)
		{
			return axis.PixelOfMin + (value - axis.ViewMin) / (axis.ViewMax - axis.ViewMin) * (axis.PixelOfMax - axis.PixelOfMin);
		}

		// ---------------------------------------------------------------- drawing

		internal static void Draw(Chart chart, Graphics g, ChartLayout layout)
		{
			g.SmoothingMode = SmoothingMode.None;
			using (SolidBrush back = new SolidBrush(chart.BackColor))
				g.FillRectangle(back, layout.Bounds);

			using (SolidBrush text = new SolidBrush(chart.ForeColor))
			using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near })
			{
				foreach (KeyValuePair<string, RectangleF> title in layout.Titles)
					g.DrawString(title.Key, chart.TitleFont, text, title.Value, centre);
				foreach (AreaLayout area in layout.Areas)
					DrawArea(chart, g, area, text);
				DrawLegend(chart, g, layout, text);
			}
		}

		static void DrawArea(Chart chart, Graphics g, AreaLayout al, Brush text)
		{
			Font font = chart.Font;
			float fontHeight = font.GetHeight(g);
			RectangleF plot = al.Plot;
			Axis axisX = al.Area.AxisX;
			Axis axisY = al.Area.AxisY;

			if (!al.Area.BackColor.IsEmpty)
				using (SolidBrush back = new SolidBrush(al.Area.BackColor))
					g.FillRectangle(back, plot);
			using (Pen grid = new Pen(GridColor))
			{
				foreach (double tick in al.X.Ticks)
				{
					float x = (float)Math.Round(ToPixel(axisX, tick));
					g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
				}
				foreach (double tick in al.Y.Ticks)
				{
					float y = (float)Math.Round(ToPixel(axisY, tick));
					g.DrawLine(grid, plot.Left, y, plot.Right, y);
				}
			}

			GraphicsState state = g.Save();
			g.SetClip(plot);
			foreach (SeriesStyle style in al.Series)
			{
				// Every chart type other than Column, Point and FastPoint is drawn as a polyline
				// here. The library draws each type, such as area, bar or spline, in its own way.
				if (style.IsColumn)
					DrawColumns(g, al, style);
				else if (!style.IsPoint)
					DrawLines(g, al, style);
				DrawMarkers(g, al, style);
			}
			foreach (SeriesStyle style in al.Series)
				DrawPointLabels(g, al, style, font, text);
			g.Restore(state);

			g.SmoothingMode = SmoothingMode.None;
			using (Pen frame = new Pen(FrameColor))
			using (StringFormat below = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near, FormatFlags = StringFormatFlags.NoWrap })
			using (StringFormat leftOf = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
			{
				g.DrawRectangle(frame, plot.X, plot.Y, plot.Width, plot.Height);
				for (int i = 0; i < al.X.Ticks.Count; i++)
				{
					float x = (float)Math.Round(ToPixel(axisX, al.X.Ticks[i]));
					float width = al.X.LabelWidths[i] + 4;
					g.DrawLine(frame, x, plot.Bottom, x, plot.Bottom + TickLength);
					g.DrawString(al.X.Labels[i], font, text, new RectangleF(x - width / 2, plot.Bottom + TickLength + 2, width, fontHeight + 2), below);
				}
				for (int i = 0; i < al.Y.Ticks.Count; i++)
				{
					float y = (float)Math.Round(ToPixel(axisY, al.Y.Ticks[i]));
					float width = al.Y.LabelWidths[i] + 4;
					g.DrawLine(frame, plot.Left - TickLength, y, plot.Left, y);
					g.DrawString(al.Y.Labels[i], font, text, new RectangleF(plot.Left - TickLength - 2 - width, y - fontHeight / 2 - 1, width, fontHeight + 2), leftOf);
				}
				if (axisX.Title.Length > 0)
					g.DrawString(axisX.Title, font, text, al.XTitleBox, below);
				if (axisY.Title.Length > 0)
				{
					RectangleF box = al.YTitleBox;
					GraphicsState rotated = g.Save();
					g.TranslateTransform(box.X + box.Width / 2, box.Y + box.Height / 2);
					g.RotateTransform(-90);
					g.DrawString(axisY.Title, font, text, new RectangleF(-box.Height / 2, -box.Width / 2, box.Height, box.Width + 2), below);
					g.Restore(rotated);
				}
			}
		}

		static Pen MakePen(Color color, Series series)
		{
			Pen pen = new Pen(color, Math.Max(1, series.BorderWidth)) { LineJoin = LineJoin.Round };
			switch (series.BorderDashStyle)
			{
				case ChartDashStyle.Dash:
					pen.DashStyle = DashStyle.Dash;
					break;
				case ChartDashStyle.Dot:
					pen.DashStyle = DashStyle.Dot;
					break;
				case ChartDashStyle.DashDot:
					pen.DashStyle = DashStyle.DashDot;
					break;
				// DashDotDot, and any other style not matched above, draws a solid line here. The
				// library draws DashDotDot with its own dash-dot-dot pattern.
				default:
					pen.DashStyle = DashStyle.Solid;
					break;
			}
			return pen;
		}

		/// <summary>
		/// Draws the polyline, cut to the plot so far-away points cannot overflow GDI+; a point
		/// with its own colour colours the segment that ends at it.
		/// </summary>
		static void DrawLines(Graphics g, AreaLayout al, SeriesStyle style)
		{
			Series series = style.Series;
			if (series.BorderWidth <= 0)
				return;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Axis axisX = al.Area.AxisX;
			Axis axisY = al.Area.AxisY;
			RectangleF clip = RectangleF.Inflate(al.Plot, series.BorderWidth + 2, series.BorderWidth + 2);
			List<PointF> run = new List<PointF>();
			Color runColor = Color.Empty;
			DataPointCollection points = series.Points;
			bool havePrevious = false;
			double previousX = 0, previousY = 0;

			void Flush()
			{
				if (run.Count >= 2)
					using (Pen pen = MakePen(runColor, series))
						g.DrawLines(pen, run.ToArray());
				run.Clear();
			}

			for (int i = 0; i < points.Count; i++)
			{
				DataPoint point = points[i];
				double x = XOf(style, i, point), y = YOf(point);
				if (!IsFinite(x) || !IsFinite(y))
				{
					Flush();
					havePrevious = false;
					continue;
				}
				double px = ToPixel(axisX, x), py = ToPixel(axisY, y);
				if (havePrevious)
				{
					double x0 = previousX, y0 = previousY, x1 = px, y1 = py;
					if (ClipSegment(ref x0, ref y0, ref x1, ref y1, clip))
					{
						Color color = point.Color.IsEmpty ? style.Color : point.Color;
						PointF a = new PointF((float)x0, (float)y0);
						bool continues = run.Count > 0 && color == runColor && Math.Abs(run[run.Count - 1].X - a.X) < 0.01f && Math.Abs(run[run.Count - 1].Y - a.Y) < 0.01f;
						if (!continues)
						{
							Flush();
							run.Add(a);
							runColor = color;
						}
						run.Add(new PointF((float)x1, (float)y1));
					}
					else
					{
						Flush();
					}
				}
				previousX = px;
				previousY = py;
				havePrevious = true;
			}
			Flush();
		}

		/// <summary>Liang-Barsky: cuts the segment to the rectangle; false when nothing is left.</summary>
		static bool ClipSegment(ref double x0, ref double y0, ref double x1, ref double y1, RectangleF r)
		{
			double dx = x1 - x0, dy = y1 - y0, t0 = 0, t1 = 1;
			if (!ClipEdge(-dx, x0 - r.Left, ref t0, ref t1) || !ClipEdge(dx, r.Right - x0, ref t0, ref t1)
				|| !ClipEdge(-dy, y0 - r.Top, ref t0, ref t1) || !ClipEdge(dy, r.Bottom - y0, ref t0, ref t1))
				return false;
			if (t1 < 1)
			{
				x1 = x0 + t1 * dx;
				y1 = y0 + t1 * dy;
			}
			if (t0 > 0)
			{
				x0 += t0 * dx;
				y0 += t0 * dy;
			}
			return true;
		}

		static bool ClipEdge(double p, double q, ref double t0, ref double t1)
		{
			if (p == 0)
				return q >= 0;
			double t = q / p;
			if (p < 0)
			{
				if (t > t1)
					return false;
				if (t > t0)
					t0 = t;
			}
			else
			{
				if (t < t0)
					return false;
				if (t < t1)
					t1 = t;
			}
			return true;
		}

		static void DrawColumns(Graphics g, AreaLayout al, SeriesStyle style)
		{
			g.SmoothingMode = SmoothingMode.None;
			Axis axisX = al.Area.AxisX;
			Axis axisY = al.Area.AxisY;
			RectangleF plot = al.Plot;
			float half = style.ColumnWidth / 2;
			double zero = Clamp(ToPixel(axisY, 0), plot.Top - 2, plot.Bottom + 2);
			DataPointCollection points = style.Series.Points;
			using (SolidBrush brush = new SolidBrush(style.Color))
			{
				for (int i = 0; i < points.Count; i++)
				{
					DataPoint point = points[i];
					double x = XOf(style, i, point), y = YOf(point);
					if (!IsFinite(x) || !IsFinite(y))
						continue;
					double px = ToPixel(axisX, x);
					if (px + half < plot.Left || px - half > plot.Right)
						continue;
					float left = (float)Clamp(px - half, plot.Left - 2, plot.Right + 2), right = (float)Clamp(px + half, plot.Left - 2, plot.Right + 2);
					double py = Clamp(ToPixel(axisY, y), plot.Top - 2, plot.Bottom + 2);
					float top = (float)Math.Min(py, zero), bottom = (float)Math.Max(py, zero);
					if (bottom - top <= 0)
						continue;
					brush.Color = point.Color.IsEmpty ? style.Color : point.Color;
					g.FillRectangle(brush, left, top, Math.Max(1, right - left), bottom - top);
				}
			}
		}

		static double Clamp(double value, double lo, double hi)
		{
			return value < lo ? lo : value > hi ? hi : value;
		}

		/// <summary>The marker a point shows; Point series show circles unless told otherwise.</summary>
		static MarkerStyle MarkerOf(SeriesStyle style, DataPoint point)
		{
			MarkerStyle marker = point.MarkerStyle;
			if (marker == MarkerStyle.None && style.IsPoint && !point.HasMarkerStyle)
				marker = MarkerStyle.Circle;
			return marker;
		}

		static void DrawMarkers(Graphics g, AreaLayout al, SeriesStyle style)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Axis axisX = al.Area.AxisX;
			Axis axisY = al.Area.AxisY;
			Series series = style.Series;
			DataPointCollection points = series.Points;
			using (SolidBrush brush = new SolidBrush(style.Color))
			{
				for (int i = 0; i < points.Count; i++)
				{
					DataPoint point = points[i];
					MarkerStyle marker = MarkerOf(style, point);
					int size = point.MarkerSize;
					if (marker == MarkerStyle.None || size <= 0)
						continue;
					double x = XOf(style, i, point), y = YOf(point);
					if (!IsFinite(x) || !IsFinite(y))
						continue;
					double px = ToPixel(axisX, x), py = ToPixel(axisY, y);
					if (!RectangleF.Inflate(al.Plot, size, size).Contains((float)px, (float)py))
						continue;
					brush.Color = !point.MarkerColor.IsEmpty ? point.MarkerColor
						: !series.MarkerColor.IsEmpty ? series.MarkerColor
						: !point.Color.IsEmpty ? point.Color
						: style.Color;
					DrawMarker(g, marker, brush, (float)px, (float)py, size);
				}
			}
		}

		static void DrawMarker(Graphics g, MarkerStyle marker, Brush brush, float x, float y, float size)
		{
			float h = size / 2;
			switch (marker)
			{
				case MarkerStyle.Square:
					g.FillRectangle(brush, x - h, y - h, size, size);
					break;
				case MarkerStyle.Circle:
					g.FillEllipse(brush, x - h, y - h, size, size);
					break;
				case MarkerStyle.Diamond:
					g.FillPolygon(brush, new[] { new PointF(x, y - h - 1), new PointF(x + h + 1, y), new PointF(x, y + h + 1), new PointF(x - h - 1, y) });
					break;
				case MarkerStyle.Triangle:
					g.FillPolygon(brush, new[] { new PointF(x, y - h - 1), new PointF(x + h + 1, y + h), new PointF(x - h - 1, y + h) });
					break;
				case MarkerStyle.Cross:
					float t = Math.Max(1, size / 3);
					g.FillRectangle(brush, x - h, y - t / 2, size, t);
					g.FillRectangle(brush, x - t / 2, y - h, t, size);
					break;
			}
		}

		/// <summary>DataPoint.Label, or the Y value when the series shows values, above the point (below when there is no room).</summary>
		static void DrawPointLabels(Graphics g, AreaLayout al, SeriesStyle style, Font font, Brush text)
		{
			Series series = style.Series;
			Axis axisX = al.Area.AxisX;
			Axis axisY = al.Area.AxisY;
			RectangleF plot = al.Plot;
			DataPointCollection points = series.Points;
			g.SmoothingMode = SmoothingMode.None;
			for (int i = 0; i < points.Count; i++)
			{
				DataPoint point = points[i];
				if (point.Label.Length == 0 && !series.IsValueShownAsLabel)
					continue;
				double x = XOf(style, i, point), y = YOf(point);
				if (!IsFinite(x) || !IsFinite(y))
					continue;
				float px = (float)ToPixel(axisX, x), py = (float)ToPixel(axisY, y);
				if (!plot.Contains(px, py))
					continue;
				string label = point.Label.Length > 0 ? point.Label : FormatValue(y);
				SizeF size = g.MeasureString(label, font);
				float offset = MarkerOf(style, point) != MarkerStyle.None ? point.MarkerSize / 2f + 2 : 2;
				float lx = Math.Max(plot.Left + 1, Math.Min(px - size.Width / 2, plot.Right - size.Width - 1));
				float ly = py - offset - size.Height;
				if (style.IsColumn && y < 0 || ly < plot.Top + 1)
					ly = py + offset;
				g.DrawString(label, font, text, lx, ly);
			}
		}

		static void DrawLegend(Chart chart, Graphics g, ChartLayout layout, Brush text)
		{
			if (layout.LegendEntries.Count == 0)
				return;
			RectangleF box = layout.LegendBox;
			g.SmoothingMode = SmoothingMode.None;
			using (Pen border = new Pen(Color.FromArgb(170, 170, 170)))
				g.DrawRectangle(border, box.X, box.Y, box.Width, box.Height);
			using (StringFormat leftCentre = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
			using (SolidBrush brush = new SolidBrush(Color.Black))
			{
				foreach (LegendEntry entry in layout.LegendEntries)
				{
					SeriesStyle style = entry.Style;
					Series series = style.Series;
					RectangleF swatch = entry.Swatch;
					float cy = swatch.Y + swatch.Height / 2;
					brush.Color = style.Color;
					if (style.IsColumn)
					{
						g.SmoothingMode = SmoothingMode.None;
						g.FillRectangle(brush, swatch.X + 2, cy - 5, swatch.Width - 4, 10);
					}
					else
					{
						g.SmoothingMode = SmoothingMode.AntiAlias;
						if (!style.IsPoint && series.BorderWidth > 0)
							using (Pen pen = MakePen(style.Color, series))
							{
								pen.Width = Math.Min(pen.Width, 4);
								g.DrawLine(pen, swatch.X, cy, swatch.Right, cy);
							}
						MarkerStyle marker = series.MarkerStyle;
						if (marker == MarkerStyle.None && style.IsPoint)
							marker = MarkerStyle.Circle;
						if (marker != MarkerStyle.None)
						{
							brush.Color = series.MarkerColor.IsEmpty ? style.Color : series.MarkerColor;
							DrawMarker(g, marker, brush, swatch.X + swatch.Width / 2, cy, Math.Max(5, Math.Min(series.MarkerSize, 10)));
						}
					}
					g.SmoothingMode = SmoothingMode.None;
					g.DrawString(entry.Text, chart.Font, text, entry.TextBox, leftCentre);
				}
			}
		}

		// ---------------------------------------------------------------- hit testing

		/// <summary>The point with a tooltip (its own, or its series') nearest the mouse, or null.</summary>
		internal static DataPoint HitTest(ChartLayout layout, Point mouse, out string toolTip)
		{
			toolTip = null;
			DataPoint best = null;
			double bestDistance = double.MaxValue;
			foreach (AreaLayout al in layout.Areas)
			{
				if (!RectangleF.Inflate(al.Plot, 6, 6).Contains(mouse))
					continue;
				Axis axisX = al.Area.AxisX;
				Axis axisY = al.Area.AxisY;
				foreach (SeriesStyle style in al.Series)
				{
					Series series = style.Series;
					DataPointCollection points = series.Points;
					double zero = ToPixel(axisY, 0);
					for (int i = 0; i < points.Count; i++)
					{
						DataPoint point = points[i];
						string tip = point.ToolTip.Length > 0 ? point.ToolTip : series.ToolTip;
						if (tip.Length == 0)
							continue;
						double x = XOf(style, i, point), y = YOf(point);
						if (!IsFinite(x) || !IsFinite(y))
							continue;
						double px = ToPixel(axisX, x), py = ToPixel(axisY, y);
						double distance;
						if (style.IsColumn)
						{
							distance = Math.Abs(mouse.X - px);
							if (distance > Math.Max(style.ColumnWidth / 2, 3) || mouse.Y < Math.Min(py, zero) - 3 || mouse.Y > Math.Max(py, zero) + 3)
								continue;
						}
						else
						{
							distance = Math.Sqrt((mouse.X - px) * (mouse.X - px) + (mouse.Y - py) * (mouse.Y - py));
							if (distance > Math.Max(6, point.MarkerSize / 2.0 + 2))
								continue;
						}
						if (distance < bestDistance)
						{
							bestDistance = distance;
							best = point;
							toolTip = tip;
						}
					}
				}
			}
			return best;
		}
	}
}
