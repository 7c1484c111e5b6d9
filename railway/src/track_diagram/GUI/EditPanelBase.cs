using System.Windows.Forms;

namespace track_diagram.GUI
{
    /// <summary>
    /// Base of the edit panels shown in the design toolbar's EditPanelContainer. It holds the
    /// element being edited and its item type, and takes the panel out of the container again.
    /// </summary>
    public class EditPanelBase : UserControl
    {
        private DynamicTrackElement m_track_element = null;
        private DynamicTrackItemType.D_TypeEnum m_item_type = DynamicTrackItemType.D_TypeEnum.Turnout;

        public DynamicTrackElement TrackElement
        {
            get { return m_track_element; }
            set { m_track_element = value; }
        }

        public DynamicTrackItemType.D_TypeEnum ItemType
        {
            get { return m_item_type; }
            set { m_item_type = value; }
        }

        /// <summary>
        /// Removes the panel from its container and disposes it; nothing is stored here. A panel
        /// that still has the focus is left first (the panels clear the element's highlight on
        /// Leave), since Mono raises no Leave for a focused control that is removed.
        /// </summary>
        public void CloseEditPanel()
        {
            if (ContainsFocus)
            {
                OnLeave(System.EventArgs.Empty);
            }
            if (Parent != null)
            {
                Parent.Controls.Remove(this);
            }
            Dispose();
        }
    }
}
