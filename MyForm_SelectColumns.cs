/*
 * The "Show columns" dialog of the hit grid: one checkbox per grid column, checked when the
 * column is visible. OK returns the checked names through get_columns; Cancel changes nothing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace XicBrowser
{
	/// <summary>
	/// A caller fills the list with set_columns, shows the dialog, and reads get_columns after it
	/// returns OK.
	/// </summary>
	public class MyForm_SelectColumns : Form
	{
		private CheckedListBox checkedListBox_Columns;

		private Button button_OK;

		private Button button_Cancel;

		public MyForm_SelectColumns()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.checkedListBox_Columns = new CheckedListBox();
			this.button_OK = new Button();
			this.button_Cancel = new Button();
			this.SuspendLayout();
			this.checkedListBox_Columns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.checkedListBox_Columns.CheckOnClick = true;
			this.checkedListBox_Columns.Location = new Point(12, 12);
			this.checkedListBox_Columns.Name = "checkedListBox_Columns";
			this.checkedListBox_Columns.Size = new Size(260, 304);
			this.button_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.button_OK.DialogResult = DialogResult.OK;
			this.button_OK.Location = new Point(116, 326);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new Size(75, 23);
			this.button_OK.Text = "OK";
			this.button_Cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.button_Cancel.DialogResult = DialogResult.Cancel;
			this.button_Cancel.Location = new Point(197, 326);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new Size(75, 23);
			this.button_Cancel.Text = "Cancel";
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new Size(284, 361);
			this.Controls.Add(this.checkedListBox_Columns);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_Cancel);
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.Name = "MyForm_SelectColumns";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Show columns";
			this.ResumeLayout(false);
		}

		public void set_columns(DataGridView dgv)
		{
			// Clearing first lets one instance be filled again without doubled entries.
			this.checkedListBox_Columns.Items.Clear();
			foreach (DataGridViewColumn column in dgv.Columns)
			{
				// Each item carries the column Name, not its HeaderText, and starts checked when
				// that column is visible.
				this.checkedListBox_Columns.Items.Add(column.Name, column.Visible);
			}
		}

		public SortedSet<string> get_columns()
		{
			// Duplicate names collapse to one entry, ordered by the default string comparer.
			SortedSet<string> columns = new SortedSet<string>();
			foreach (object item in this.checkedListBox_Columns.CheckedItems)
			{
				columns.Add((string)item);
			}
			return columns;
		}
	}
}
