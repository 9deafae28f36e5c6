// Stand-in for the commercial Guna.UI2 library (not available here), written for this project
// from its callers: Guna2Button, Guna2CircleButton and the small state objects they carry.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Guna.UI2.WinForms.Enums;

namespace Guna.UI2.WinForms
{
    /// <summary>A button drawn flat in FillColor, with optional toggle/radio behaviour.</summary>
    public class Guna2Button : Button
    {
        Color fillColor = Color.FromArgb(94, 148, 255), foreColor = Color.White, backColor = Color.Transparent;
        Color borderColor = Color.FromArgb(213, 218, 223);
        int borderThickness;
        Image image, scaledImage;
        Size imageSize = new Size(20, 20);
        HorizontalAlignment imageAlign = HorizontalAlignment.Center, textAlign = HorizontalAlignment.Center;
        bool isChecked, hovered;

        public Guna2Button()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            base.Font = new Font("Segoe UI", 9F);
            Size = new Size(180, 45);
            UpdateLook();
        }

        public ButtonMode ButtonMode { get; set; }
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && ButtonMode == ButtonMode.RadioButton && Parent != null)
                    foreach (Control c in Parent.Controls)
                        if (c != this && c is Guna2Button b && b.ButtonMode == ButtonMode.RadioButton) b.Checked = false;
                UpdateLook();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ButtonState CheckedState { get; } = new ButtonState();
        public ButtonState HoverState { get; } = new ButtonState();
        public StateObject CustomImages { get; } = new StateObject();
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();

        public Color FillColor { get => fillColor; set { fillColor = value; UpdateLook(); } }
        public new Color ForeColor { get => foreColor; set { foreColor = value; UpdateLook(); } }
        /// <summary>The colour outside the rounded corners: kept, the face shows FillColor.</summary>
        public new Color BackColor { get => backColor; set => backColor = value; }
        public Color BorderColor { get => borderColor; set { borderColor = value; UpdateLook(); } }
        public int BorderThickness { get => borderThickness; set { borderThickness = value; UpdateLook(); } }
        /// <summary>
        /// BorderRadius is only stored in this stub, so the corners stay square, unlike Guna's
        /// button, which rounds its face with it.
        /// </summary>
        public int BorderRadius { get; set; }
        /// <summary>
        /// BorderStyle is only stored in this stub, so the border is always drawn solid, whereas
        /// Guna's button dashes it.
        /// </summary>
        public DashStyle BorderStyle { get; set; }
        /// <summary>
        /// PressedColor and PressedDepth are only stored in this stub, so a press shows the same
        /// fill, unlike Guna's button, which shows PressedColor while held.
        /// </summary>
        public Color PressedColor { get; set; }
        public int PressedDepth { get; set; }
        /// <summary>
        /// ImageOffset and TextOffset are only stored in this stub, so the image and text stay
        /// where the alignments put them, whereas Guna's button shifts them by these offsets.
        /// </summary>
        public Point ImageOffset { get; set; }
        public Point TextOffset { get; set; }

        public new Image Image { get => image; set { image = value; ApplyImage(); } }
        public Size ImageSize { get => imageSize; set { imageSize = value; ApplyImage(); } }
        public new HorizontalAlignment ImageAlign { get => imageAlign; set { imageAlign = value; base.ImageAlign = ToContent(value); } }
        public new HorizontalAlignment TextAlign { get => textAlign; set { textAlign = value; base.TextAlign = ToContent(value); } }

        static ContentAlignment ToContent(HorizontalAlignment a) =>
            a == HorizontalAlignment.Left ? ContentAlignment.MiddleLeft :
            a == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;

        void ApplyImage()
        {
            var old = scaledImage;
            scaledImage = image == null ? null
                : imageSize.Width > 0 && imageSize.Height > 0 ? new Bitmap(image, imageSize) : new Bitmap(image);
            base.Image = scaledImage;
            old?.Dispose();
        }

        void UpdateLook()
        {
            Color fill = fillColor, fore = foreColor;
            if (isChecked)
            {
                if (!CheckedState.FillColor.IsEmpty) fill = CheckedState.FillColor;
                if (!CheckedState.ForeColor.IsEmpty) fore = CheckedState.ForeColor;
            }
            if (hovered && Enabled)
            {
                if (!HoverState.FillColor.IsEmpty) fill = HoverState.FillColor;
                if (!HoverState.ForeColor.IsEmpty) fore = HoverState.ForeColor;
            }
            base.BackColor = fill;
            base.ForeColor = fore;
            FlatAppearance.MouseOverBackColor = fill;
            FlatAppearance.MouseDownBackColor = fill;
            FlatAppearance.BorderSize = borderThickness;
            if (!borderColor.IsEmpty && borderColor.A == 255) FlatAppearance.BorderColor = borderColor;
        }

        protected override void OnMouseEnter(EventArgs e) { hovered = true; UpdateLook(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hovered = false; UpdateLook(); base.OnMouseLeave(e); }

        protected override void OnClick(EventArgs e)
        {
            if (ButtonMode == ButtonMode.ToggleButton) Checked = !Checked;
            else if (ButtonMode == ButtonMode.RadioButton) Checked = true;
            base.OnClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) scaledImage?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Clips a control to the ellipse inscribed in its bounds (circle button and picture box).</summary>
    internal static class Recorte
    {
        internal static void Elipse(Control control)
        {
            if (control.Width <= 0 || control.Height <= 0) return;
            using (var path = new GraphicsPath())
            {
                path.AddEllipse(0, 0, control.Width, control.Height);
                var old = control.Region;
                control.Region = new Region(path);
                old?.Dispose();
            }
        }
    }

    /// <summary>A Guna2Button clipped to the ellipse inscribed in its bounds.</summary>
    public class Guna2CircleButton : Guna2Button
    {
        public Guna2CircleButton() { Size = new Size(45, 45); }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Recorte.Elipse(this);
        }
    }

    /// <summary>Sub-object that only remembers the control it belongs to.</summary>
    public class StateObject
    {
        public Control Parent { get; set; }
    }

    /// <summary>Colours a button takes when hovered or checked (Color.Empty: unchanged).</summary>
    public class ButtonState : StateObject
    {
        public Color FillColor { get; set; }
        public Color ForeColor { get; set; }
    }

    /// <summary>Shadow settings; kept, no shadow is drawn.</summary>
    public class ShadowDecoration : StateObject
    {
        public int Depth { get; set; }
        public ShadowMode Mode { get; set; }
    }
}
