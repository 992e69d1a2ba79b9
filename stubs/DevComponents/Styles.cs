// Stands in for the DevComponents DotNetBar suite: its style objects and enums.
// They only hold what the designers set; nothing is painted from them.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eBorderType { SingleLine }
    public enum eButtonColor { Blue, BlueOrb, BlueWithBackground, Flat, Office2007WithBackground, Orange, OrangeWithBackground }
    public enum eButtonTextAlignment { Left }
    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, BarDockedText, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    /// <summary>
    /// Only these two values are declared here; DotNetBar's eDotNetBarStyle also has others, such
    /// as Office2003 and VS2005.
    /// </summary>
    public enum eDotNetBarStyle { Office2007, StyleManagerControlled }
    public enum eShortcut { AltDown }
    public enum eStyleBorderType { Solid }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eTabStripStyle { Office2010Backstage, VS2005, VS2005Dock }

    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of a PanelEx (PanelEx.Style).</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderSide BorderSide { get; set; }
        public ColorEx ForeColor { get; } = new ColorEx();
        public int GradientAngle { get; set; }
    }

    /// <summary>Background / border style of labels, text boxes and date inputs.</summary>
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public Color BorderBottomColor { get; set; }
        public int BorderBottomWidth { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }
        public string Class { get; set; } = "";
    }
}
