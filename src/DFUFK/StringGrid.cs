using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DFUFK
{
	/// <summary>
	/// Text table of the UFK module: a DataGridView over a DataTable. Columns are defined with
	/// addColumn, activate() shows the table, and cells are read and written by row and column
	/// index (row 0 is the first data row).
	/// </summary>
	public class StringGrid : DataGridView
	{
		DataTable table = new DataTable();
		List<bool> readOnly = new List<bool>();
		int selectedRow;

		public StringGrid()
		{
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			RowHeadersVisible = false;
			EnableHeadersVisualStyles = false;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		}

		// Colours named as in the designer: caption = column header background.
		public Color CaptionBackColor
		{
			get { return ColumnHeadersDefaultCellStyle.BackColor; }
			set { ColumnHeadersDefaultCellStyle.BackColor = value; }
		}

		public Color HeaderForeColor
		{
			get { return ColumnHeadersDefaultCellStyle.ForeColor; }
			set { ColumnHeadersDefaultCellStyle.ForeColor = value; }
		}

		public new int RowCount
		{
			get { return table.Rows.Count; }
		}

		public void addColumn(Type type, string caption, bool readonlyColumn)
		{
			table.Columns.Add(caption, type);
			readOnly.Add(readonlyColumn);
		}

		/// <summary>
		/// Shows the table in the grid, once all columns are defined.
		/// </summary>
		public void activate()
		{
			DataSource = table;
			for (int i = 0; i < Columns.Count; i++)
			{
				Columns[i].ReadOnly = readOnly[i];
				Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			}
		}

		public object Cell(int row, int col)
		{
			return table.Rows[row][col];
		}

		public void Cell(int row, int col, string text)
		{
			table.Rows[row][col] = text;
		}

		public void Select(int row)
		{
			selectedRow = row;
		}

		public void RemoveSelectedRow()
		{
			table.Rows.RemoveAt(selectedRow);
		}

		public DataRow NewRow()
		{
			return table.NewRow();
		}

		public void AddRow(DataRow row)
		{
			table.Rows.Add(row);
		}
	}
}
