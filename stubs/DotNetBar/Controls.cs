// Stand-in for DevComponents DotNetBar (not served by any registry): written from what the program calls.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class OfficeForm : Form { }
    public class RibbonForm : OfficeForm { }
    public class ButtonX : Button { }
    public class LabelX : Label { }
    public class ExpandablePanel : Panel { }
    public class StyleManager : System.ComponentModel.Component { }
    public class ElementStyle { }
    public class BaseItem : System.ComponentModel.Component { }
    public class ButtonItem : BaseItem { }
    public class LabelItem : BaseItem { }
    public class ItemContainer : BaseItem { }
    public class QatCustomizeItem : BaseItem { }
    public class RibbonTabItem : BaseItem { }
    public class RibbonPanel : Panel { }
    public class RibbonBar : Control { }
    public class RibbonControl : Control { }
    public class Bar : Control { }
    public class SuperTabControl : Control { }
}
namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox { }
    public class CheckBoxX : CheckBox { }
    public class ComboBoxEx : ComboBox { }
    public class DataGridViewX : DataGridView { }
    public class GroupPanel : Panel { }
    public class MaskedTextBoxAdv : MaskedTextBox { }
    public class RatingStar : Control { }
    public class DataGridViewDoubleInputColumn : DataGridViewTextBoxColumn { }
    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn { }
    public class DataGridViewButtonXColumn : DataGridViewButtonColumn { }
}
namespace DevComponents.Editors
{
    public class ComboItem { }
    public class VisualControlBase : Control { }
}
namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker { }
}
namespace DevComponents.AdvTree
{
    public class AdvTree : Control { }
    public class NodeConnector : System.ComponentModel.Component { }
    public class ColumnHeader : System.ComponentModel.Component { }
}
namespace DevComponents.Schedule.Model { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Schedule { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Rendering { internal class NamespaceMarker { } }
namespace DevComponents.Editors.ColorPicker { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Data { internal class NamespaceMarker { } }
