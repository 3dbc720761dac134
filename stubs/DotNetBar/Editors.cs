// Stand-in for DevComponents DotNetBar (not served by any registry): its editors (DevComponents.Editors) and its
// tree (DevComponents.AdvTree), built on WinForms controls, written from what the program calls and sets.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() => Text ?? "";
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        eDateTimePickerFormat format;
        public DateTimeInput() { Format = eDateTimePickerFormat.Short; }
        public new eDateTimePickerFormat Format
        {
            get => format;
            set
            {
                format = value;
                base.Format = value == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom
                    : value == eDateTimePickerFormat.Long ? DateTimePickerFormat.Long : DateTimePickerFormat.Short;
            }
        }
        public MonthCalendarAdv MonthCalendar { get; } = new MonthCalendarAdv();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle WatermarkStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        /// <summary>
        /// Only stored: DotNetBar shows a clear button in the box when it is visible, and this stub
        /// adds none.
        /// </summary>
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// Only stored: in DotNetBar setting this opens or closes the drop-down calendar, and here
        /// it changes nothing.
        /// </summary>
        public bool IsPopupCalendarOpen { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public bool WatermarkEnabled { get; set; }
        public Font WatermarkFont { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MonthCalendarAdv
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle TodayButtonMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TodayButtonMouseLeaveStyle { get; } = new ElementStyle();
        public DateTime DisplayMonth { get; set; }
        public DateTime MinDate { get; set; }
        public Size CalendarDimensions { get; set; }
        /// <summary>
        /// These marking lists are only stored: DotNetBar highlights those dates in its calendar,
        /// and this stub shows none.
        /// </summary>
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public bool TodayButtonVisible { get; set; }
        public string TodayButtonText { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool CommandsVisible { get; set; }
        public eCalendarMarkStyle DateMarkingStyle { get; set; }
        public Font NavigationFont { get; set; }
        public eTimeSelectorType TimeSelectorType { get; set; }
    }
}

namespace DevComponents.AdvTree
{
    // A tree whose nodes carry cells; here each cell shows as a child line of its node, with a check box when the
    // cell (or node) asks for one.
    public class AdvTree : TreeView, ISupportInitialize
    {
        /// <summary>
        /// Only stored: DotNetBar shows these as column headers with the node cells beneath them,
        /// and this stub draws no headers.
        /// </summary>
        public ColumnHeaderCollection Columns { get; } = new ColumnHeaderCollection();
        public ElementStyleCollection Styles { get; } = new ElementStyleCollection();
        public ElementStyle NodeStyle { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public NodeConnector NodesConnector { get; set; }
        /// <summary>
        /// Only stored: DotNetBar lets the user drag nodes when this is set, and this TreeView
        /// starts no drag.
        /// </summary>
        public bool DragDropEnabled { get; set; }
        public bool DragDropNodeCopyEnabled { get; set; }
        public bool GridColumnLines { get; set; }
        public bool GridRowLines { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Node : TreeNode
    {
        bool checkBoxVisible;
        public Node() { Cells = new CellCollection(this); }
        public object DataKey { get; set; }
        public ElementStyle Style { get; set; }
        public CellCollection Cells { get; }
        public bool CheckBoxVisible { get => checkBoxVisible; set { checkBoxVisible = value; ShowCheckBoxes(value); } }
        public bool Expanded { get => IsExpanded; set { if (value) Expand(); else Collapse(); } }
        internal void ShowCheckBoxes(bool show) { if (show && TreeView != null) TreeView.CheckBoxes = true; }
    }

    public class Cell : TreeNode
    {
        public Cell() { }
        public Cell(string text) : base(text) { }
        public bool CheckBoxVisible { get; set; }
    }

    public class CellCollection : Collection<Cell>
    {
        readonly Node node;
        internal CellCollection(Node n) { node = n; }
        protected override void InsertItem(int index, Cell cell)
        {
            base.InsertItem(index, cell);
            node.Nodes.Add(cell);
            node.ShowCheckBoxes(cell.CheckBoxVisible || node.CheckBoxVisible);
        }
    }

    public class ColumnHeader : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public ColumnWidth Width { get; } = new ColumnWidth();
    }

    public class ColumnWidth
    {
        public int Absolute { get; set; }
        public bool AutoSize { get; set; }
    }

    public class ColumnHeaderCollection : Collection<ColumnHeader>
    {
        public void AddRange(ColumnHeader[] columns) { foreach (var c in columns) Add(c); }
    }

    public class NodeConnector : Component
    {
        public Color LineColor { get; set; }
    }
}
namespace DevComponents.Schedule.Model { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Schedule { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Rendering { internal class NamespaceMarker { } }
namespace DevComponents.Editors.ColorPicker { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Data { internal class NamespaceMarker { } }
namespace DevComponents.Editors { public class VisualControlBase : Control { } }
