using System.Windows.Forms;
using DORMEVIA.Src;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace FENRANIA.Src
{
    /// <summary>
    /// A function of the DTM that the frame opens: it registers as a view, is started by the applet
    /// item manager under its full type name, and hands the helpers this DTM's always view and item
    /// manager. SetAppletItemManagRef starts its pages.
    /// </summary>
    public abstract class DtmFunction : UserControl, IView, IDtmActiveXControl
    {
        protected IAlwaysView _objAlwaysView;
        protected IAppletItemManager _objAppManager;

        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            var objFdtManagerRef = dtm as IFDTManagerCallback;
            if (objFdtManagerRef == null)
                return false;
            _objAlwaysView = (IAlwaysView)objFdtManagerRef.FetchStartAlwaysView();
            IView objIView = this;
            if (!objFdtManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
                return false;
            _objAppManager = objFdtManagerRef.FetchAppletItemmanager();
            DTMHelper.ObjAlwaysView = _objAlwaysView;
            DTMHelper.AppletItemManager = _objAppManager;
            return _objAppManager.fncStartFormbyRef(ref objIView, GetType().FullName) == GeneralCodes.OK;
        }

        public virtual bool PrepareToRelease()
        {
            _objAppManager.fncUnRegisterView(this);
            return true;
        }

        public abstract ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) => ViewResult.OK;

        ViewResult IView.Show() => ViewResult.OK;

        ViewResult IView.Hide() => ViewResult.OK;

        ViewResult IView.Destroy() => ViewResult.OK;
    }
}
