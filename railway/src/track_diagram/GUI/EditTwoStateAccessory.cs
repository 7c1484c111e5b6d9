/*
 * Edits a diagram item that has two DCC accessory addresses, each with a reverse flag and an
 * accessory mode. A constructor fills the fields from its arguments and the element's stored
 * modes, and CustomInitialisations copies them into the text boxes, check boxes and mode combos.
 * SAVE runs Store, which reads the controls back into the persistent item, saves all track data
 * and then closes the panel. When focus leaves, the element's highlight is cleared and it is
 * redrawn, and Cancel closes the panel without calling Store.
 */
using System;
using System.Windows.Forms;
using track_diagram;
using track_diagram.Interfaces;
using track_diagram.persistence_classes;
using railway.GUI.Common_Widgets;
using railway.GUI;
using railway.Track_Diagram_Classes;

namespace track_diagram.GUI
{
    /**
    * Edit panel for a two-state accessory.
    */
    public partial class EditTwoStateAccessory : EditPanelBase, IEditPanel
    {
        private string m_display_name = "";
        private int m_address1 = 0;
        private int m_address2 = 0;
        private Boolean m_flip1 = false;
        private Boolean m_flip2 = false;
        // 02Dec2016 Accessory mixed DCC modes.
        private AccessoryMode m_accessorymode1 = null;
        private AccessoryMode m_accessorymode2 = null;

        /// <summary>
        /// With no arguments the fields keep their defaults, so the panel shows addresses 0, both
        /// flips unchecked and the default mode in both combos.
        /// </summary>
        public EditTwoStateAccessory()
        {
            InitializeComponent();
            CustomInitialisations();
        }
        // Use for DCC Link Accessory
        public EditTwoStateAccessory(DynamicTrackElement _dte, string _label, int _address1, int _address2, Boolean _flip1, Boolean _flip2)
        {
            TrackElement = _dte;
            DisplayName = _label;
            Address1 = _address1;
            Address2 = _address2;
            Flip1 = _flip1;
            Flip2 = _flip2;
            AccessoryMode1 = _dte.PersistentTrackItem.Mode1;
            AccessoryMode2 = _dte.PersistentTrackItem.Mode2;
            InitializeComponent();
            CustomInitialisations();
        }

        /// <summary>
        /// InitializeComponent runs first here because LabelText writes straight into lblLabel,
        /// which does not exist until then. The label shows the item type's enum name.
        /// </summary>
        public EditTwoStateAccessory(DynamicTrackElement _dte, DynamicTrackItemType.D_TypeEnum _itemtype, string _display_name, int _address1, int _address2, Boolean _flip1, Boolean _flip2)
        {
            InitializeComponent();

            ItemType = _itemtype;
            TrackElement = _dte;
            DisplayName = _display_name;
            Address1 = _address1;
            Address2 = _address2;
            Flip1 = _flip1;
            Flip2 = _flip2;
            LabelText = ItemType.ToString();
            AccessoryMode1 = _dte.PersistentTrackItem.Mode1;
            AccessoryMode2 = _dte.PersistentTrackItem.Mode2;
            CustomInitialisations();
        }


        /// <summary>
        /// Write-only: the value goes directly to the label control and is not kept in a field;
        /// Store uses that label text in its error message.
        /// </summary>
        public string LabelText
        {
            set { lblLabel.Text = value; }
        }

        public string DisplayName
        {
            get { return m_display_name; }
            set { m_display_name = value; }
        }
        public AccessoryMode AccessoryMode1
        {
            get { return m_accessorymode1; }
            set { m_accessorymode1 = value; }
        }
        public AccessoryMode AccessoryMode2
        {
            get { return m_accessorymode2; }
            set { m_accessorymode2 = value; }
        }

        public int Address1
        {
            get { return m_address1; }
            set { m_address1 = value; }
        }

        public int Address2
        {
            get { return m_address2; }
            set { m_address2 = value; }
        }

        public Boolean Flip1
        {
            get { return m_flip1; }
            set { m_flip1 = value; }
        }

