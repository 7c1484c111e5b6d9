namespace track_diagram.GUI
{
    /// <summary>
    /// Edit panel for a two-aspect signal or feather: one DCC address, with the item's type as
    /// the caption and its stored reverse flag.
    /// </summary>
    public class Edit2AspectSignal : EditOneStateAccessory
    {
        public Edit2AspectSignal(DynamicTrackElement _dte, string _display_name, int _address1)
            : base(_dte, ((DynamicTrackItemType)_dte.PersistentTrackItem.TrackItemType).Value, _display_name, _address1, _dte.Flip1)
        {
        }
    }
}
