using System;

namespace track_diagram.GUI
{
    /// <summary>
    /// Edit panel for a decoupler: one DCC address and its reverse flag.
    /// </summary>
    public class EditDecoupler : EditOneStateAccessory
    {
        public EditDecoupler(DynamicTrackElement _dte, DynamicTrackItemType.D_TypeEnum _itemtype, string _display_name, int _address1, Boolean _flip1)
            : base(_dte, _itemtype, _display_name, _address1, _flip1)
        {
        }
    }
}
