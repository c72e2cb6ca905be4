using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A menu of the DTM; its state (visible, active and checked bits) is the value of the item
    /// "&amp;&amp;Menu_State&amp;&amp;" and the menu's name.
    /// </summary>
    public class DTGMenu
    {
        private readonly DTGSVItems svItems;

        internal DTGMenu(DTGSVItems svItems, string identifier)
        {
            this.svItems = svItems;
            Identifier = identifier;
        }

        public string Identifier { get; private set; }

        internal string ItemName
        {
            get { return "&&Menu_State&&" + Identifier; }
        }

        public int State
        {
            get { return Convert.ToInt32(svItems.GetItemCurrentValue(ItemName), CultureInfo.InvariantCulture); }
            set { svItems.PutItemValue(ItemName, (double)value); }
        }
    }

    /// <summary>
    /// The menus of a view: registering one registers the view at its state item.
    /// </summary>
    public class DTGMenuManager
    {
        private readonly DTGSVItems svItems;

        private readonly Dictionary<string, DTGMenu> menus = new Dictionary<string, DTGMenu>(StringComparer.Ordinal);

        public DTGMenuManager(DTGSVItems svItems)
        {
            this.svItems = svItems;
        }

        public bool RegisterMenu(string identifier)
        {
            var menu = new DTGMenu(svItems, identifier);
            if (svItems.Register(DataTypeId.DTG_UINT, menu.ItemName) == null)
                return false;
            menus[identifier] = menu;
            return true;
        }

        public DTGMenu GetMenu(string identifier)
        {
            DTGMenu menu;
            return identifier != null && menus.TryGetValue(identifier, out menu) ? menu : null;
        }
    }
}
