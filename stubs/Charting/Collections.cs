/*
 * Stand-in for the framework's chart control, written for this project: the base collection whose
 * elements are linked to its owner, and the chart's collections of chart areas, legends, series and
 * titles. Adding an element links it to the owner so that its changes repaint the chart; removing
 * it unlinks it. Looking up a missing name throws ArgumentException.
 */
using System;
using System.Collections.ObjectModel;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>
	/// Elements of a chart or of a series. An element in the collection is linked to the owner, and
	/// adding, replacing, removing or clearing elements tells the owner that something drawn changed.
	/// </summary>
	public abstract class ChartElementCollection<T> : Collection<T> where T : class
	{
		readonly Action<T, bool> link;
		readonly Action changed;

		/// <param name="link">Makes the owner the element's owner (true) or clears its owner (false).</param>
		/// <param name="changed">Tells the owner that something drawn changed.</param>
		internal ChartElementCollection(Action<T, bool> link, Action changed)
		{
			this.link = link;
			this.changed = changed;
		}

		protected override void InsertItem(int index, T item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			link(item, true);
			base.InsertItem(index, item);
			changed();
		}

		protected override void SetItem(int index, T item)
		{
			if (item == null)
				throw new ArgumentNullException(nameof(item));
			link(this[index], false);
			link(item, true);
			base.SetItem(index, item);
			changed();
		}

		protected override void RemoveItem(int index)
		{
			link(this[index], false);
			base.RemoveItem(index);
			changed();
		}

		protected override void ClearItems()
		{
			foreach (T item in this)
				link(item, false);
			base.ClearItems();
			changed();
		}
	}

	/// <summary>Elements of a chart that have a name to look them up by.</summary>
	public abstract class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : class
	{
		readonly Func<T, string> nameOf;

		internal ChartNamedElementCollection(Action<T, bool> link, Action changed, Func<T, string> nameOf) : base(link, changed)
		{
			this.nameOf = nameOf;
		}

		/// <summary>The first element with this name, or null.</summary>
		internal T FindByName(string name)
		{
			foreach (T item in this)
				if (nameOf(item) == name)
					return item;
			return null;
		}
	}

	public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
	{
		internal ChartAreaCollection(Chart chart) : base((area, linked) => area.Owner = linked ? chart : null, chart.Changed, area => area.Name)
		{
		}

		public ChartArea this[string name]
		{
			get { return FindByName(name) ?? throw new ArgumentException("No chart area named '" + name + "'.", nameof(name)); }
		}
	}

	public class LegendCollection : ChartNamedElementCollection<Legend>
	{
		internal LegendCollection(Chart chart) : base((legend, linked) => legend.Owner = linked ? chart : null, chart.Changed, legend => legend.Name)
		{
		}

		public Legend this[string name]
		{
			get { return FindByName(name) ?? throw new ArgumentException("No legend named '" + name + "'.", nameof(name)); }
		}
	}

	public class SeriesCollection : ChartNamedElementCollection<Series>
	{
		internal SeriesCollection(Chart chart) : base((series, linked) => series.Owner = linked ? chart : null, chart.Changed, series => series.Name)
		{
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
	}

	public class TitleCollection : ChartElementCollection<Title>
	{
		internal TitleCollection(Chart chart) : base((title, linked) => title.Owner = linked ? chart : null, chart.Changed)
		{
		}

		/// <summary>Creates a title showing this text, appends it and returns it.</summary>
		public Title Add(string text)
		{
			Title title = new Title(text);
			Add(title);
			return title;
		}
	}
}
