// Stand-in for the commercial Guna.UI2 library (not available here), written for this project
// from its callers: the Guna2Elipse and Guna2Transition components, the AnimatorNS types and the
// enums the designers name.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.AnimatorNS;

namespace Guna.UI2.WinForms
{
    /// <summary>Rounds a control's corners in the real library; here the settings are kept.</summary>
    public class Guna2Elipse : Component
    {
        public Guna2Elipse(IContainer container) { container?.Add(this); }

        public int BorderRadius { get; set; } = 10;
        public Control TargetControl { get; set; }
    }

    /// <summary>Animates showing and hiding controls in the real library; here they appear at once.</summary>
    public class Guna2Transition : Component
    {

        public AnimationType AnimationType { get; set; }
        public Cursor Cursor { get; set; }
        public Animation DefaultAnimation { get; set; } = new Animation();

        /// <summary>Kept for the designer; there is no decoration to draw.</summary>
        public void SetDecoration(Control control, DecorationType decoration) { }

        public void Show(Control control) { if (control != null) control.Visible = true; }
        public void Hide(Control control) { if (control != null) control.Visible = false; }
    }
}

namespace Guna.UI2.WinForms.Enums
{
    public enum ButtonMode { DefaultButton, RadioButton, ToggleButton }
    public enum ShadowMode { Circle }
    public enum DataGridViewPresetThemes { Default }
}

namespace Guna.UI2.WinForms.Suite
{
    // The namespace is imported by a caller but none of its types are used.
    internal static class SuiteNamespace { }
}

namespace Guna.UI2.AnimatorNS
{
    public enum AnimationType { Transparent }
    public enum DecorationType { None }

    /// <summary>Animation coefficients as the designer writes them; kept.</summary>
    public class Animation
    {
        public bool AnimateOnlyDifferences { get; set; }
        public PointF BlindCoeff { get; set; }
        public float LeafCoeff { get; set; }
        public float MaxTime { get; set; }
        public float MinTime { get; set; }
        public PointF MosaicCoeff { get; set; }
        public PointF MosaicShift { get; set; }
        public int MosaicSize { get; set; }
        public Padding Padding { get; set; }
        public float RotateCoeff { get; set; }
        public float RotateLimit { get; set; }
        public PointF ScaleCoeff { get; set; }
        public PointF SlideCoeff { get; set; }
        public float TimeCoeff { get; set; }
        public float TransparencyCoeff { get; set; }
    }
}
