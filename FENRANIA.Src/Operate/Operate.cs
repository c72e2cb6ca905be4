using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;

namespace FENRANIA.Src.Operate
{
    /// <summary>
    /// The Operate function of the DTM: the totalizer values, read from the device on opening and
    /// cyclically while the function is open.
    /// </summary>
    public class Operate : DtmFunction
    {
        private OperateTotalizer _objOperateTotalizer;

        /// <summary>
        /// Ends the cyclic reads of the totalizer page.
        /// </summary>
        public override bool PrepareToRelease()
        {
            _objOperateTotalizer.UnRegisterCyclicReadValues();
            _objAppManager.fncUnRegisterView(_objOperateTotalizer);
            return base.PrepareToRelease();
        }

        /// <summary>
        /// The totalizer page is made once the helpers know this DTM's always view, started as a
        /// view of its own, and reads its fields cyclically; Operate_Upload reads them at once.
        /// </summary>
        public override ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objOperateTotalizer = new OperateTotalizer { Dock = DockStyle.Fill, OperateObject = (IResource)_objAlwaysView };
            Size = _objOperateTotalizer.Size;
            Controls.Add(_objOperateTotalizer);
            IView objTotalizer = _objOperateTotalizer;
            if (clsAppletItemManager.fncStartFormbyRef(ref objTotalizer, "FENRANIA.Src.Operate.OperateTotalizer") != GeneralCodes.OK)
                return ViewResult.Error;
            _objOperateTotalizer.RefreshUI(_objAlwaysView);
            _objOperateTotalizer.RegisterCyclicReadValues();
            _objAlwaysView.StartSequence(Constants.SEQ_OPERATEUPLOAD);
            return ViewResult.OK;
        }
    }
}
