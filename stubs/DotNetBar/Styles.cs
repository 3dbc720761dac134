// Stand-in for DevComponents DotNetBar (not served by any registry): its style objects, written from what the
// program sets. Style-only values are accepted and kept; nothing is drawn from them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
        public static implicit operator ColorEx(Color c) => new ColorEx { Color = c };
    }

    public class ElementStyle
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public ColorEx BackColor1 { get; set; } = new ColorEx();
        public ColorEx BackColor2 { get; set; } = new ColorEx();
        public ColorEx BorderColor { get; set; } = new ColorEx();
        public ColorEx ForeColor { get; set; } = new ColorEx();
        public int ForeColorAlpha { get; set; }
        public int BorderColorAlpha { get; set; }
        public int BackgroundImageAlpha { get; set; }
        public Image BackgroundImage { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        public int BackColorGradientAngle { get; set; }
        public int GradientAngle { get; set; }
        public eGradientType BackColorGradientType { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int MarginLeft { get; set; }
        public int MarginRight { get; set; }
        public int TextPaddingLeft { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public StringAlignment Alignment { get; set; }
        public StringTrimming Trimming { get; set; }
        public bool WordWrap { get; set; }
    }

    public class ElementStyleCollection : Collection<ElementStyle>
    {
        public ElementStyle this[string name]
        {
            get { foreach (var s in this) if (s.Name == name) return s; return null; }
        }
    }

    public class ColorScheme
    {
        public ePanelColorScheme Style { get; set; }
        public eCaptionGradientDirection ItemCaptionGradientDirection { get; set; }
    }

    public class InputButtonSettings
    {
        internal System.Action Changed;
        bool visible;
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
        public eShortcut Shortcut { get; set; }
    }

    public class ShortcutsCollection : Collection<eShortcut> { }

    public class RibbonLocalization
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    // The colour table the ribbon forms are drawn with (DotNetBar keeps one for the whole program): the stand-in
    // keeps the scheme last chosen, not drawn.
    public static class RibbonPredefinedColorSchemes
    {
        public static Enum ColorScheme { get; private set; }
        public static void ChangeOffice2007ColorTable(Control owner, eOffice2007ColorScheme scheme) => ColorScheme = scheme;
        public static void ChangeOffice2010ColorTable(Control owner, eOffice2010ColorScheme scheme) => ColorScheme = scheme;
        public static void ChangeWindows7ColorTable(Control owner, eWindows7ColorScheme scheme) => ColorScheme = scheme;
    }

    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Only stored, as is MetroColorParameters: no control in this stub reads them, while
        /// DotNetBar's StyleManager restyles the program's controls when they change.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}
namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}
