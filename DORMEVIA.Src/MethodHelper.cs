using System;
using System.Collections.Generic;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace DORMEVIA.Src
{
    /// <summary>
    /// The always view's registrations, connection and menu states, and the copies between the
    /// device's tag and descriptor and the frame's.
    /// </summary>
    public static class MethodHelper
    {
        /// <summary>
        /// The menus of the DTM that the always view keeps.
        /// </summary>
        private static readonly string[] Menus = { "Connect", "Calibration", "FirmwareUpdate" };

        /// <summary>
        /// The device's identification, with the data type of each item.
        /// </summary>
        internal static readonly Dictionary<string, DataTypeId> IdentifySvdObjects = new Dictionary<string, DataTypeId>
        {
            { "TAG", DataTypeId.String }, { "descriptor", DataTypeId.String }, { "mfrId", DataTypeId.DTG_UINT },
            { "mfrDeviceType", DataTypeId.DTG_UINT }, { "univCmdRev", DataTypeId.DTG_UINT }
        };

        public static IAppletItemManager AppletItemManager { get; set; }

        public static void RegisterMenus(DTGMenuManager menuManager, DTGSVItems items)
        {
            foreach (string menu in Menus)
                menuManager.RegisterMenu(menu);
        }

        /// <summary>
        /// Registers the private items of the field bus that the always view answers.
        /// </summary>
        public static void RegisterPrivAppletItem(DTGSVItems items)
        {
            items.Register(DataTypeId.BOOLEAN, "&&private&&PROFIBUSStatusEncoding");
            items.Register(DataTypeId.String, "&&private&&PAModulesDefault");
            items.Register(DataTypeId.BOOLEAN, "&&private&&PAModulesAreMutuallyExclusive");
        }

        /// <summary>
        /// Registers the device's identification, which the always view shows to the frame.
        /// </summary>
        public static bool RegisterIdentifySvdObjects(DTGSVItems items)
        {
            bool registered = true;
            foreach (KeyValuePair<string, DataTypeId> item in IdentifySvdObjects)
                registered &= items.Register(item.Value, item.Key) != null;
            return registered;
        }

        /// <summary>
        /// Registers the private items of the DTM and the device items that the always view acts on.
        /// </summary>
        public static bool RegisterDTMSvdobjects(DTGSVItems items)
        {
            bool registered = true;
            foreach (string name in new[] { "&&private_Fdt&&Locked", "&&private&&CountryCode", "&&private&&UserLevel", Constants.STR_PRIVATE_CONNECT,
                                            "&&private_PM&&TagName", "&&private_PM&&Descriptor", "PrimaryCalcs_BatchFlowEnabledState" })
                registered &= items.Register(DataTypeId.DTG_UINT, name) != null;
            return registered;
        }

        /// <summary>
        /// Reads the connection from the connect item.
        /// </summary>
        public static void SetConnectState(DTGSVItems items, ref bool connected, CultureInfo culture)
        {
            connected = Convert.ToInt32(items.GetItemCurrentValue(Constants.STR_PRIVATE_CONNECT), culture) == (int)ConnectState.Online;
        }

        /// <summary>
        /// Shows every menu, and makes it active while connected.
        /// </summary>
        public static void SetConnectionStateMenus(DTGMenuManager menuManager, DTGSVItems items, ref bool connected, CultureInfo culture)
        {
            foreach (string name in Menus)
            {
                DTGMenu menu = menuManager.GetMenu(name);
                if (menu != null)
                    menu.State = (int)AlwaysView.MenuStatusMasks.Is_visible | (connected ? (int)AlwaysView.MenuStatusMasks.Is_active : 0);
            }
        }

        /// <summary>
        /// A tag read from the device becomes the frame's tag name.
        /// </summary>
        public static void UpdateSVDTag(int stateInfo, DTGSVItems items, CultureInfo culture, IAppletItemManager manager)
        {
            Copy(items, "TAG", "&&private_PM&&TagName", culture);
        }

        /// <summary>
        /// A tag name that the frame sets becomes the device's tag; one that came from the device
        /// is not copied back.
        /// </summary>
        public static void UpdateAppletItemTagName(int stateInfo, DTGSVItems items, CultureInfo culture, IAppletItemManager manager)
        {
            if ((stateInfo & (int)Qualifier.VALUECHANGED_UPLOAD) == 0)
                Copy(items, "&&private_PM&&TagName", "TAG", culture);
        }

        public static void UpdateDescriptor(int stateInfo, DTGSVItems items, CultureInfo culture, IAppletItemManager manager)
        {
            Copy(items, "descriptor", "&&private_PM&&Descriptor", culture);
        }

        public static void UpdateAppletItemDescriptor(int stateInfo, DTGSVItems items, CultureInfo culture, IAppletItemManager manager)
        {
            if ((stateInfo & (int)Qualifier.VALUECHANGED_UPLOAD) == 0)
                Copy(items, "&&private_PM&&Descriptor", "descriptor", culture);
        }

        private static void Copy(DTGSVItems items, string from, string to, CultureInfo culture)
        {
            string value = Convert.ToString(items.GetItemCurrentValue(from), culture);
            if (value != Convert.ToString(items.GetItemCurrentValue(to), culture))
                items.PutItemValue(to, value);
        }
    }
}
