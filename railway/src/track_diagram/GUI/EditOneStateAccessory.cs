using System;

namespace track_diagram.GUI
{
    /// <summary>
    /// Edit panel for an item with one DCC address (turnout, lever): the two-state panel with its
    /// second address row hidden. The item's second address and flip are kept as they are.
    /// </summary>
    public class EditOneStateAccessory : EditTwoStateAccessory
    {
        public EditOneStateAccessory(DynamicTrackElement _dte, DynamicTrackItemType.D_TypeEnum _itemtype, string _display_name, int _address1, Boolean _flip1)
            : base(_dte, _itemtype, _display_name, _address1, _dte.PersistentTrackItem.Address2CodeAsInt, _flip1, _dte.Flip2)
        {
            HideSecondAddress();
        }
    }
}
