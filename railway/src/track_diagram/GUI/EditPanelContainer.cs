using System.Windows.Forms;

namespace track_diagram.GUI
{
    /// <summary>
    /// The area of the design toolbar that shows the edit panel of the element last right-clicked
    /// on the design canvas. It holds one panel at a time.
    /// </summary>
    public class EditPanelContainer : UserControl
    {
        /// <summary>
        /// Closes the panel already shown, highlights the element and shows its panel.
        /// </summary>
        public void InsertEditPanel(EditPanelBase _panel, BaseTrackGUIElement _element)
        {
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                (Controls[i] as EditPanelBase)?.CloseEditPanel();
            }
            _element.SetBorderHighlight();
            _panel.Dock = DockStyle.Fill;
            Controls.Add(_panel);
            _panel.Focus();
        }
    }
}
