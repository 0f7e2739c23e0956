/*
 * Starts XIC Browser. With no arguments it opens the browser; with MS_FILE ID_FILE it opens the
 * browser with both loaded; --replicates and --runs open the two compare windows, each built with
 * its two embedded browsers.
 */
using System;
using System.Windows.Forms;
using MassSpecData;

namespace XicBrowser
{
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(create_form(args));
		}

		/// <summary>
		/// Builds the window that Main runs. A file that cannot be loaded is reported and the
		/// browser opens empty.
		/// </summary>
		public static unsafe Form create_form(string[] args)
		{
			if (args.Length == 1 && args[0] == "--replicates")
			{
				MyForm2 form = new MyForm2();
				add_browsers(form.get_splitter_panel);
				return form;
			}
			if (args.Length == 1 && args[0] == "--runs")
			{
				MyFormM form = new MyFormM();
				add_browsers(form.get_splitter_panel);
				return form;
			}
			MyForm browser = new MyForm();
			if (args.Length == 2)
			{
				DataTable* table = (DataTable*)Module1.@new(136uL);
				try
				{
					CompareReplicates comp_rep = new CompareReplicates();
					comp_rep.rawfile1 = new DataFile(args[0]);
					Module1.load_data_table(table, args[1]);
					browser.comp_rep = comp_rep;
					browser.pDataTable = table;
				}
				catch (Exception ex)
				{
					Module1.destroy_data_table(table);
					Module1.delete(table, 136uL);
					MessageBox.Show(ex.Message);
				}
			}
			return browser;
		}

		/// <summary>
		/// Puts an embedded browser in panels 1 and 2 of a compare window.
		/// </summary>
		private static void add_browsers(Func<int, SplitterPanel> get_splitter_panel)
		{
			for (int i = 1; i <= 2; i++)
			{
				MyForm browser = new MyForm();
				browser.TopLevel = false;
				browser.FormBorderStyle = FormBorderStyle.None;
				browser.Dock = DockStyle.Fill;
				browser.Visible = true;
				get_splitter_panel(i).Controls.Add(browser);
			}
		}
	}
}
