/*
 * Builds a view's header in code: a menu strip, a tool strip and an identification panel with tag
 * and descriptor labels. Menu entries, buttons and caption labels take their texts by text id from
 * a static resource server, and all of them are read again whenever that server raises
 * CultureChanged. Tool tips are resource ids that are resolved only when the mouse comes over a
 * part, through the nearest ancestor implementing IResource. As a bound control, the bar gets an
 * ItemBinding from the view's item handler, and that binding's change callback keeps the two value
 * labels in step with the tag and descriptor items. Public properties set which parts are shown,
 * checked, enabled and available, and eight buttons forward their clicks as events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    ///    ;;Head of a view: menu bar, tool bar and the device identification, each of which can be
    ///    shown or hidden. Registered by the view's item handler, the identification shows the
    ///    DTM's tag and descriptor and follows their changes. Its menus, buttons and labels show
    ///    the library's texts, in the culture of the moment<br/>
    /// </summary>
    public class DTGHeaderBar : UserControl, IBoundControl
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the tool strip, the panel and the
        /// tool tip already exist when AddButton and AddLabel fill them.
        /// </summary>
        private readonly ToolStrip toolBar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        /// <summary>
        /// The panel is 40 pixels high and holds two label rows, at y 4 and y 22.
        /// </summary>
        private readonly Panel identification = new Panel { Dock = DockStyle.Top, Height = 40 };
        /// <summary>
        /// A ToolTip component for the labels, because Label has no tool tip text of its own.
        /// Nothing else owns it, so Dispose releases it.
        /// </summary>
        private readonly ToolTip toolTip = new ToolTip();
        /// <summary>
        /// lblTag and lblDesc are captions with text ids. lblTagValue and lblDescValue have no text
        /// id; IdentificationChanged writes the item values into them.
        /// </summary>
        private readonly Label lblTag, lblTagValue, lblDesc, lblDescValue;
        private readonly ToolStripButton btnNew, btnLoadFromDatabase, btnSaveToDatabase, btnFromDevice, btnToDevice,
            btnDataBase, btnDevice, btnNavigation, btnIdentification, btnAdjustSetValue, btnCalibration, btnDevReset,
            btnDiagnosis, btnObserve, btnOptions, btnSimulation, btnTrend;
        private readonly ToolStripSeparator sepFirst, sepSecond;
        /// <summary>
        /// These flags record the visibility last given by ShowParts. They start true because every
        /// part is shown at first. The layout getters read these flags rather than Visible, because
        /// the Visible getter of a control returns false while the control itself is not on screen.
        /// </summary>
        private bool blnMenu = true, blnTool = true, blnIdent = true;
        /// <summary>
        /// Static, so every header bar shares one resource server for its menu, button and label
        /// texts.
        /// </summary>
        private static readonly IResourceServer resources = new ResourceServer();

        /// <summary>
        ///    ;;Keys of the library's texts by menu entry, button or label <br/>
        /// </summary>
        private readonly Dictionary<object, string> textIds = new Dictionary<object, string>();

        public DTGHeaderBar()
        {
            // The menu strip is created first, because AddMenu adds top-level entries straight
            // into it.
            HeaderBarMenuStrip = new MenuStrip { Dock = DockStyle.Top };
            // A null parent makes AddMenu put the entry on the menu strip itself; the entries
            // created next go into the drop-down of the given parent.
            ToolStripMenuItem file = AddMenu(null, "DTGHEADERBAR_FILE"), view = AddMenu(null, "DTGHEADERBAR_VIEW"), help = AddMenu(null, "DTGHEADERBAR_HELP");
            NewToolStripMenuItem = AddMenu(file, "DTGHEADERBAR_NEW");
            LoadFromDatabaseToolStripMenuItem = AddMenu(file, "DTGHEADERBAR_LOADFROMDATABASE");
            SaveToDatabaseToolStripMenuItem = AddMenu(file, "DTGHEADERBAR_SAVETODATABASE");
            ImpFileToolStripMenuItem = AddMenu(file, "DTGHEADERBAR_IMPORTFILE");
            ExpFileToolStripMenuItem = AddMenu(file, "DTGHEADERBAR_EXPORTFILE");
            PrintToolStripMenuItem = AddMenu(file, "DTGHEADERBAR_PRINT");
            CloseToolStripMenuItem = AddMenu(file, "DTGHEADERBAR_CLOSE");
            ToolBarToolStripMenuItem = AddMenu(view, "DTGHEADERBAR_TOOLBAR");
            NavigationToolStripMenuItem = AddMenu(view, "DTGHEADERBAR_NAVIGATION");
            IdentficationToolStripMenuItem = AddMenu(view, "DTGHEADERBAR_IDENTIFICATION");
            ViewSettingToolStripMenuItem = AddMenu(view, "DTGHEADERBAR_VIEWSETTINGS");
            // These three entries are nested one level deeper, inside the drop-down of the view
            // settings entry.
            UsToolStripMenuItem = AddMenu(ViewSettingToolStripMenuItem, "DTGHEADERBAR_USERSETTINGS");
            UsDftStngToolStripMenuItem = AddMenu(ViewSettingToolStripMenuItem, "DTGHEADERBAR_USEDEFAULTSETTINGS");
            UsCrtnStngAllToolStripMenuItem = AddMenu(ViewSettingToolStripMenuItem, "DTGHEADERBAR_USECURRENTSETTINGSFORALL");
            HelpDTMToolStripMenuItem = AddMenu(help, "DTGHEADERBAR_HELP");
            AboutToolStripMenuItem = AddMenu(help, "DTGHEADERBAR_ABOUT");
            // The three view entries toggle their check on each click and start checked, matching
            // the parts that are all visible at first.
            foreach (ToolStripMenuItem item in new[] { ToolBarToolStripMenuItem, NavigationToolStripMenuItem, IdentficationToolStripMenuItem })
                item.CheckOnClick = item.Checked = true;

            btnNew = AddButton("DTGHEADERBAR_NEW");
            btnLoadFromDatabase = AddButton("DTGHEADERBAR_LOAD");
            btnSaveToDatabase = AddButton("DTGHEADERBAR_SAVE");
            // The separators are kept in fields so that the Enable and Visible separator
            // properties can reach them.
            toolBar.Items.Add(sepFirst = new ToolStripSeparator());
            btnFromDevice = AddButton("DTGHEADERBAR_FROMDEVICE");
            btnToDevice = AddButton("DTGHEADERBAR_TODEVICE");
            toolBar.Items.Add(sepSecond = new ToolStripSeparator());
            btnDataBase = AddButton("DTGHEADERBAR_DATABASE");
            btnDevice = AddButton("DTGHEADERBAR_DEVICE");
            btnNavigation = AddButton("DTGHEADERBAR_NAVIGATION");
            btnIdentification = AddButton("DTGHEADERBAR_IDENTIFICATION");
            // Only these two buttons toggle their check on click; the other Check properties
            // change only when set from code.
            btnNavigation.CheckOnClick = btnIdentification.CheckOnClick = true;
            btnAdjustSetValue = AddButton("DTGHEADERBAR_ADJUST");
            btnCalibration = AddButton("DTGHEADERBAR_CALIBRATION");
            btnDevReset = AddButton("DTGHEADERBAR_RESET");
            btnDiagnosis = AddButton("DTGHEADERBAR_DIAGNOSIS");
            btnObserve = AddButton("DTGHEADERBAR_OBSERVE");
            btnOptions = AddButton("DTGHEADERBAR_EASYSETUP");
            btnSimulation = AddButton("DTGHEADERBAR_SIMULATION");
            btnTrend = AddButton("DTGHEADERBAR_TREND");
            toolBar.Items.Add(HeaderBarToolStripSeparator4 = new ToolStripSeparator());
            HeaderBarToolStripPrintButton = AddButton("DTGHEADERBAR_PRINT");
            HeaderBarToolStripHelpButton = AddButton("DTGHEADERBAR_HELP");

            // Each handler goes through Raise, so a subscriber sees the header bar as sender, not
            // the button that was clicked.
            btnDataBase.Click += (s, e) => Raise(DataBaseButtonClick, e);
            btnDevice.Click += (s, e) => Raise(DeviceButtonClick, e);
            btnFromDevice.Click += (s, e) => Raise(FromDeviceClick, e);
            btnToDevice.Click += (s, e) => Raise(ToDeviceButtonClick, e);
            btnNavigation.Click += (s, e) => Raise(HideNavClick, e);
            btnIdentification.Click += (s, e) => Raise(HideIdentificationClick, e);
            HeaderBarToolStripPrintButton.Click += (s, e) => Raise(PrintButtonClick, e);
            HeaderBarToolStripHelpButton.Click += (s, e) => Raise(HelpButtonClick, e);

            // Captions sit at x 4 and values at x 90, in rows at y 4 (tag) and y 22 (descriptor).
            lblTag = AddLabel("DTGHEADERBAR_TAG", 4, 4);
            lblTagValue = AddLabel(null, 90, 4);
            lblDesc = AddLabel("DTGHEADERBAR_DESCRIPTOR", 4, 22);
            lblDescValue = AddLabel(null, 90, 22);
            // With Dock set to Top, the control added last is docked first. Adding in this order
            // puts the menu bar on top, the tool bar below it and the identification panel under
            // both.
            Controls.Add(identification);
            Controls.Add(toolBar);
            Controls.Add(HeaderBarMenuStrip);
            // Default size of the whole bar, 600 by 90 pixels.
            Size = new Size(600, 90);
            // A static event keeps a reference to this bar until Dispose removes the handler
            // again.
            ResourceServer.CultureChanged += OnCultureChanged;
        }

        /// <summary>
        /// Creates an entry with its library text and adds it to the strip when parent is null,
        /// else to the parent's drop-down.
        /// </summary>
        private ToolStripMenuItem AddMenu(ToolStripMenuItem parent, string textId)
        {
            var item = new ToolStripMenuItem();
            SetTextId(item, textId);
            if (parent == null)
                HeaderBarMenuStrip.Items.Add(item);
            else
                parent.DropDownItems.Add(item);
            return item;
        }

        /// <summary>
        /// Creates a tool strip button with its library text, appends it to the tool bar in call
        /// order, and fills in its tool tip when the mouse enters.
        /// </summary>
        private ToolStripButton AddButton(string textId)
        {
            var button = new ToolStripButton();
            SetTextId(button, textId);
            // The tip is worked out again on each mouse enter, so it follows the current resource
            // text and whatever view the bar has been placed on by then.
            button.MouseEnter += delegate { button.ToolTipText = ToolTipText(button); };
            toolBar.Items.Add(button);
            return button;
        }

        /// <summary>
        /// Creates a label at the given position in the identification panel. It takes a library
        /// text only when textId is not null, so the value labels stay out of textIds and are not
        /// overwritten on a culture change.
        /// </summary>
        private Label AddLabel(string textId, int left, int top)
        {
            var label = new Label { AutoSize = true, Location = new Point(left, top) };
            if (textId != null)
                SetTextId(label, textId);
            label.MouseEnter += delegate { toolTip.SetToolTip(label, ToolTipText(label)); };
            identification.Controls.Add(label);
            return label;
        }

        /// <summary>
        ///    ;;Keeps the key of the part's text and shows the part in the library's text of it <br/>
        /// </summary>
        private void SetTextId(object part, string textId)
        {
            // The indexer replaces any earlier key for the same part, so each part is held once
            // and reshown once per culture change.
            textIds[part] = textId;
            ShowText(part, textId);
        }

        private static void ShowText(object part, string textId)
        {
            // Labels are Controls, while menu entries and buttons are ToolStripItems, so the Text
            // property is reached by a separate cast for each kind.
            if (part is Label)
                ((Label)part).Text = resources.GetString(textId);
            else
                ((ToolStripItem)part).Text = resources.GetString(textId);
        }

        /// <summary>
        /// Runs on each culture change of the resource server and sets every part recorded in
        /// textIds to its text in the new culture.
        /// </summary>
        private void OnCultureChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<object, string> part in textIds)
                ShowText(part.Key, part.Value);
        }

        /// <summary>
        ///    ;;Raised with this control as sender <br/>
        /// </summary>
        public event EventHandler DataBaseButtonClick, DeviceButtonClick, FromDeviceClick, ToDeviceButtonClick,
            HideNavClick, HideIdentificationClick, PrintButtonClick, HelpButtonClick;

        /// <summary>
        /// A null handler means no subscriber, and then nothing is raised.
        /// </summary>
        private void Raise(EventHandler handler, EventArgs e)
        {
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        ///    ;;Shows the menu bar, tool bar and identification as given <br/>
        /// </summary>
        private void ShowParts(bool menu, bool tool, bool ident)
        {
            // Each assignment sets both the part's visibility and its flag, so the layout getters
            // report the state set here.
            HeaderBarMenuStrip.Visible = blnMenu = menu;
            toolBar.Visible = blnTool = tool;
            identification.Visible = blnIdent = ident;
        }

        #region Menu and tool bar items

        public MenuStrip HeaderBarMenuStrip { get; private set; }
        public ToolStripMenuItem NewToolStripMenuItem { get; private set; }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; private set; }
        public ToolStripMenuItem PrintToolStripMenuItem { get; private set; }
        public ToolStripMenuItem CloseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; private set; }
        public ToolStripMenuItem NavigationToolStripMenuItem { get; private set; }
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; private set; }
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; private set; }
        public ToolStripMenuItem AboutToolStripMenuItem { get; private set; }
        public ToolStripButton HeaderBarToolStripPrintButton { get; private set; }
        public ToolStripButton HeaderBarToolStripHelpButton { get; private set; }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; private set; }

        #endregion

        #region Layout

        [Category("DTM")]
        public bool ShowOnlyMenuBar
        {
            // True only for the exact mix of menu bar without tool bar and identification.
            get { return blnMenu && !blnTool && !blnIdent; }
            // Setting true shows only the menu bar; setting false shows all three parts. Each
            // layout setter sets all three flags, so the last property set decides the layout.
            set { ShowParts(true, !value, !value); }
        }

        [Category("DTM")]
        public bool ShowOnlyToolBar
        {
            // True only when the tool bar is the one part shown.
            get { return !blnMenu && blnTool && !blnIdent; }
            // Setting true hides the menu bar and the identification; setting false shows all
            // three parts.
            set { ShowParts(!value, true, !value); }
        }

        [Category("DTM")]
        public bool ShowMenuAndTool
        {
            // True only when menu and tool bar are shown and the identification is hidden.
            get { return blnMenu && blnTool && !blnIdent; }
            // Menu and tool bar are always shown here; the value only hides the identification
            // (true) or shows it (false).
            set { ShowParts(true, true, !value); }
        }

        [Category("DTM")]
        public bool ShowMenuAndIdent
        {
            // True only when menu bar and identification are shown and the tool bar is hidden.
            get { return blnMenu && !blnTool && blnIdent; }
            // Setting true hides only the tool bar; setting false shows all three parts.
            set { ShowParts(true, !value, true); }
        }

        #endregion

        #region Check states

        /// <summary>
        /// Reads and sets the button's check mark directly; the bar keeps no copy of it.
        /// </summary>
        [Category("DTM")]
        public bool CheckDataBase { get { return btnDataBase.Checked; } set { btnDataBase.Checked = value; } }

        [Category("DTM")]
        public bool CheckDevice { get { return btnDevice.Checked; } set { btnDevice.Checked = value; } }

        [Category("DTM")]
        public bool CheckFromDevice { get { return btnFromDevice.Checked; } set { btnFromDevice.Checked = value; } }

        [Category("DTM")]
        public bool CheckToDevice { get { return btnToDevice.Checked; } set { btnToDevice.Checked = value; } }

        [Category("DTM")]
        public bool CheckNavigationButton { get { return btnNavigation.Checked; } set { btnNavigation.Checked = value; } }

        [Category("DTM")]
        public bool CheckIdentificationButton { get { return btnIdentification.Checked; } set { btnIdentification.Checked = value; } }

        #endregion

        #region Enabled

        [Category("DTM")]
        public bool EnableButtonNew { get { return btnNew.Enabled; } set { btnNew.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonLoadFromDatabase { get { return btnLoadFromDatabase.Enabled; } set { btnLoadFromDatabase.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonSaveToDatabase { get { return btnSaveToDatabase.Enabled; } set { btnSaveToDatabase.Enabled = value; } }

        [Category("DTM")]
        public bool EnableFromDeviceButton { get { return btnFromDevice.Enabled; } set { btnFromDevice.Enabled = value; } }

        [Category("DTM")]
        public bool EnableToDeviceButton { get { return btnToDevice.Enabled; } set { btnToDevice.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonDataBase { get { return btnDataBase.Enabled; } set { btnDataBase.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonDevice { get { return btnDevice.Enabled; } set { btnDevice.Enabled = value; } }

        [Category("DTM")]
        public bool EnableNavigationButton { get { return btnNavigation.Enabled; } set { btnNavigation.Enabled = value; } }

        [Category("DTM")]
        public bool EnableIdentificationButton { get { return btnIdentification.Enabled; } set { btnIdentification.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonAdjustSetValue { get { return btnAdjustSetValue.Enabled; } set { btnAdjustSetValue.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonCalibration { get { return btnCalibration.Enabled; } set { btnCalibration.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonDevReset { get { return btnDevReset.Enabled; } set { btnDevReset.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonDiagnosis { get { return btnDiagnosis.Enabled; } set { btnDiagnosis.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonObserve { get { return btnObserve.Enabled; } set { btnObserve.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonOptions { get { return btnOptions.Enabled; } set { btnOptions.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonSimulation { get { return btnSimulation.Enabled; } set { btnSimulation.Enabled = value; } }

        [Category("DTM")]
        public bool EnableButtonTrend { get { return btnTrend.Enabled; } set { btnTrend.Enabled = value; } }

        [Category("DTM")]
        public bool EnableSepratorFirst { get { return sepFirst.Enabled; } set { sepFirst.Enabled = value; } }

        [Category("DTM")]
        public bool EnableSepratorSecond { get { return sepSecond.Enabled; } set { sepSecond.Enabled = value; } }

        /// <summary>
        ///    ;;Enables the menu entries that change the data set: new, load, save, import and export <br/>
        /// </summary>
        [Category("DTM")]
        public bool EnableEditMenus
        {
            // Reports only the New entry's state, which matches the others as long as they are
            // changed only through this setter.
            get { return NewToolStripMenuItem.Enabled; }
            set
            {
                // Enables or disables the five data set entries together; the tool bar buttons
                // with matching texts are not affected.
                foreach (ToolStripMenuItem item in new[] { NewToolStripMenuItem, LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem })
                    item.Enabled = value;
            }
        }

        #endregion

        #region Visible

        /// <summary>
        /// Available, unlike Visible on a tool strip item, keeps returning the value that was set
        /// even while the tool bar or the whole bar is hidden.
        /// </summary>
        [Category("DTM")]
        public bool VisibleButtonNew { get { return btnNew.Available; } set { btnNew.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonLoadFromDatabase { get { return btnLoadFromDatabase.Available; } set { btnLoadFromDatabase.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonSaveToDatabase { get { return btnSaveToDatabase.Available; } set { btnSaveToDatabase.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonFromDevice { get { return btnFromDevice.Available; } set { btnFromDevice.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonToDevice { get { return btnToDevice.Available; } set { btnToDevice.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonDataBase { get { return btnDataBase.Available; } set { btnDataBase.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonDevice { get { return btnDevice.Available; } set { btnDevice.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonAdjustSetValue { get { return btnAdjustSetValue.Available; } set { btnAdjustSetValue.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonCalibration { get { return btnCalibration.Available; } set { btnCalibration.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonDevReset { get { return btnDevReset.Available; } set { btnDevReset.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonDiagnosis { get { return btnDiagnosis.Available; } set { btnDiagnosis.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonObserve { get { return btnObserve.Available; } set { btnObserve.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonOptions { get { return btnOptions.Available; } set { btnOptions.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonSimulation { get { return btnSimulation.Available; } set { btnSimulation.Available = value; } }

        [Category("DTM")]
        public bool VisibleButtonTrend { get { return btnTrend.Available; } set { btnTrend.Available = value; } }

        /// <summary>
        /// Hiding a separator through Available also drops the space it takes on the tool bar.
        /// </summary>
        [Category("DTM")]
        public bool VisibleSepratorFirst { get { return sepFirst.Available; } set { sepFirst.Available = value; } }

        [Category("DTM")]
        public bool VisibleSepratorSecond { get { return sepSecond.Available; } set { sepSecond.Available = value; } }

        #endregion

        #region Tool tips

        /// <summary>
        ///    ;;Resource ids of the tool tips by button or label <br/>
        /// </summary>
        private readonly Dictionary<object, string> toolTipIds = new Dictionary<object, string>();

        /// <summary>
        /// Gives the tool tip id set for the part, or null when none has been set.
        /// </summary>
        private string ToolTipId(object part)
        {
            string id;
            return toolTipIds.TryGetValue(part, out id) ? id : null;
        }

        private void SetToolTipId(object part, string id)
        {
            // Setting the same part again replaces its id.
            toolTipIds[part] = id;
            // Labels show the raw id at once through the ToolTip component, and it is replaced by
            // the resolved text on mouse enter. Buttons keep only the id until the mouse enters.
            if (part is Label)
                toolTip.SetToolTip((Label)part, id);
        }

        /// <summary>
        ///    ;;The text that the resource of the view holding this bar has for the part's tool tip
        ///    id, looked up when the mouse comes over the part; the id itself where it has none <br/>
        /// </summary>
        private string ToolTipText(object part)
        {
            // The id may be null when no tool tip was set for the part, and then null is returned.
            string id = ToolTipId(part);
            Control view = Parent;
            // Walks up the parent chain to the first container that implements IResource; with no
            // such ancestor there is no lookup.
            while (view != null && !(view is IResource))
                view = view.Parent;
            string text = view == null || string.IsNullOrEmpty(id) ? null : ((IResource)view).GetTextFromResource(id);
            // When the resource gives null or an empty text, the raw id is shown, so a missing
            // translation still shows something readable.
            return string.IsNullOrEmpty(text) ? id : text;
        }

        /// <summary>
        /// Each tool tip property stores a resource id, not display text; ToolTipText turns it into
        /// text when the mouse comes over the part.
        /// </summary>
        [Category("DTM")]
        public string ToolTipNew { get { return ToolTipId(btnNew); } set { SetToolTipId(btnNew, value); } }

        [Category("DTM")]
        public string ToolTipLoadFromDatabase { get { return ToolTipId(btnLoadFromDatabase); } set { SetToolTipId(btnLoadFromDatabase, value); } }

        [Category("DTM")]
        public string ToolTipSaveToDatabase { get { return ToolTipId(btnSaveToDatabase); } set { SetToolTipId(btnSaveToDatabase, value); } }

        [Category("DTM")]
        public string ToolTipFromDevice { get { return ToolTipId(btnFromDevice); } set { SetToolTipId(btnFromDevice, value); } }

        [Category("DTM")]
        public string ToolTipToDevice { get { return ToolTipId(btnToDevice); } set { SetToolTipId(btnToDevice, value); } }

        [Category("DTM")]
        public string ToolTipTextDataBase { get { return ToolTipId(btnDataBase); } set { SetToolTipId(btnDataBase, value); } }

        [Category("DTM")]
        public string ToolTipTextDevice { get { return ToolTipId(btnDevice); } set { SetToolTipId(btnDevice, value); } }

        [Category("DTM")]
        public string ToolTipHideNavigation { get { return ToolTipId(btnNavigation); } set { SetToolTipId(btnNavigation, value); } }

        [Category("DTM")]
        public string ToolTipHideIdentification { get { return ToolTipId(btnIdentification); } set { SetToolTipId(btnIdentification, value); } }

        [Category("DTM")]
        public string ToolTipTextAdjustSetVal { get { return ToolTipId(btnAdjustSetValue); } set { SetToolTipId(btnAdjustSetValue, value); } }

        [Category("DTM")]
        public string ToolTipTextCalibration { get { return ToolTipId(btnCalibration); } set { SetToolTipId(btnCalibration, value); } }

        [Category("DTM")]
        public string ToolTipTextDeviceReset { get { return ToolTipId(btnDevReset); } set { SetToolTipId(btnDevReset, value); } }

        [Category("DTM")]
        public string ToolTipTextDiagnosis { get { return ToolTipId(btnDiagnosis); } set { SetToolTipId(btnDiagnosis, value); } }

        [Category("DTM")]
        public string ToolTipTextObserve { get { return ToolTipId(btnObserve); } set { SetToolTipId(btnObserve, value); } }

        [Category("DTM")]
        public string ToolTipTextOptionButton { get { return ToolTipId(btnOptions); } set { SetToolTipId(btnOptions, value); } }

        [Category("DTM")]
        public string ToolTipTextSimulation { get { return ToolTipId(btnSimulation); } set { SetToolTipId(btnSimulation, value); } }

        [Category("DTM")]
        public string ToolTipTextTrend { get { return ToolTipId(btnTrend); } set { SetToolTipId(btnTrend, value); } }

        [Category("DTM")]
        public string ToolTipPrintButton { get { return ToolTipId(HeaderBarToolStripPrintButton); } set { SetToolTipId(HeaderBarToolStripPrintButton, value); } }

        [Category("DTM")]
        public string ToolTipHelpButton { get { return ToolTipId(HeaderBarToolStripHelpButton); } set { SetToolTipId(HeaderBarToolStripHelpButton, value); } }

        [Category("DTM")]
        public string ToolTipTextTag { get { return ToolTipId(lblTag); } set { SetToolTipId(lblTag, value); } }

        [Category("DTM")]
        public string ToolTipTextTagValue { get { return ToolTipId(lblTagValue); } set { SetToolTipId(lblTagValue, value); } }

        [Category("DTM")]
        public string ToolTipTextDesc { get { return ToolTipId(lblDesc); } set { SetToolTipId(lblDesc, value); } }

        [Category("DTM")]
        public string ToolTipTextDescValue { get { return ToolTipId(lblDescValue); } set { SetToolTipId(lblDescValue, value); } }

        /// <summary>
        /// Plain stored strings; the bar attaches neither of them to any part.
        /// </summary>
        [Category("DTM")]
        public string ToolTipTextDeviceValue { get; set; }

        [Category("DTM")]
        public string ToolTipTextDeviceDataSet { get; set; }

        #endregion

        #region Identification

        private const string TAG_NAME = "&&private_PM&&TagName", DESCRIPTOR = "&&private_PM&&Descriptor";
        /// <summary>
        /// Present only between IBoundControl.Register and IBoundControl.UnRegister;
        /// IdentificationChanged reads items through it.
        /// </summary>
        private ItemBinding objIdentBinding;
        /// <summary>
        /// The handles that ItemBinding.Register returned for the tag and descriptor items;
        /// UnRegister resets both to 0.
        /// </summary>
        private int intTagHandle, intDescHandle;

        /// <summary>
        /// Called for each bound control by the item handler's Register.
        /// </summary>
        void IBoundControl.Register(IAppletItemManager manager, IResource resource)
        {
            ((IBoundControl)this).UnRegister();
            // Unregistering first means that a second Register replaces the earlier view instead
            // of leaving it registered. The new binding sends each change of a registered item to
            // IdentificationChanged.
            objIdentBinding = new ItemBinding(manager, resource, IdentificationChanged);
            // Registers for the real value (shadow false) with cycle time 0, so the value is not
            // read cyclically and arrives only through change notifications.
            intTagHandle = objIdentBinding.Register(TAG_NAME, false, 0);
            intDescHandle = objIdentBinding.Register(DESCRIPTOR, false, 0);
            // Shows both current values now rather than waiting for the first change notification.
            IdentificationChanged(intTagHandle);
            IdentificationChanged(intDescHandle);
        }

        void IBoundControl.UnRegister()
        {
            if (objIdentBinding != null)
                objIdentBinding.UnRegister();
            // Dropping the binding lets a later Register start from nothing.
            objIdentBinding = null;
            intTagHandle = intDescHandle = 0;
        }

        /// <summary>
        /// Called with the handle of a changed item, from the binding and from Register.
        /// </summary>
        private void IdentificationChanged(int itemHandle)
        {
            // Maps the handle to its value label; any other handle gives null and is ignored.
            Label label = itemHandle == intTagHandle ? lblTagValue : itemHandle == intDescHandle ? lblDescValue : null;
            // Shows the item's text of its real value, not the shadow value, matching how the
            // items were registered.
            if (label != null)
                label.Text = objIdentBinding.Item(itemHandle).Text(false);
        }

        DataState IBoundControl.State
        {
            // The bar never holds an edit, so it never raises the state reported by the item
            // handler above Confirmed.
            get { return DataState.Confirmed; }
        }

        /// <summary>
        /// Nothing to commit, because the bar only shows the item values and does not edit them.
        /// </summary>
        void IBoundControl.Commit()
        {
        }

        /// <summary>
        /// Nothing to discard either; the value labels already follow their items.
        /// </summary>
        void IBoundControl.Discard()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only on an explicit dispose, not when called from the
            // finalizer.
            if (disposing)
            {
                toolTip.Dispose();
                // Removing the handler from the static event lets the disposed bar be collected
                // and stops culture changes from reaching it.
                ResourceServer.CultureChanged -= OnCultureChanged;
            }
            base.Dispose(disposing);
        }
    }
}
