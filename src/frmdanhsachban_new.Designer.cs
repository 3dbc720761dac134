using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Support;

namespace PellaLio.Admin
{
    public partial class frmdanhsachban_new : DevComponents.DotNetBar.OfficeForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainPanel = new PanelEx();
            this.PhoneTextBox = new TextBoxX();
            this.NameTextBox = new TextBoxX();
            this.AmountTextBox = new TextBoxX();
            this.SearchButton = new ButtonX();
            this.RefreshButton = new ButtonX();
            this.ExportButton = new ButtonX();
            this.PrintButton = new ButtonX();
            this.TitleLabel = new LabelX();
            this.StatusLabel = new LabelX();
            this.FirstTableTextBox = new TextBoxX();
            this.NoteTextBox = new TextBoxX();
            this.TableGrid = new TableLayoutPanel();
            this.TableButton91 = new Button();
            this.TableButton92 = new Button();
            this.TableButton93 = new Button();
            this.TableButton94 = new Button();
            this.TableButton95 = new Button();
            this.TableButton96 = new Button();
            this.TableButton97 = new Button();
            this.TableButton98 = new Button();
            this.TableButton99 = new Button();
            this.TableButton100 = new Button();
            this.TableButton12 = new Button();
            this.TableButton2 = new Button();
            this.TableButton3 = new Button();
            this.TableButton4 = new Button();
            this.TableButton5 = new Button();
            this.TableButton6 = new Button();
            this.TableButton7 = new Button();
            this.TableButton8 = new Button();
            this.TableButton10 = new Button();
            this.TableButton102 = new Button();
            this.TableButton11 = new Button();
            this.TableButton122 = new Button();
            this.TableButton13 = new Button();
            this.TableButton15 = new Button();
            this.TableButton16 = new Button();
            this.TableButton17 = new Button();
            this.TableButton18 = new Button();
            this.TableButton19 = new Button();
            this.TableButton20 = new Button();
            this.TableButton21 = new Button();
            this.TableButton22 = new Button();
            this.TableButton23 = new Button();
            this.TableButton24 = new Button();
            this.TableButton25 = new Button();
            this.TableButton26 = new Button();
            this.TableButton27 = new Button();
            this.TableButton28 = new Button();
            this.TableButton29 = new Button();
            this.TableButton30 = new Button();
            this.TableButton31 = new Button();
            this.TableButton32 = new Button();
            this.TableButton33 = new Button();
            this.TableButton34 = new Button();
            this.TableButton35 = new Button();
            this.TableButton36 = new Button();
            this.TableButton37 = new Button();
            this.TableButton38 = new Button();
            this.TableButton39 = new Button();
            this.TableButton40 = new Button();
            this.TableButton41 = new Button();
            this.TableButton42 = new Button();
            this.TableButton43 = new Button();
            this.TableButton44 = new Button();
            this.TableButton14 = new Button();
            this.TableButton210 = new Button();
            this.TableButton310 = new Button();
            this.TableButton45 = new Button();
            this.TableButton49 = new Button();
            this.TableButton50 = new Button();
            this.TableButton51 = new Button();
            this.TableButton52 = new Button();
            this.TableButton53 = new Button();
            this.TableButton103 = new Button();
            this.TableButton112 = new Button();
            this.TableButton123 = new Button();
            this.TableButton132 = new Button();
            this.TableButton142 = new Button();
            this.TableButton152 = new Button();
            this.TableButton162 = new Button();
            this.TableButton172 = new Button();
            this.TableButton182 = new Button();
            this.TableButton192 = new Button();
            this.TableButton202 = new Button();
            this.TableButton212 = new Button();
            this.TableButton222 = new Button();
            this.TableButton232 = new Button();
            this.TableButton242 = new Button();
            this.TableButton252 = new Button();
            this.TableButton262 = new Button();
            this.TableButton272 = new Button();
            this.TableButton282 = new Button();
            this.TableButton292 = new Button();
            this.TableButton302 = new Button();
            this.TableButton75 = new Button();
            this.TableButton76 = new Button();
            this.TableButton77 = new Button();
            this.TableButton78 = new Button();
            this.TableButton79 = new Button();
            this.TableButton80 = new Button();
            this.TableButton81 = new Button();
            this.TableButton82 = new Button();
            this.TableButton83 = new Button();
            this.TableButton84 = new Button();
            this.TableButton85 = new Button();
            this.TableButton86 = new Button();
            this.TableButton87 = new Button();
            this.TableButton88 = new Button();
            this.TableButton89 = new Button();
            this.TableButton90 = new Button();
            this.TableButton1 = new Button();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.MainPanel.SuspendLayout();
            this.TableGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = SystemColors.Control;
            this.MainPanel.CanvasColor = SystemColors.Control;
            this.MainPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(236880);
            this.MainPanel.Controls.Add(this.PhoneTextBox);
            this.MainPanel.Controls.Add(this.NameTextBox);
            this.MainPanel.Controls.Add(this.AmountTextBox);
            this.MainPanel.Controls.Add(this.SearchButton);
            this.MainPanel.Controls.Add(this.RefreshButton);
            this.MainPanel.Controls.Add(this.ExportButton);
            this.MainPanel.Controls.Add(this.PrintButton);
            this.MainPanel.Controls.Add(this.TitleLabel);
            this.MainPanel.Controls.Add(this.StatusLabel);
            this.MainPanel.Controls.Add(this.FirstTableTextBox);
            this.MainPanel.Controls.Add(this.NoteTextBox);
            this.MainPanel.DisabledBackColor = Color.Empty;
            this.MainPanel.Dock = (DockStyle)Constants.ReadConstant(236884);
            this.MainPanel.Location = new Point(Constants.ReadConstant(236888), Constants.ReadConstant(236892));
            this.MainPanel.Name = ResourceStrings.ReadString(142);
            this.MainPanel.Size = new Size(Constants.ReadConstant(236896), Constants.ReadConstant(236900));
            this.MainPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(236904);
            this.MainPanel.Style.BackColorGradientAngle = Constants.ReadConstant(236908);
            this.MainPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(236912);
            this.MainPanel.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(236916);
            this.MainPanel.Style.BorderBottomWidth = Constants.ReadConstant(236920);
            this.MainPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(236924);
            this.MainPanel.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(236928);
            this.MainPanel.Style.BorderLeftWidth = Constants.ReadConstant(236932);
            this.MainPanel.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(236936);
            this.MainPanel.Style.BorderRightWidth = Constants.ReadConstant(236940);
            this.MainPanel.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(236944);
            this.MainPanel.Style.BorderTopWidth = Constants.ReadConstant(236948);
            this.MainPanel.Style.CornerDiameter = Constants.ReadConstant(236952);
            this.MainPanel.Style.CornerType = (eCornerType)Constants.ReadConstant(236956);
            this.MainPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(236960);
            this.MainPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(236964);
            this.MainPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(236968);
            this.MainPanel.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(236972);
            this.MainPanel.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(236976);
            this.MainPanel.TabIndex = Constants.ReadConstant(236980);
            // 
            // PhoneTextBox
            // 
            this.PhoneTextBox.Border.Class = ResourceStrings.ReadString(80);
            this.PhoneTextBox.Border.CornerType = (eCornerType)Constants.ReadConstant(236984);
            this.PhoneTextBox.Location = new Point(Constants.ReadConstant(236988), Constants.ReadConstant(236992));
            this.PhoneTextBox.Name = ResourceStrings.ReadString(71553);
            this.PhoneTextBox.PreventEnterBeep = Constants.ReadConstant(236996) != 0;
            this.PhoneTextBox.ReadOnly = Constants.ReadConstant(237000) != 0;
            this.PhoneTextBox.Size = new Size(Constants.ReadConstant(237004), Constants.ReadConstant(237008));
            this.PhoneTextBox.TabIndex = Constants.ReadConstant(237012);
            this.PhoneTextBox.Visible = Constants.ReadConstant(237016) != 0;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Border.Class = ResourceStrings.ReadString(80);
            this.NameTextBox.Border.CornerType = (eCornerType)Constants.ReadConstant(237020);
            this.NameTextBox.Dock = (DockStyle)Constants.ReadConstant(237024);
            this.NameTextBox.Location = new Point(Constants.ReadConstant(237028), Constants.ReadConstant(237032));
            this.NameTextBox.Name = ResourceStrings.ReadString(65133);
            this.NameTextBox.Size = new Size(Constants.ReadConstant(237036), Constants.ReadConstant(237040));
            this.NameTextBox.TabIndex = Constants.ReadConstant(237044);
            this.NameTextBox.Text = ResourceStrings.ReadString(233068);
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.Border.Class = ResourceStrings.ReadString(80);
            this.AmountTextBox.Border.CornerType = (eCornerType)Constants.ReadConstant(237048);
            this.AmountTextBox.Dock = (DockStyle)Constants.ReadConstant(237052);
            this.AmountTextBox.Location = new Point(Constants.ReadConstant(237056), Constants.ReadConstant(237060));
            this.AmountTextBox.Name = ResourceStrings.ReadString(233081);
            this.AmountTextBox.Size = new Size(Constants.ReadConstant(237064), Constants.ReadConstant(237068));
            this.AmountTextBox.TabIndex = Constants.ReadConstant(237072);
            this.AmountTextBox.Text = ResourceStrings.ReadString(233098);
            this.AmountTextBox.KeyPress += new KeyPressEventHandler(this.OnSearchKeyPress);
            // 
            // SearchButton
            // 
            this.SearchButton.AccessibleRole = (AccessibleRole)Constants.ReadConstant(237076);
            this.SearchButton.ColorTable = (eButtonColor)Constants.ReadConstant(237080);
            this.SearchButton.Dock = (DockStyle)Constants.ReadConstant(237084);
            this.SearchButton.Location = new Point(Constants.ReadConstant(237088), Constants.ReadConstant(237092));
            this.SearchButton.Name = ResourceStrings.ReadString(233111);
            this.SearchButton.Shortcuts.Add((eShortcut)Constants.ReadConstant(237096));
            this.SearchButton.Size = new Size(Constants.ReadConstant(237100), Constants.ReadConstant(237104));
            this.SearchButton.Style = (eDotNetBarStyle)Constants.ReadConstant(237108);
            this.SearchButton.TabIndex = Constants.ReadConstant(237112);
            this.SearchButton.Text = ResourceStrings.ReadString(233130);
            this.SearchButton.Click += new EventHandler(this.OpenInvoiceForm);
            // 
            // RefreshButton
            // 
            this.RefreshButton.AccessibleRole = (AccessibleRole)Constants.ReadConstant(237116);
            this.RefreshButton.ColorTable = (eButtonColor)Constants.ReadConstant(237120);
            this.RefreshButton.Dock = (DockStyle)Constants.ReadConstant(237124);
            this.RefreshButton.Location = new Point(Constants.ReadConstant(237128), Constants.ReadConstant(237132));
            this.RefreshButton.Name = ResourceStrings.ReadString(233161);
            this.RefreshButton.Shortcuts.Add((eShortcut)Constants.ReadConstant(237136));
            this.RefreshButton.Size = new Size(Constants.ReadConstant(237140), Constants.ReadConstant(237144));
            this.RefreshButton.Style = (eDotNetBarStyle)Constants.ReadConstant(237148);
            this.RefreshButton.TabIndex = Constants.ReadConstant(237152);
            this.RefreshButton.Text = ResourceStrings.ReadString(233180);
            this.RefreshButton.Click += new EventHandler(this.OpenMergeForm);
            // 
            // ExportButton
            // 
            this.ExportButton.AccessibleRole = (AccessibleRole)Constants.ReadConstant(237156);
            this.ExportButton.ColorTable = (eButtonColor)Constants.ReadConstant(237160);
            this.ExportButton.Dock = (DockStyle)Constants.ReadConstant(237164);
            this.ExportButton.Location = new Point(Constants.ReadConstant(237168), Constants.ReadConstant(237172));
            this.ExportButton.Name = ResourceStrings.ReadString(233205);
            this.ExportButton.Shortcuts.Add((eShortcut)Constants.ReadConstant(237176));
            this.ExportButton.Size = new Size(Constants.ReadConstant(237180), Constants.ReadConstant(237184));
            this.ExportButton.Style = (eDotNetBarStyle)Constants.ReadConstant(237188);
            this.ExportButton.TabIndex = Constants.ReadConstant(237192);
            this.ExportButton.Text = ResourceStrings.ReadString(233230);
            this.ExportButton.Click += new EventHandler(this.OpenTransferForm);
            // 
            // PrintButton
            // 
            this.PrintButton.AccessibleRole = (AccessibleRole)Constants.ReadConstant(237196);
            this.PrintButton.ColorTable = (eButtonColor)Constants.ReadConstant(237200);
            this.PrintButton.Dock = (DockStyle)Constants.ReadConstant(237204);
            this.PrintButton.Location = new Point(Constants.ReadConstant(237208), Constants.ReadConstant(237212));
            this.PrintButton.Name = ResourceStrings.ReadString(68568);
            this.PrintButton.Shortcuts.Add((eShortcut)Constants.ReadConstant(237216));
            this.PrintButton.Size = new Size(Constants.ReadConstant(237220), Constants.ReadConstant(237224));
            this.PrintButton.Style = (eDotNetBarStyle)Constants.ReadConstant(237228);
            this.PrintButton.TabIndex = Constants.ReadConstant(237232);
            this.PrintButton.Text = ResourceStrings.ReadString(233261);
            this.PrintButton.Click += new EventHandler(this.ResetTableView);
            // 
            // TitleLabel
            // 
            this.TitleLabel.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(237236);
            this.TitleLabel.Location = new Point(Constants.ReadConstant(237240), Constants.ReadConstant(237244));
            this.TitleLabel.Name = ResourceStrings.ReadString(436);
            this.TitleLabel.Size = new Size(Constants.ReadConstant(237248), Constants.ReadConstant(237252));
            this.TitleLabel.TabIndex = Constants.ReadConstant(237256);
            this.TitleLabel.Text = ResourceStrings.ReadString(233284);
            // 
            // StatusLabel
            // 
            this.StatusLabel.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(237260);
            this.StatusLabel.Location = new Point(Constants.ReadConstant(237264), Constants.ReadConstant(237268));
            this.StatusLabel.Name = ResourceStrings.ReadString(165);
            this.StatusLabel.Size = new Size(Constants.ReadConstant(237272), Constants.ReadConstant(237276));
            this.StatusLabel.TabIndex = Constants.ReadConstant(237280);
            this.StatusLabel.Text = ResourceStrings.ReadString(233299);
            // 
            // FirstTableTextBox
            // 
            this.FirstTableTextBox.Border.Class = ResourceStrings.ReadString(80);
            this.FirstTableTextBox.Border.CornerType = (eCornerType)Constants.ReadConstant(237284);
            this.FirstTableTextBox.Location = new Point(Constants.ReadConstant(237288), Constants.ReadConstant(237292));
            this.FirstTableTextBox.Name = ResourceStrings.ReadString(233316);
            this.FirstTableTextBox.Size = new Size(Constants.ReadConstant(237296), Constants.ReadConstant(237300));
            this.FirstTableTextBox.TabIndex = Constants.ReadConstant(237304);
            this.FirstTableTextBox.WatermarkText = ResourceStrings.ReadString(233335);
            this.FirstTableTextBox.KeyDown += new KeyEventHandler(this.OnFirstTableKeyDown);
            // 
            // NoteTextBox
            // 
            this.NoteTextBox.Border.Class = ResourceStrings.ReadString(80);
            this.NoteTextBox.Border.CornerType = (eCornerType)Constants.ReadConstant(237308);
            this.NoteTextBox.Location = new Point(Constants.ReadConstant(237312), Constants.ReadConstant(237316));
            this.NoteTextBox.Name = ResourceStrings.ReadString(233376);
            this.NoteTextBox.Size = new Size(Constants.ReadConstant(237320), Constants.ReadConstant(237324));
            this.NoteTextBox.TabIndex = Constants.ReadConstant(237328);
            this.NoteTextBox.WatermarkText = ResourceStrings.ReadString(233403);
            this.NoteTextBox.KeyDown += new KeyEventHandler(this.OnSecondTableKeyDown);
            // 
            // TableGrid
            // 
            Button[] gridButtons = new Button[]
            {
                this.TableButton91, this.TableButton92, this.TableButton93, this.TableButton94, this.TableButton95,
                this.TableButton96, this.TableButton97, this.TableButton98, this.TableButton99, this.TableButton100,
                this.TableButton12, this.TableButton2, this.TableButton3, this.TableButton4, this.TableButton5,
                this.TableButton6, this.TableButton7, this.TableButton8, this.TableButton10, this.TableButton102,
                this.TableButton11, this.TableButton122, this.TableButton13, this.TableButton15, this.TableButton16,
                this.TableButton17, this.TableButton18, this.TableButton19, this.TableButton20, this.TableButton21,
                this.TableButton22, this.TableButton23, this.TableButton24, this.TableButton25, this.TableButton26,
                this.TableButton27, this.TableButton28, this.TableButton29, this.TableButton30, this.TableButton31,
                this.TableButton32, this.TableButton33, this.TableButton34, this.TableButton35, this.TableButton36,
                this.TableButton37, this.TableButton38, this.TableButton39, this.TableButton40, this.TableButton41,
                this.TableButton42, this.TableButton43, this.TableButton44, this.TableButton14, this.TableButton210,
                this.TableButton310, this.TableButton45, this.TableButton49, this.TableButton50, this.TableButton51,
                this.TableButton52, this.TableButton53, this.TableButton103, this.TableButton112, this.TableButton123,
                this.TableButton132, this.TableButton142, this.TableButton152, this.TableButton162, this.TableButton172,
                this.TableButton182, this.TableButton192, this.TableButton202, this.TableButton212, this.TableButton222,
                this.TableButton232, this.TableButton242, this.TableButton252, this.TableButton262, this.TableButton272,
                this.TableButton282, this.TableButton292, this.TableButton302, this.TableButton75, this.TableButton76,
                this.TableButton77, this.TableButton78, this.TableButton79, this.TableButton80, this.TableButton81,
                this.TableButton82, this.TableButton83, this.TableButton84, this.TableButton85, this.TableButton86,
                this.TableButton87, this.TableButton88, this.TableButton89, this.TableButton90, this.TableButton1
            };
            EventHandler[] tableHandlers = new EventHandler[]
            {
                this.OnTable1Click, this.OnTable2Click, this.OnTable3Click, this.OnTable4Click, this.OnTable5Click,
                this.OnTable6Click, this.OnTable7Click, this.OnTable8Click, this.OnTable9Click, this.OnTable10Click,
                this.OnTable11Click, this.OnTable12Click, this.OnTable13Click, this.TableButton1Click, this.TableButton2Click,
                this.TableButton3Click, this.TableButton4Click, this.TableButton5Click, this.TableButton6Click, this.TableButton7Click,
                this.TableButton8Click, this.TableButton9Click, this.TableButton10Click, this.TableButton11Click, this.TableButton12Click,
                this.TableButton13Click, this.TableButton14Click, this.TableButton15Click, this.TableButton16Click, this.TableButton17Click,
                this.TableButton18Click, this.TableButton19Click, this.TableButton20Click, this.TableButton21Click, this.TableButton22Click,
                this.TableButton23Click, this.TableButton24Click, this.TableButton25Click, this.TableButton26Click, this.TableButton27Click,
                this.TableButton28Click, this.TableButton29Click, this.TableButton30Click,
                this.OnTableButton1Click, this.OnTableButton2Click, this.OnTableButton3Click, this.OnTableButton4Click,
                this.OnTableButton5Click, this.OnTableButton6Click, this.OnTableButton7Click, this.OnTableButton8Click,
                this.OnTableButton9Click, this.OnTableButton10Click2, this.OnTableButton11Click2, this.OnTableButton12Click2,
                this.OnTableButton13Click2, this.OnTableButton14Click2, this.OnTableButton15Click2, this.OnTableButton16Click2,
                this.OnTableButton17Click2, this.OnTableButton18Click, this.OnTableButton19Click, this.OnTableButton20Click,
                this.OnTableButton21Click, this.OnTableButton22Click, this.OnTableButton23Click, this.OnTableButton24Click,
                this.OnTableButton25Click, this.OnTableButton26Click, this.OnTableButton27Click, this.OnTableButton28Click,
                this.OnTableButton29Click, this.OnTableButton30Click,
                this.OnTableButton02Click, this.OnTableButton03Click, this.OnTableButton04Click, this.OnTableButton05Click,
                this.OnTableButton06Click, this.OnTableButton07Click, this.OnTableButton08Click, this.OnTableButton09Click,
                this.OnTableButton10Click, this.OnTableButton11Click, this.OnTableButton12Click, this.OnTableButton13Click,
                this.OnTableButton14Click, this.OnTableButton15Click, this.OnTableButton16Click, this.OnTableButton17Click,
                this.OnTableButton01Click
            };
            this.TableGrid.AutoScroll = Constants.ReadConstant(237332) != 0;
            this.TableGrid.ColumnCount = Constants.ReadConstant(237336);
            for (int column = 0; column < 10; column++)
            {
                int styleId = 237340 + column * 8;
                this.TableGrid.ColumnStyles.Add(new ColumnStyle((SizeType)Constants.ReadConstant(styleId), Constants.ReadSingle(styleId + 4)));
            }
            for (int i = 0; i < gridButtons.Length; i++)
            {
                int cellId = 237420 + i * 8;
                this.TableGrid.Controls.Add(gridButtons[i], Constants.ReadConstant(cellId), Constants.ReadConstant(cellId + 4));
            }
            this.TableGrid.Dock = (DockStyle)Constants.ReadConstant(238220);
            this.TableGrid.Location = new Point(Constants.ReadConstant(238224), Constants.ReadConstant(238228));
            this.TableGrid.Name = ResourceStrings.ReadString(233446);
            this.TableGrid.RowCount = Constants.ReadConstant(238232);
            for (int row = 0; row < 11; row++)
            {
                int styleId = 238236 + row * 8;
                this.TableGrid.RowStyles.Add(new RowStyle((SizeType)Constants.ReadConstant(styleId), Constants.ReadSingle(styleId + 4)));
            }
            this.TableGrid.Size = new Size(Constants.ReadConstant(238324), Constants.ReadConstant(238328));
            this.TableGrid.TabIndex = Constants.ReadConstant(238332);
            // 
            // table buttons
            // 
            for (int i = 0; i < 10; i++)
            {
                this.SetupHeaderButton(gridButtons[i], i);
            }
            for (int i = 0; i < tableHandlers.Length; i++)
            {
                this.SetupTableButton(gridButtons[10 + i], i, tableHandlers[i]);
            }
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Enabled = Constants.ReadConstant(242776) != 0;
            this.RefreshTimer.Interval = Constants.ReadConstant(242780);
            this.RefreshTimer.Tick += new EventHandler(this.OnSearchTextChanged);
            // 
            // frmdanhsachban_new
            // 
            this.AutoScaleDimensions = new SizeF(Constants.ReadSingle(242784), Constants.ReadSingle(242788));
            this.AutoScaleMode = (AutoScaleMode)Constants.ReadConstant(242792);
            this.ClientSize = new Size(Constants.ReadConstant(242796), Constants.ReadConstant(242800));
            this.Controls.Add(this.TableGrid);
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(242804);
            this.KeyPreview = Constants.ReadConstant(242808) != 0;
            this.Name = ResourceStrings.ReadString(234481);
            this.Text = ResourceStrings.ReadString(234481);
            this.Load += new EventHandler(this.StartLoading);
            this.KeyUp += new KeyEventHandler(this.OnTableInputKeyUp);
            this.KeyDown += new KeyEventHandler(this.HandleKeyShortcuts);
            this.MainPanel.ResumeLayout(Constants.ReadConstant(242812) != 0);
            this.TableGrid.ResumeLayout(Constants.ReadConstant(242816) != 0);
            this.ResumeLayout(Constants.ReadConstant(242820) != 0);
        }

        /// <summary>
        /// Settings for the first ten grid buttons, each reading a 48-byte block of constants:
        /// index 2 starts at 238336 + 2*48 = 238432. All share the same text and font family.
        /// </summary>
        private void SetupHeaderButton(Button button, int index)
        {
            int id = 238336 + index * 48;
            button.Dock = (DockStyle)Constants.ReadConstant(id);
            button.Font = new Font(ResourceStrings.ReadString(26273), Constants.ReadSingle(id + 4), (FontStyle)Constants.ReadConstant(id + 8), (GraphicsUnit)Constants.ReadConstant(id + 12), (byte)Constants.ReadConstant(id + 16));
            button.Location = new Point(Constants.ReadConstant(id + 20), Constants.ReadConstant(id + 24));
            button.Name = ResourceStrings.ReadString(233481 + index * 19);
            button.Size = new Size(Constants.ReadConstant(id + 28), Constants.ReadConstant(id + 32));
            button.TabIndex = Constants.ReadConstant(id + 36);
            button.Text = ResourceStrings.ReadString(216375);
            button.UseVisualStyleBackColor = Constants.ReadConstant(id + 40) != 0;
            button.Visible = Constants.ReadConstant(id + 44) != 0;
        }

        private void SetupTableButton(Button button, int index, EventHandler click)
        {
            // Each table button reads a 44-byte block, one field shorter than the header block
            // because Visible is not set. Index 0 starts at 238816, and the last index, 89, ends
            // at 238816 + 90*44 = 242776, where the timer constants begin.
            int id = 238816 + index * 44;
            // The same string is used as both Name and Text, so the button label and the control
            // name stay identical.
            string name = ResourceStrings.ReadString(233671 + index * 9);
            button.BackColor = SystemColors.ButtonFace;
            button.Dock = (DockStyle)Constants.ReadConstant(id);
            button.Font = new Font(ResourceStrings.ReadString(26273), Constants.ReadSingle(id + 4), (FontStyle)Constants.ReadConstant(id + 8), (GraphicsUnit)Constants.ReadConstant(id + 12), (byte)Constants.ReadConstant(id + 16));
            button.Location = new Point(Constants.ReadConstant(id + 20), Constants.ReadConstant(id + 24));
            button.Name = name;
            button.Size = new Size(Constants.ReadConstant(id + 28), Constants.ReadConstant(id + 32));
            button.TabIndex = Constants.ReadConstant(id + 36);
            button.Text = name;
            button.UseVisualStyleBackColor = Constants.ReadConstant(id + 40) != 0;
            // The handler is added, not replaced, so calling this twice on one button fires the
            // click handler twice.
            button.Click += click;
        }
    }
}
