// Stand-in for the commercial Guna.UI2 library (not available here), written for this project
// from its callers: Guna2DataGridView, Guna2ShadowPanel, Guna2GroupBox, Guna2Separator,
// Guna2VSeparator, Guna2CirclePictureBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms.Enums;

namespace Guna.UI2.WinForms
{
    /// <summary>A DataGridView with a preset theme; ThemeStyle writes straight into the grid's styles.</summary>
    public class Guna2DataGridView : DataGridView
    {
        DataGridViewPresetThemes theme;

        public Guna2DataGridView()
        {
            ThemeStyle = new DataGridViewThemeStyle(this);
            Theme = DataGridViewPresetThemes.Default;
        }

        public DataGridViewThemeStyle ThemeStyle { get; }

        public DataGridViewPresetThemes Theme
        {
            get => theme;
            set
            {
                // Each Theme value gives the same light colours in this stub, whose enum has only
                // Default, while Guna applies a different palette per preset.
                theme = value;
                // Default: a plain light theme, blue header, faintly shaded alternate rows.
                var font = new Font("Segoe UI", 9F);
                EnableHeadersVisualStyles = false;
                ThemeStyle.BackColor = Color.White;
                ThemeStyle.GridColor = Color.FromArgb(231, 229, 255);
                ThemeStyle.HeaderStyle.BackColor = Color.FromArgb(100, 88, 255);
                ThemeStyle.HeaderStyle.ForeColor = Color.White;
                ThemeStyle.HeaderStyle.Font = font;
                ThemeStyle.RowsStyle.BackColor = Color.White;
                ThemeStyle.RowsStyle.ForeColor = Color.FromArgb(71, 69, 94);
                ThemeStyle.RowsStyle.Font = font;
                ThemeStyle.RowsStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
                ThemeStyle.RowsStyle.SelectionForeColor = Color.FromArgb(71, 69, 94);
                ThemeStyle.AlternatingRowsStyle.BackColor = Color.FromArgb(247, 248, 255);
                ThemeStyle.AlternatingRowsStyle.ForeColor = Color.FromArgb(71, 69, 94);
                ThemeStyle.AlternatingRowsStyle.SelectionBackColor = Color.FromArgb(231, 229, 255);
                ThemeStyle.AlternatingRowsStyle.SelectionForeColor = Color.FromArgb(71, 69, 94);
            }
        }
    }

    /// <summary>View of a grid's colours and styles as the Guna designer sets them.</summary>
    public class DataGridViewThemeStyle
    {
        readonly DataGridView grid;

        internal DataGridViewThemeStyle(DataGridView grid)
        {
            this.grid = grid;
            HeaderStyle = new DataGridViewHeaderThemeStyle(grid);
            RowsStyle = new DataGridViewRowsThemeStyle(grid, false);
            AlternatingRowsStyle = new DataGridViewRowsThemeStyle(grid, true);
        }

        public DataGridViewHeaderThemeStyle HeaderStyle { get; }
        public DataGridViewRowsThemeStyle RowsStyle { get; }
        public DataGridViewRowsThemeStyle AlternatingRowsStyle { get; }
        public Color BackColor { get => grid.BackgroundColor; set => grid.BackgroundColor = value; }
        public Color GridColor { get => grid.GridColor; set => grid.GridColor = value; }
        /// <summary>Kept; the grid's own ReadOnly decides editing.</summary>
        public bool ReadOnly { get; set; }
    }

    public class DataGridViewHeaderThemeStyle
    {
        readonly DataGridView grid;
        internal DataGridViewHeaderThemeStyle(DataGridView grid) { this.grid = grid; }
        DataGridViewCellStyle Style => grid.ColumnHeadersDefaultCellStyle;

