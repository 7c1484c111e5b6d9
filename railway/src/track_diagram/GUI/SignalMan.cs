using track_diagram.persistence_classes;

namespace track_diagram.GUI
{
    /// <summary>
    /// Placed on the operate view at a lever to carry out the lever's new state on the layout and
    /// on screen; it leaves the view once done.
    /// </summary>
    public class SignalMan : BaseTrackGUIElement, IGraphicalTrackDiagramItem
    {
        public SignalMan(ElementPanelCoordinates _coords)
        {
            PersistentTrackItem = new PersistentDynamicTrackItem(new DynamicTrackItemType(DynamicTrackItemType.D_TypeEnum.SignalMan),
                                                                 new Orientation(), _coords);
            BaseInitialisation(_coords);
        }

        /// <summary>
        /// Sets the lever to the state, sending its command, then takes this element off the view.
        /// </summary>
        public void SignalManGo(DynamicTrackElement _lever, DynamicState _state)
        {
            _lever.SetState1(_state, DynamicTrackElement.ChangeStateMode.LayoutAndScreen);
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            Dispose();
        }
    }
}
