// Stand-in for the commercial Guna.UI2 library (not available here), written for this project
// from its callers: Guna2TextBox, Guna2ComboBox, Guna2CheckBox, Guna2NumericUpDown,
// Guna2DateTimePicker.
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    /// <summary>A TextBox with a grey placeholder text and an optional icon on the left.</summary>
    public class Guna2TextBox : TextBox
    {
        readonly Label placeholder = new Label { AutoSize = false, ForeColor = Color.Gray, Cursor = Cursors.IBeam, BackColor = Color.Transparent };
        PictureBox icon;
        Size iconLeftSize = new Size(20, 20);
        bool focused, placeholderShown;

        public Guna2TextBox()
        {
            AutoSize = false;
            base.Font = new Font("Segoe UI", 9F);
            placeholder.Click += (s, e) => Focus();
            placeholder.Visible = false;
            Controls.Add(placeholder);
        }

        public string PlaceholderText { get => placeholder.Text; set { placeholder.Text = value; UpdatePlaceholder(); } }
        /// <summary>The initial text, as the designer writes it.</summary>
        public string DefaultText { get => Text; set => Text = value; }
        /// <summary>
        /// BorderRadius and the DisabledState, FocusedState and HoverState colours are only stored
        /// in this stub, so the box keeps the system border, unlike Guna's text box, which draws
        /// its rounded, state-coloured border from them.
        /// </summary>
        public int BorderRadius { get; set; }
        public TextBoxState DisabledState { get; } = new TextBoxState();
        public TextBoxState FocusedState { get; } = new TextBoxState();
        public TextBoxState HoverState { get; } = new TextBoxState();
        public StateObject ShadowDecoration { get; } = new StateObject();

        public Image IconLeft
        {
            get => icon?.Image;
            set
            {
                if (value == null) { if (icon != null) { Controls.Remove(icon); icon.Dispose(); icon = null; } }
                else
                {
                    if (icon == null)
                    {
                        icon = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Transparent, Cursor = Cursors.IBeam };
                        icon.Click += (s, e) => Focus();
                        Controls.Add(icon);
                    }
                    icon.Image = value;
                }
                LayoutChildren();
            }
        }

        public Size IconLeftSize { get => iconLeftSize; set { iconLeftSize = value; LayoutChildren(); } }

        void LayoutChildren()
        {
            int left = 1;
            if (icon != null)
            {
                icon.Bounds = new Rectangle(3, Math.Max(0, (ClientSize.Height - iconLeftSize.Height) / 2), iconLeftSize.Width, iconLeftSize.Height);
                left = icon.Right + 3;
            }
            SetLeftMargin(icon != null ? left : 0);
            int h = Multiline ? Font.Height + 4 : ClientSize.Height;
            placeholder.Bounds = new Rectangle(left, 0, Math.Max(0, ClientSize.Width - left), Math.Max(Font.Height, h));
            placeholder.TextAlign = Multiline ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft;
        }

        // Keeps typed text clear of the icon: EM_SETMARGINS on Windows, the document margin on Mono.
        void SetLeftMargin(int pixels)
        {
            if (Type.GetType("Mono.Runtime") != null)
            {
                var doc = typeof(TextBoxBase).GetField("document", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(this);
                doc?.GetType().GetField("left_margin", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(doc, Math.Max(2, pixels));
                Invalidate();
            }
            else if (IsHandleCreated)
                SendMessage(Handle, 0xD3 /* EM_SETMARGINS */, (IntPtr)1 /* EC_LEFTMARGIN */, (IntPtr)pixels);
        }

        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); LayoutChildren(); }

        void UpdatePlaceholder()
        {
            placeholder.Font = Font;
            bool show = !string.IsNullOrEmpty(placeholder.Text) && TextLength == 0 && !focused;
            if (show == placeholderShown) return;
            placeholder.Visible = placeholderShown = show;
            if (show) placeholder.BringToFront();
            Invalidate(); // repaint the area the label covered
        }

        protected override void OnTextChanged(EventArgs e) { UpdatePlaceholder(); base.OnTextChanged(e); }
        protected override void OnGotFocus(EventArgs e) { focused = true; UpdatePlaceholder(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { focused = false; UpdatePlaceholder(); base.OnLostFocus(e); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); UpdatePlaceholder(); LayoutChildren(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutChildren(); }
    }

    /// <summary>Border colours of a text box state; kept.</summary>
    public class TextBoxState : StateObject
    {
        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color ForeColor { get; set; }
        public Color PlaceholderForeColor { get; set; }
    }

    /// <summary>A ComboBox that draws its own items when the designer sets an owner-draw mode.</summary>
    public class Guna2ComboBox : ComboBox
    {
        Color backColor = Color.Transparent;

        public Guna2ComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            ItemHeight = 30;
            base.Font = new Font("Segoe UI", 10F);
            base.ForeColor = Color.FromArgb(68, 88, 112);
        }

        /// <summary>The colour around the rounded box: kept, as a ComboBox cannot be transparent.</summary>
        public new Color BackColor { get => backColor; set { backColor = value; if (value.A == 255) base.BackColor = value; } }
        /// <summary>
        /// BorderRadius, BorderColor, BorderThickness and FocusedColor are only stored in this
        /// stub, so the system border is drawn, whereas Guna's combo box paints its own rounded,
        /// coloured border from them.
        /// </summary>
        public int BorderRadius { get; set; }
        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }
        public Color FocusedColor { get; set; }
        public StateObject FocusedState { get; } = new StateObject();
        public StateObject HoverState { get; } = new StateObject();
        public StateObject ItemsAppearance { get; } = new StateObject();
        public StateObject ShadowDecoration { get; } = new StateObject();

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                e.DrawBackground();
                bool selected = (e.State & DrawItemState.Selected) != 0;
                using (var brush = new SolidBrush(selected ? SystemColors.HighlightText : ForeColor))
                using (var format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                    e.Graphics.DrawString(GetItemText(Items[e.Index]), e.Font ?? Font, brush, e.Bounds, format);
                e.DrawFocusRectangle();
            }
            base.OnDrawItem(e);
        }
    }

    /// <summary>A CheckBox; the box styles are kept, the system box is drawn.</summary>
    public class Guna2CheckBox : CheckBox
    {
        public CheckBoxState CheckedState { get; } = new CheckBoxState();
        public CheckBoxState UncheckedState { get; } = new CheckBoxState();
    }

    /// <summary>Box style of a check box state; kept.</summary>
    public class CheckBoxState
    {
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
        public Color FillColor { get; set; }
    }

    /// <summary>
    /// An empty body in this stub: the system NumericUpDown, without Guna's border and fill
    /// properties.
    /// </summary>
    public class Guna2NumericUpDown : NumericUpDown { }

    /// <summary>
    /// An empty body in this stub: the system date picker, without the flat, filled, rounded face
    /// Guna's picker draws.
    /// </summary>
    public class Guna2DateTimePicker : DateTimePicker { }
}