        public Color BackColor { get => Style.BackColor; set => Style.BackColor = value; }
        public Color ForeColor { get => Style.ForeColor; set => Style.ForeColor = value; }
        public Font Font { get => Style.Font; set => Style.Font = value; }
        public DataGridViewHeaderBorderStyle BorderStyle { get => grid.ColumnHeadersBorderStyle; set => grid.ColumnHeadersBorderStyle = value; }
        /// <summary>Spelt as the designers write it.</summary>
        public DataGridViewColumnHeadersHeightSizeMode HeaightSizeMode { get => grid.ColumnHeadersHeightSizeMode; set => grid.ColumnHeadersHeightSizeMode = value; }
        public int Height { get => grid.ColumnHeadersHeight; set => grid.ColumnHeadersHeight = Math.Max(4, value); }
    }

    public class DataGridViewRowsThemeStyle
    {
        readonly DataGridView grid;
        readonly bool alternating;
        internal DataGridViewRowsThemeStyle(DataGridView grid, bool alternating) { this.grid = grid; this.alternating = alternating; }
        DataGridViewCellStyle Style => alternating ? grid.AlternatingRowsDefaultCellStyle : grid.DefaultCellStyle;

        public Color BackColor { get => Style.BackColor; set => Style.BackColor = value; }
        public Color ForeColor { get => Style.ForeColor; set => Style.ForeColor = value; }
        public Font Font { get => Style.Font; set => Style.Font = value; }
        public Color SelectionBackColor { get => Style.SelectionBackColor; set => Style.SelectionBackColor = value; }
        public Color SelectionForeColor { get => Style.SelectionForeColor; set => Style.SelectionForeColor = value; }
        public DataGridViewCellBorderStyle BorderStyle { get => grid.CellBorderStyle; set => grid.CellBorderStyle = value; }
        public int Height { get => grid.RowTemplate.Height; set => grid.RowTemplate.Height = Math.Max(1, value); }
    }

    /// <summary>A Panel that paints a FillColor face over a soft shadow.</summary>
    public class Guna2ShadowPanel : Panel
    {
        Color fillColor = Color.White, shadowColor = Color.Black;

        public Guna2ShadowPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Color FillColor { get => fillColor; set { fillColor = value; Invalidate(); } }
        public Color ShadowColor { get => shadowColor; set { shadowColor = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var face = new Rectangle(0, 0, Width - 5, Height - 5);
            if (face.Width <= 0 || face.Height <= 0) return;
            // The shadow here is four faint layers offset down and right by a fixed one to four
            // pixels behind a square face, whereas Guna's shadow panel takes its corner radius,
            // depth and shift from properties.
            for (int i = 1; i <= 4; i++)
                using (var b = new SolidBrush(Color.FromArgb(12, shadowColor)))
                    e.Graphics.FillRectangle(b, new Rectangle(face.X + i, face.Y + i, face.Width, face.Height));
            using (var b = new SolidBrush(fillColor)) e.Graphics.FillRectangle(b, face);
        }
    }

    /// <summary>
    /// An empty body in this stub, so this is a plain GroupBox, without the coloured header strip
    /// and custom border of Guna's group box.
    /// </summary>
    public class Guna2GroupBox : GroupBox { }

    /// <summary>A horizontal line across the middle of the control.</summary>
    public class Guna2Separator : Control
    {
        public Guna2Separator() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The line colour here is fixed, while Guna's separator takes its colour and thickness
            // from properties.
            using (var p = new Pen(Color.FromArgb(193, 200, 207))) e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
        }
    }

    /// <summary>A vertical line of FillThickness in FillColor down the middle of the control.</summary>
    public class Guna2VSeparator : Control
    {
        Color fillColor = Color.FromArgb(193, 200, 207);
        int fillThickness = 1;

        public Guna2VSeparator() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true); }

        public Color FillColor { get => fillColor; set { fillColor = value; Invalidate(); } }
        public int FillThickness { get => fillThickness; set { fillThickness = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var b = new SolidBrush(fillColor))
                e.Graphics.FillRectangle(b, (Width - fillThickness) / 2, 0, fillThickness, Height);
        }
    }

    /// <summary>A PictureBox clipped to the ellipse inscribed in its bounds.</summary>
    public class Guna2CirclePictureBox : PictureBox
    {
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Recorte.Elipse(this);
        }
    }
}
