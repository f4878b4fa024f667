// Stand-in for DevComponents DotNetBar (commercial WinForms control library, not available here):
// the enumerations the project's code names. They only carry values; nothing draws with them.
using System;

namespace DevComponents.DotNetBar
{
    public enum eAlertAnimation { None, BottomToTop, TopToBottom, LeftToRight, RightToLeft }
    public enum eBackgroundImagePosition { Stretch, Center, Tile, TopLeft, TopRight, BottomLeft, BottomRight }
    public enum eBallonStyle { Balloon, Alert }
    public enum eBarType { Toolbar, StatusBar, MenuBar, DockWindow }
    [Flags] public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }
    public enum eBorderType { None, SingleLine, DoubleLine, Raised, Sunken, Etched, Bump, Dashed, Dotted }
    public enum eButtonColor { Flat, Office2007WithBackground, BlueWithBackground, OrangeWithBackground, Orange, BlueOrb, Blue, Magenta }
    public enum eButtonImageAlignment { Left, Center, Right }
    public enum eButtonTextAlignment { Left, Center, Right }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, BarDockedText, ItemPressedBackground2, ItemText,
        PanelBackground, PanelBackground2, PanelBorder, PanelText
    }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal, Sharp }
    /// <summary>
    /// Has fewer members than DotNetBar's eDotNetBarStyle, which also lists Office2010, Windows7
    /// and Metro. Code naming those styles does not compile against this stub.
    /// </summary>
    public enum eDotNetBarStyle { OfficeXP, Office2000, Office2003, VS2005, Office2007, StyleManagerControlled }
    public enum eGradientType { Linear, Radial }
    public enum eGrabHandleStyle { None, Office2003, ResizeHandle }
    public enum eHotTrackingStyle { Default, None, Color, Image }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum ePopupSide { Default, Left, Right, Top, Bottom }
    public enum eRenderMode { Global, Instance, Custom }
    public enum eShortcut { None, F2, AltDown }
    public enum eSplitterGripStyle { Line, Dots, Custom }
    public enum eSplitterStyle { Default, Office2003, Office2007, Mozilla }
    public enum eStyle { Office2007Blue, Office2007Silver, Office2007Black, Office2007VistaGlass, Office2010Silver, Office2010Blue, Office2010Black, Windows7Blue }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched, SingleLine }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eTabCloseButtonPosition { Left, Right }
    public enum eTabItemColor { Default, Blue, Yellow, Green, Orange, Red, Magenta, Silver }
    // The code names the multi-line layout in both spellings; the second is the same value.
    public enum eTabLayoutType { FixedWithNavigationBox, MultilineWithNavigationBox, MultilineNoNavigationBox, MultiLineWithNavigationBox = MultilineWithNavigationBox }
    public enum eTabStripAlignment { Top, Bottom, Left, Right }
    public enum eTabStripStyle { Flat, Office2003, OneNote, VS2005, RoundHeader, SimulatedTheme, Office2007Document, Office2007Dock, VS2005Dock, VS2005Document, Office2010BackstageBar, Metro }
    public enum eWatermarkBehavior { HideOnFocus, HideNonEmpty }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue, Black, Silver, VistaGlass }
}

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, Custom, DetailedDate }
}

namespace DevComponents.Editors.DateTimeAdv
{
    [Flags] public enum eDayPaintParts { None = 0, Background = 1, Text = 2, All = Background | Text }
}
