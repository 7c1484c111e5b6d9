/*
 * Edits a text legend on the track diagram: the label text, its colour and one of three text
 * sizes. The full constructor copies the element's stored text attributes into fields, and
 * CustomInitialisations then shows them in the controls. The size buttons and colour swatch change
 * only this panel's state until SAVE, which writes the text, colour and size to the persistent
 * item, stores the track data and redraws the element. Focus leaving the panel clears the
 * element's highlight and forces a redraw whether or not anything was saved.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using track_diagram;
using track_diagram.persistence_classes;
using track_diagram.Interfaces;

namespace track_diagram.GUI
{
    /**
    * Edit panel for a track diagram text legend.
    */
    public partial class EditLegend : EditPanelBase, IEditPanel
    {
        private string m_display_name = "";
        private Color m_text_colour = Color.Black;
        private TextAttributesClass m_text_attributes = new TextAttributesClass();
        private LegendTrackElement m_track_element = null;

        public EditLegend()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The legend element being edited; it supplies the starting attributes, receives the saved
        /// values and is redrawn on save and when focus leaves.
        /// </summary>
        public LegendTrackElement TrackElement
        {
            get { return m_track_element; }
            set { m_track_element = value; }
        }

        public Color TextColour
        {
            get { return m_text_colour; }
            set { m_text_colour = value; }
        }

        /// <summary>
        /// Fields are set before InitializeComponent because these setters touch only fields;
        /// CustomInitialisations must come after it, since it writes into controls that
        /// InitializeComponent creates.
        /// </summary>
        public EditLegend(LegendTrackElement _lte, string _label)
        {
            TrackElement = _lte;
            DisplayName = _label;
            TextColour = _lte.PersistentTrackItem.TextAttributes.TextColour;
            TextAttributes = _lte.PersistentTrackItem.TextAttributes;
            InitializeComponent();
            CustomInitialisations();
        }

        public TextAttributesClass TextAttributes
        {
            get { return m_text_attributes; }
            set { m_text_attributes = value; }
        }

        public string DisplayName
        {
            get { return m_display_name; }
            set { m_display_name = value; }
        }

        /// <summary>
        /// These address and flip members return constants and discard whatever is assigned.
        /// </summary>
        public int Address1
        {
            get { return 0; }
            set {  }
        }

        public int Address2
        {
            get { return 0; }
            set {  }
        }

        public bool Flip1
        {
            get { return false; }
            set { ;  }
        }

        public bool Flip2
        {
            get { return true; }
            set {  }
        }

        /// <summary>
        /// Shows the field values in the controls, with the colour shown as the swatch button's
        /// background; SetTextSize disables the button for the current size.
        /// </summary>
        private void CustomInitialisations()
        {
            txtLegend.Text = DisplayName;
            btnColor.BackColor = TextColour;
            SetTextSize();
            Update();
        }

        private void btnOK_MouseClick(object sender, MouseEventArgs e)
        {
            PersistentDynamicTrackItem persistent_track_element = (PersistentDynamicTrackItem)TrackElement.PersistentTrackItem;
            if (persistent_track_element != null)
            {
                persistent_track_element.EntityDisplayName = txtLegend.Text;
                TrackData.Data.Store();
                TrackElement.Refresh();
                CloseEditPanel();
            }
            else
            {
                throw new Exception("EditLegend ERROR - updating persistent state");
            }
        }

        /**
        * Focus leaves the edit panel
        */
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            TrackElement.ClearBorderHighlight();          
            UpdateTrackElement();
        }

        /// <summary>
        /// SAVE handler: the colour is read back from the swatch's BackColor and the size from
        /// TextAttributes, so both must have been kept up to date by their own buttons. The cast
        /// passes null through, which the else branch reports; an item of another type fails at the
        /// cast itself.
        /// </summary>
        private void btnOK_MouseClick_1(object sender, MouseEventArgs e)
        {
            PersistentDynamicTrackItem persistent_track_element = (PersistentDynamicTrackItem)TrackElement.PersistentTrackItem;
            if (persistent_track_element != null)
            {
                persistent_track_element.EntityDisplayName = txtLegend.Text;
                persistent_track_element.TextAttributes.TextColour = btnColor.BackColor;
                persistent_track_element.TextAttributes.TextSize = TextAttributes.TextSize;
                TrackData.Data.Store();
                TrackElement.Refresh();
                CloseEditPanel();
            }
            else
            {
                throw new Exception("EditLegend ERROR - updating persistent state");
            }
        }

        /// <summary>
        /// The dialog opens on the current colour; if it is cancelled TextColour is unchanged, and
        /// the swatch is repainted from TextColour either way.
        /// </summary>
        private void btnColor_MouseClick(object sender, MouseEventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = TextColour;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    TextColour = dialog.Color;
                }
            }
            btnColor.BackColor = TextColour;
        }

        /// <summary>
        /// All three buttons are enabled first, then the one matching the current size is disabled,
        /// so the current choice is the one that cannot be clicked. For example, Medium leaves
        /// Small and Large enabled and disables Medium; a size not in the switch leaves all three
        /// enabled.
        /// </summary>
        private void SetTextSize()
        {
            btnTextSmall.Enabled = true;
            btnTextMedium.Enabled = true;
            btnTextLarge.Enabled = true;
            switch (TextAttributes.TextSize)
            {
                case TextSizeEnum.Small: btnTextSmall.Enabled = false; break;
                case TextSizeEnum.Medium: btnTextMedium.Enabled = false; break;
                case TextSizeEnum.Large: btnTextLarge.Enabled = false; break;
            }
        }

        /// <summary>
        /// Each size button records its size and refreshes the button states, so exactly one button
        /// is disabled after any size click.
        /// </summary>
        private void btnTextSmall_Click(object sender, System.EventArgs e)
        {
            TextAttributes.TextSize = TextSizeEnum.Small;
            SetTextSize();
        }

        private void btnTextMedium_Click(object sender, System.EventArgs e)
        {
            TextAttributes.TextSize = TextSizeEnum.Medium;
            SetTextSize();
        }

        private void btnTextLarge_Click(object sender, System.EventArgs e)
        {
            TextAttributes.TextSize = TextSizeEnum.Large;
            SetTextSize();
        }

        /// <summary>
        /// Refresh comes first so the element's own layout is current before the persistent item is
        /// removed from the layout or redrawn; that step is skipped when the element has no
        /// persistent item.
        /// </summary>
        public void UpdateTrackElement()
        {
            // (local, persistent) ensure co-ordinates, fonts etc are up-to-date
            TrackElement.Refresh();
            if (TrackElement.PersistentTrackItem != null)
            {
                TrackElement.PersistentTrackItem.RemoveFromLayoutOrForceRedraw();
            }
        }

        /// <summary>
        /// Closes without writing anything to the persistent item.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            CloseEditPanel();
        }
    }
}
