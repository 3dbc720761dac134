// Stand-in for DevComponents DotNetBar (not served by any registry): its enums, written from what the program names.
namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square, Rounded, Diagonal, Rectangle = Square, Rectangular = Square, Round = Rounded }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, BarText, ItemPressedBackground, ItemPressedBackground2,
        ItemPressedBorder, ItemPressedText, ItemSeparator, ItemText, MenuText, PanelBackground, PanelBackground2,
        PanelBorder, PanelText, TabItemBorder
    }
    public enum eStyleBorderType { None, Solid, Dotted, Etched }
    public enum eDotNetBarStyle { OfficeXP, Office2000, VS2005, Office2003, Office2007, Office2010, Windows7, StyleManagerControlled, Metro, VisualStudio2005 = VS2005, StyleManager = StyleManagerControlled }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eButtonColor { Blue, BlueOrb, BlueWithBackground, Flat, Magenta, Office2003, Office2007WithBackground, Orange, OrangeWithBackground, Red }
    public enum eShortcut { None, AltDown, CtrlN, EnterOrSpace, F2, F3, F4, F5, F6, F8, F10, F11, F12 }
    public enum eCheckBoxStyle { CheckBox, RadioButton, CheckBoxOnly }
    public enum eOffice2007ColorScheme { Blue, Black, Silver, VistaGlass }
    public enum eOffice2010ColorScheme { Blue, Black, Silver, VistaGlass }
    public enum eWindows7ColorScheme { Blue }
    public enum eStyle { Office2007, Office2010, Windows7, Metro }
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }
    public enum eButtonImageListSelection { NotSet, Default, Medium, Large }
    public enum eOrientation { Horizontal, Vertical }
    public enum eBorderType { None, SingleLine, RaisedInner, RaisedOuter }
    public enum eCollapseDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum eStyleBackgroundImage { Stretch, Center, Tile }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eGradientType { Linear, Vertical, Elliptical }
    public enum ePanelColorScheme { Office2007 }
    public enum eCaptionGradientDirection { Horizontal, Vertical }
    public enum eCalendarMarkStyle { Default, BoldedBackgroud }
    public enum eBorderSide { None, Left, Top, Right, Bottom }
}
namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Short, ShortDate, Custom }
    public enum eHorizontalAlignment { Left, Center, Right }
}
namespace DevComponents.Editors.DateTimeAdv
{
    public enum eTimeSelectorType { TimeDropDown }
}
