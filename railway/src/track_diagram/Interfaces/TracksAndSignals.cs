/*
 * Declares the edit panel contract, which exposes a track element's type, name, two addresses and
 * two flip flags and can close the panel or apply its values. It also declares the classification
 * contract for track item types. The remaining delegates cover adding and deleting elements, mode
 * and size changes, canvas borders, remote control and train messages.
 */
namespace track_diagram.Interfaces
{
    public interface IEditPanel
    {
        track_diagram.GUI.DynamicTrackElement TrackElement { get; set; }
        DynamicTrackItemType.D_TypeEnum ItemType { get; set; }
        string DisplayName { get; set; }
        int Address1 { get; set; }
        int Address2 { get; set; }
        bool Flip1 { get; set; }
        bool Flip2 { get; set; }
        void CloseEditPanel();
        void UpdateTrackElement();
    }

    public interface ITrackItemType
    {
        BaseTrackItemType.ClassificationEnum Classification { get; }
    }
}
namespace track_diagram.GUI
{
    /// <summary>
    /// This is a marker interface with no members, so implementing it only tags a type.
    /// </summary>
    public interface IGraphicalTrackDiagramItem { }

    public delegate void AddTrackElementDelegate(BaseTrackGUIElement _btge, ElementPanelCoordinates _coords);

    public delegate void ChangeModeHandler(object sender);

    public delegate void DeleteTrackElementDelegate(BaseTrackGUIElement _btge);

    public delegate void DimensionsChangedHandler(object sender);

    public delegate void HighlightCanvasBorder();

    public delegate void RemoteControlDelegate(int _address, track_diagram.DynamicState state);
    public delegate void ResetCanvasBorder();

    public delegate void SetDisablePaint(bool disabled);

    public delegate void TrackSizeChangedHandler(object sender);
    public delegate void TrainMessageDelegate(TrainControlMessage _msg);
}