        public Boolean Flip2
        {
            get { return m_flip2; }
            set { m_flip2 = value; }
        }

        /// <summary>
        /// The combos are cleared before refilling so a repeated call does not duplicate entries;
        /// both get the same full list of modes.
        /// </summary>
        private void CustomInitialisations()
        {
            // 06Dec2016 Accessory mixed mode. Clear and re-load the comboBox.
            txtAddress1.Text = Address1.ToString();
            txtAddress2.Text = Address2.ToString();
            tbxFlip1.Checked = Flip1;
            tbxFlip2.Checked = Flip2;
            dllModeDcc1.Properties.Items.Clear();
            dllModeDcc2.Properties.Items.Clear();

            foreach (AccessoryMode am in AccessoryMode.AvailableModesFullList)
            {
                dllModeDcc1.Properties.Items.Add(am);
                dllModeDcc2.Properties.Items.Add(am);
            }

            dllModeDcc1.Text = AccessoryMode1 != null ? AccessoryMode1.ToString() : AccessoryMode.Default.ToString();
            dllModeDcc2.Text = AccessoryMode2 != null ? AccessoryMode2.ToString() : AccessoryMode.Default.ToString();

        }

        /// <summary>
        /// For the one-address panels built on this one: the second row is hidden, and Store
        /// writes back the second address and flip the panel was given.
        /// </summary>
        protected void HideSecondAddress()
        {
            txtAddress2.Visible = false;
            tbxFlip2.Visible = false;
            dllModeDcc2.Visible = false;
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

        public void UpdateTrackElement()
        {
            // (local, persistent) ensure co-ordinates, fonts etc are up-to-date
            TrackElement.Refresh();
            if (TrackElement.PersistentTrackItem != null)
            {
                TrackElement.PersistentTrackItem.RemoveFromLayoutOrForceRedraw();
            }
        }

        private void btnCancel_MouseClick(object sender, MouseEventArgs e)
        {
            CloseEditPanel();
        }

        /// <summary>
        /// Store runs before the close, so if Store throws the panel stays open.
        /// </summary>
        private void btnOK_MouseClick(object sender, MouseEventArgs e)
        {
            Store();
            CloseEditPanel();
        }

        /// <summary>
        /// Writes the controls' values into the persistent item and then saves all track data.
        /// </summary>
        private void Store()
        {
            PersistentDynamicTrackItem persistent_track_element = (PersistentDynamicTrackItem)TrackElement.PersistentTrackItem;
            if (persistent_track_element != null)
            {
                // 02DEc2016 Accesory mixed mode
                try
                {
                    // An address that is not a valid integer, such as empty or "12a", throws and
                    // is swallowed here, so the item keeps its previous address; the other fields
                    // are still written.
                    persistent_track_element.Address1CodeAsInt = Convert.ToInt32(txtAddress1.Text);
                }
                catch
                { }
                try
                {
                    persistent_track_element.Address2CodeAsInt = Convert.ToInt32(txtAddress2.Text);
                }
                catch
                { }
                // The flips are always written, unlike the modes below.
                persistent_track_element.Flip1 = tbxFlip1.Checked;
                persistent_track_element.Flip2 = tbxFlip2.Checked;
                // A mode is written only when an entry is selected; SelectedIndex -1 means no
                // entry, and the item keeps its stored mode.
                if (dllModeDcc1.SelectedIndex != -1)
                {
                    persistent_track_element.Mode1 = (AccessoryMode)dllModeDcc1.Properties.Items[dllModeDcc1.SelectedIndex];
                }
                if (dllModeDcc2.SelectedIndex != -1)
                {
                    persistent_track_element.Mode2 = (AccessoryMode)dllModeDcc2.Properties.Items[dllModeDcc2.SelectedIndex];
                }
                // store
                TrackData.Data.Store();
            }
            else
            {
                // Reached when the persistent item is null; the message starts with the panel's
                // label text, e.g. the item type name set by the second constructor.
                throw new Exception(lblLabel.Text + " ERROR - updating persistent state");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
