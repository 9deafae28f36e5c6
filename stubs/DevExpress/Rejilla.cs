// Stand-in for the DevExpress WinForms library (not available here), written for this project
// from its callers: the XtraGrid data grid (GridControl with a GridView), shown with a
// Windows Forms DataGridView.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a GridView; when a view has columns, only these are shown.</summary>
    public class GridColumn
    {
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName || c.Name == fieldName);
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName, VisibleIndex = Count }; Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view shown by a GridControl (its MainView).</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; } = "";
        public GridControl GridControl
        {
            get => grid;
            set { if (grid == value) return; grid = value; if (value != null && value.VistaActual != this) value.MainView = this; else Aplicar(); }
        }
        internal abstract void Aplicar();
        public void BeginInit() { }
        public void EndInit() => Aplicar();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class GridOptionsView { public bool ShowGroupPanel { get; set; } = true; }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class GridOptionsMenu
    {
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }
    public class GridOptionsBehavior
    {
        internal Action Changed;
        bool readOnly, editable = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
    }

    /// <summary>The rows of the grid's data source as a table: fonts from Appearance, editing from
    /// OptionsBehavior, columns from Columns (or every field). A right click on a column header
    /// filters by one of its values; ColumnFilterChanged is raised and DataRowCount counts the rows
    /// that pass.</summary>
    public class GridView : BaseView
    {
        public GridView()
        {
            OptionsBehavior.Changed = Aplicar;
            foreach (var a in new[] { Appearance.Row, Appearance.HeaderPanel }) a.Changed += (s, e) => Aplicar();
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public event EventHandler ColumnFilterChanged;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        /// <summary>Rows that pass the column filters.</summary>
        public int DataRowCount => GridControl?.FilasVisibles ?? 0;

        internal void OnColumnFilterChanged() => ColumnFilterChanged?.Invoke(this, EventArgs.Empty);

        internal override void Aplicar()
        {
            var t = GridControl?.Tabla;
            if (t == null) return;
            t.ReadOnly = OptionsBehavior.ReadOnly || !OptionsBehavior.Editable;
            if (Appearance.Row.Font != null) t.DefaultCellStyle.Font = Appearance.Row.Font;
            if (!Appearance.Row.ForeColor.IsEmpty) t.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            if (Appearance.HeaderPanel.Font != null) t.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            var visibles = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            t.AutoGenerateColumns = visibles.Count == 0;
            if (visibles.Count > 0 && t.Columns.Count != visibles.Count)
            {
                t.Columns.Clear();
                foreach (var c in visibles)
                    t.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, Name = c.FieldName, HeaderText = c.Caption.Length > 0 ? c.Caption : c.FieldName, FillWeight = c.Width });
            }
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class NavigatorButton { public bool Enabled { get; set; } = true; public bool Visible { get; set; } = true; }
    public class NavigatorButtons
    {
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }
    public class GridControlNavigator { public NavigatorButtons Buttons { get; } = new NavigatorButtons(); }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>The data grid: shows its DataSource (DataTable, DataView, BindingSource or list)
    /// through its MainView. DataSource returns what was assigned.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Tabla = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, BackgroundColor = SystemColors.Window,
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            AllowUserToResizeRows = false, EnableHeadersVisualStyles = false,
        };
        object dataSource;
        BaseView mainView;
        readonly Dictionary<string, string> filtros = new Dictionary<string, string>();

        public GridControl()
        {
            Controls.Add(Tabla);
            Tabla.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
            Tabla.DataError += (s, e) => e.ThrowException = false;
            Tabla.DataBindingComplete += (s, e) => mainView?.Aplicar();
            Tabla.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) MenuDeFiltro(e.ColumnIndex); };
            Tabla.CellDoubleClick += (s, e) => OnDoubleClick(e);
            Tabla.CellClick += (s, e) => OnClick(e);
            Size = new Size(400, 200);
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public BaseView MainView
        {
            get { if (mainView == null) MainView = new GridView(); return mainView; }
            set { mainView = value; if (value != null) { if (!ViewCollection.Contains(value)) ViewCollection.Add(value); value.GridControl = this; value.Aplicar(); } }
        }

        internal BaseView VistaActual => mainView;
        GridView Vista => mainView as GridView;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                filtros.Clear();
                object enlace = value;
                if (value is DataSet ds && ds.Tables.Count > 0) enlace = ds.Tables[0];
                if (enlace is DataTable dt) enlace = new DataView(dt);
                Tabla.DataSource = null;
                Tabla.Columns.Clear();
                if (mainView == null) MainView = new GridView();
                mainView.Aplicar();
                Tabla.DataSource = enlace;
            }
        }

        internal int FilasVisibles => VistaDeDatos?.Count ?? Datos.Registros(dataSource).Count();
        DataView VistaDeDatos => Tabla.DataSource as DataView ?? (Tabla.DataSource as BindingSource)?.List as DataView;

        /// <summary>A menu of the column's values; choosing one filters the rows by it.</summary>
        void MenuDeFiltro(int columna)
        {
            var dv = VistaDeDatos;
            if (dv == null || columna < 0) return;
            string campo = Tabla.Columns[columna].DataPropertyName;
            if (!dv.Table.Columns.Contains(campo)) return;
            var menu = new ContextMenuStrip();
            menu.Items.Add("(Todos)", null, (s, e) => Filtrar(campo, null));
            foreach (var v in dv.Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => Convert.ToString(r[campo])).Distinct().OrderBy(x => x).Take(40))
                menu.Items.Add(v.Length == 0 ? "(Vacío)" : v, null, (s, e) => Filtrar(campo, v));
            menu.Show(Tabla, Tabla.PointToClient(Cursor.Position));
        }

        void Filtrar(string campo, string valor)
        {
            var dv = VistaDeDatos;
            if (valor == null) filtros.Remove(campo); else filtros[campo] = valor;
            dv.RowFilter = string.Join(" AND ", filtros.Select(f => $"Convert([{f.Key.Replace("]", @"\]")}], 'System.String') = '{f.Value.Replace("'", "''")}'"));
            foreach (DataGridViewColumn c in Tabla.Columns)
            {
                string t = c.HeaderText.TrimEnd('*', ' ');
                c.HeaderText = filtros.ContainsKey(c.DataPropertyName) ? t + " *" : t;
            }
            Vista?.OnColumnFilterChanged();
        }

        public void BeginInit() { }
        public void EndInit() => mainView?.Aplicar();
    }
}
