/*
 * Stand-in for the framework's chart control, written for this project: the chart's collections of
 * chart areas, legends, series and titles. Adding an element links it to the chart so that its
 * changes repaint the chart; removing it unlinks it. Looking up a missing name throws
 * ArgumentException.
 */
using System;
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
	public class ChartAreaCollection : Collection<ChartArea>
	{
		readonly Chart chart;

		internal ChartAreaCollection(Chart chart)
		{
			this.chart = chart;
		}

		public ChartArea this[string name]
		{
			get { return FindByName(name) ?? throw new ArgumentException("No chart area named '" + name + "'.", nameof(name)); }
		}

		internal ChartArea FindByName(string name)
		{
			foreach (ChartArea area in this)
				if (area.Name == name)
					return area;
			return null;
		}

		protected override void InsertItem(int index, ChartArea item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			item.Owner = chart;
			base.InsertItem(index, item);
			chart.Changed();
		}

		protected override void SetItem(int index, ChartArea item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			this[index].Owner = null;
			item.Owner = chart;
			base.SetItem(index, item);
			chart.Changed();
		}

		protected override void RemoveItem(int index)
		{
			this[index].Owner = null;
			base.RemoveItem(index);
			chart.Changed();
		}

		protected override void ClearItems()
		{
			foreach (ChartArea area in this)
				area.Owner = null;
			base.ClearItems();
			chart.Changed();
		}
	}

	public class LegendCollection : Collection<Legend>
	{
		readonly Chart chart;

		internal LegendCollection(Chart chart)
		{
			this.chart = chart;
		}

		public Legend this[string name]
		{
			get { return FindByName(name) ?? throw new ArgumentException("No legend named '" + name + "'.", nameof(name)); }
		}

		internal Legend FindByName(string name)
		{
			foreach (Legend legend in this)
				if (legend.Name == name)
					return legend;
			return null;
		}

		protected override void InsertItem(int index, Legend item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			item.Owner = chart;
			base.InsertItem(index, item);
			chart.Changed();
		}

		protected override void SetItem(int index, Legend item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			this[index].Owner = null;
			item.Owner = chart;
			base.SetItem(index, item);
			chart.Changed();
		}

		protected override void RemoveItem(int index)
		{
			this[index].Owner = null;
			base.RemoveItem(index);
			chart.Changed();
		}

		protected override void ClearItems()
		{
			foreach (Legend legend in this)
				legend.Owner = null;
			base.ClearItems();
			chart.Changed();
		}
	}

	public class SeriesCollection : Collection<Series>
	{
		readonly Chart chart;

		internal SeriesCollection(Chart chart)
		{
			this.chart = chart;
		}

		public Series this[string name]
		{
			get { return FindByName(name) ?? throw new ArgumentException("No series named '" + name + "'.", nameof(name)); }
		}

		/// <summary>Creates a series with this name, appends it and returns it.</summary>
		public Series Add(string name)
		{
			Series series = new Series(name);
			Add(series);
			return series;
		}

		internal Series FindByName(string name)
		{
			foreach (Series series in this)
				if (series.Name == name)
					return series;
			return null;
		}

		protected override void InsertItem(int index, Series item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			item.Owner = chart;
			base.InsertItem(index, item);
			chart.Changed();
		}

		protected override void SetItem(int index, Series item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			this[index].Owner = null;
			item.Owner = chart;
			base.SetItem(index, item);
			chart.Changed();
		}

		protected override void RemoveItem(int index)
		{
			this[index].Owner = null;
			base.RemoveItem(index);
			chart.Changed();
		}

		protected override void ClearItems()
		{
			foreach (Series series in this)
				series.Owner = null;
			base.ClearItems();
			chart.Changed();
		}
	}

	public class TitleCollection : Collection<Title>
	{
		readonly Chart chart;

		internal TitleCollection(Chart chart)
		{
			this.chart = chart;
		}

		/// <summary>Creates a title showing this text, appends it and returns it.</summary>
		public Title Add(string text)
		{
			Title title = new Title(text);
			Add(title);
			return title;
		}

		protected override void InsertItem(int index, Title item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			item.Owner = chart;
			base.InsertItem(index, item);
			chart.Changed();
		}

		protected override void SetItem(int index, Title item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			this[index].Owner = null;
			item.Owner = chart;
			base.SetItem(index, item);
			chart.Changed();
		}

		protected override void RemoveItem(int index)
		{
			this[index].Owner = null;
			base.RemoveItem(index);
			chart.Changed();
		}

		protected override void ClearItems()
		{
			foreach (Title title in this)
				title.Owner = null;
			base.ClearItems();
			chart.Changed();
		}
	}
}
