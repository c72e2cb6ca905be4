using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DORMEVIA.Src;

namespace FENRANIA.Src.Parameterize
{
    /// <summary>
    /// A page of the Parameterize tree: a group box captioned with the page's resource text. A
    /// page's layout places its bound controls in that group box; Parameterize's item handler
    /// registers them, so that From device, To device, OK and Cancel act on them.
    /// </summary>
    public partial class ParameterizePage : UserControl, IView
    {
        #region Data Members
        private readonly string _strCaptionId;
        internal IAppletItemManager _objAppItemManager;
        internal IAlwaysView _objAlwaysView;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the group box of the page, captioned with the resource text of captionId.
        /// </summary>
        /// <param name="captionId">Resource key of the page's caption</param>
        internal ParameterizePage(string captionId)
        {
            _strCaptionId = captionId;
            InitializeComponent();
            grpPage.Text = _strCaptionId;
            Name = _strCaptionId;
        }
        #endregion

        #region Properties
        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        /// <summary>
        /// The group box that holds the page's controls.
        /// </summary>
        internal GroupBox Group
        {
            get { return grpPage; }
        }
        #endregion

        #region Refresh UI
        /// <summary>
        /// Captions the page with its resource text; with a null view the caption stays as it is.
        /// </summary>
        /// <param name="objAlwaysView">Object of IAlwaysView</param>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null) return;
            grpPage.Text = objAlwaysView.LoadResString(_strCaptionId);
        }
        #endregion

        #region IView Members
        public ViewResult Destroy() { return ViewResult.OK; }
        public ViewResult Hide() { return ViewResult.OK; }
        public ViewResult Show() { return ViewResult.OK; }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objAppItemManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }
        #endregion
    }

    /// <summary>
    /// The digital input page: the code names no item for it, so it shows only its title.
    /// </summary>
    public sealed class DigitalInput : ParameterizePage
    {
        public DigitalInput() : base("DIGITALINPUT") { }
    }

    /// <summary>
    /// The Modbus page: the code names no item for it, so it shows only its title.
    /// </summary>
    public sealed class Modbus : ParameterizePage
    {
        public Modbus() : base("MODBUS") { }
    }
}
