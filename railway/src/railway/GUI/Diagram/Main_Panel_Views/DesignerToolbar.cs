/*
 * Hosts the layout designer's toolbar and passes events from its child controls on to the shared
 * message broker. Outside design mode, the constructor registers the edit panel with the broker.
 * Dimension and orientation changes reset the canvases, and a track size change offers to restart
 * the application. Items dropped on the skip are deleted, and the wipe button clears the layout
 * and stores the result.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using track_diagram;
using track_diagram.GUI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace railway.GUI.Diagram.Main_Panel_Views
{
    public partial class DesignerToolbar : UserControl
    {
        public DesignerToolbar()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                Program.MessageBroker.RegisterTrackEditPanel(editPanel);
            }
        }



        private void skip1_ItemDroppedInSkip(object sender, BaseTrackGUIElement item)
        {
            item.Delete();
        }

        private void dimensionsControl1_DimensionsChanged(object sender)
        {
            // Without a designer view there are no canvases to reset, so the change is ignored.
            if (Program.MessageBroker.DesignerViewExists())
            {
                Program.MessageBroker.ResetCanvases();
            }
        }

        private void dimensionsControl1_TrackSizeChanged(object sender)
        {
            // Cancel closes the prompt without restarting.
            if (MessageBox.Show("Changing track size requires that Big Bear is restarted", "RESTART", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                Application.Restart();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This will clear your layout and remove all track items. Is this what you want?", "CLEAR YOUR LAYOUT DIAGRAM", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The canvas is deleted before the track data is stored, so the cleared layout is
                // what gets saved; the canvases are reset last.
                Program.MessageBroker.GetDesignerView().DeleteCanvas();
                track_diagram.TrackData.Data.Store();
                Program.MessageBroker.ResetCanvases();
            }
        }

        private void commonDisplaySettings1_CommonSettingsChanged(object sender, CommonDisplaySettings.SETTING_CHANGED_ENUM args)
        {
            switch (args)
            {
                // Address visibility only redraws dynamic items in an existing designer view,
                // while an orientation change always resets every canvas; any other setting does
                // nothing.
                case CommonDisplaySettings.SETTING_CHANGED_ENUM.AddressesVisible:
                    if (Program.MessageBroker.DesignerViewExists())
                    {
                        Program.MessageBroker.GetDesignerView().RefreshDynamicTrackItems();
                    }
                    break;

                case CommonDisplaySettings.SETTING_CHANGED_ENUM.Orientation:
                    Program.MessageBroker.ResetCanvases();
                    break;
            }
        }

        private void editPanel_Load(object sender, EventArgs e)
        {

        }
    }
}
