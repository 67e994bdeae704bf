// Stand-in for the commercial control suite's grid: a GridControl that shows its main view's visible columns
// in a DataGridView, and a GridView that reads the bound data itself. Not the vendor's code.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Panel, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            RowHeadersVisible = false
        };
        private object dataSource;

        public GridControl()
        {
            Controls.Add(grid);
        }

        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            Bind();
        }

        private void Bind()
        {
            // Columns are rebuilt only when DataSource is set and at EndInit, so columns changed
            // later stay unseen until the next set.
            GridView view = MainView as GridView;
            grid.Columns.Clear();
            if (view != null)
            {
                // Only the grid-wide Editable flag is used. OptionsColumn.ReadOnly,
                // ShowAutoFilterRow, EditorShowMode and PrintFooter are kept but change nothing,
                // unlike the vendor's grid.
                grid.ReadOnly = !view.OptionsBehavior.Editable;
                foreach (GridColumn column in view.VisibleColumns)
                    grid.Columns.Add(new DataGridViewTextBoxColumn { Name = column.Name, HeaderText = column.Caption, DataPropertyName = column.FieldName });
            }
            grid.DataSource = dataSource;
        }

        // The visible columns' captions, then one line a row: what the report preview prints.
        internal IEnumerable<string> PrintLines()
        {
            GridView view = MainView as GridView;
            if (view == null)
                yield break;
            List<GridColumn> columns = view.VisibleColumns.ToList();
            yield return string.Join(" | ", columns.Select(c => c.Caption));
            for (int row = 0; row < view.RowCount; row++)
                yield return string.Join(" | ", columns.Select(c => view.GetRowCellValue(row, c.FieldName)));
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool PrintFooter { get; set; } = true;
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

        internal IEnumerable<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex); }
        }

        // Read from the bound table itself, so they work before the grid is shown and for a hidden grid.
        private DataView Rows
        {
            get
            {
                // Only a DataTable source yields rows; any other source, such as a list, gives
                // RowCount 0 here, though the vendor's view reads it.
                DataTable table = GridControl == null ? null : GridControl.DataSource as DataTable;
                return table == null ? null : table.DefaultView;
            }
        }

        public int RowCount
        {
            get { return Rows == null ? 0 : Rows.Count; }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            return Rows[rowHandle][fieldName];
        }
    }
}

namespace DevExpress.Utils
{
    public enum EditorShowMode { Default, MouseDown }

    public enum HorzAlignment { Near, Center }
}

namespace DevExpress.Data.Linq.Helpers
{
    // Only named by a using directive of the report form; a namespace needs a type to exist.
    internal static class NamespacePlaceholder { }
}
