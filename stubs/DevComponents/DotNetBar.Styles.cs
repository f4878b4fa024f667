// Stand-in for DevComponents DotNetBar (commercial WinForms control library, not available here):
// the style objects (ElementStyle, ItemStyle, ColorEx, colour blends, tab colour scheme, StyleManager,
// Office 2007 renderer/colour table). They keep the values the designer code sets; nothing draws with them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour with an optional colour-scheme part (the scheme colour is not resolved here).</summary>
    public class ColorEx
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
        public byte Alpha { get; set; } = 255;
    }

    /// <summary>Style of the newer controls (BackgroundStyle, Border ...).</summary>
    public class ElementStyle : Component
    {
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public int GradientAngle { get; set; }
        public eCornerType Corner { get { return CornerType; } set { CornerType = value; } }
        public string Class { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eGradientType BackColorGradientType { get; set; }
        public eStyleBorderType Border { get; set; }
        public int BorderWidth { get; set; }
        public Color BorderColor { get; set; } = Color.Empty;
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public Color BorderTopColor { get; set; } = Color.Empty;
        public Color BorderBottomColor { get; set; } = Color.Empty;
        public Color BorderLeftColor { get; set; } = Color.Empty;
        public Color BorderRightColor { get; set; } = Color.Empty;
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public eColorSchemePart TextColorSchemePart { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
    }

    /// <summary>Style of the panels (PanelEx, TabControlPanel, GroupPanel): the element style with the older
    /// ColorEx colours and the eBorderType border that the panels' designer code sets.</summary>
    public class ItemStyle : ElementStyle
    {
        public ColorEx BackColor1 { get; set; } = new ColorEx();
        public new ColorEx BackColor2 { get; set; } = new ColorEx();
        public ColorEx ForeColor { get; set; } = new ColorEx();
        public new ColorEx BorderColor { get; set; } = new ColorEx();
        public new eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public Image BackgroundImage { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
    }

    public class BackgroundColorBlend
    {
        public BackgroundColorBlend(Color color, float position) { Color = color; Position = position; }
        public Color Color { get; set; }
        public float Position { get; set; }
    }

    public class BackgroundColorBlendCollection : Collection<BackgroundColorBlend>
    {
        public void AddRange(BackgroundColorBlend[] blends) { foreach (BackgroundColorBlend b in blends) Add(b); }
    }

    /// <summary>Colours of DotNetBar's tab strip.</summary>
    public class TabColorScheme
    {
        public Color TabBackground { get; set; } = Color.Empty;
        public Color TabBackground2 { get; set; } = Color.Empty;
        public BackgroundColorBlendCollection TabItemBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemHotBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
        public BackgroundColorBlendCollection TabItemSelectedBackgroundColorBlend { get; } = new BackgroundColorBlendCollection();
    }

    /// <summary>Rounded-corner shape of a ButtonX (a value only).</summary>
    public class RoundRectangleShapeDescriptor { }

    /// <summary>Application-wide style of the DotNetBar controls (a value only here).</summary>
    public class StyleManager : Component
    {
        public eStyle ManagerStyle { get; set; }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    /// <summary>Base of the project's own Office 2007 colour table.</summary>
    public class Office2007ColorTable { }

    /// <summary>Base of the project's own Office 2007 renderer.</summary>
    public class Office2007Renderer { }
}
