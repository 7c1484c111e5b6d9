/*
 * Edits a multi-aspect signal: the constructor fills an address box and four aspect boxes from the
 * element's stored item. SAVE writes them back into that same PersistentDynamicTrackItem, stores
 * the track data, redraws the element and closes the panel. Cancel closes without writing
 * anything. The four boxes map to StateCommands slots 1 to 4, so slot 0 is neither read nor
 * written here.
 */
using System;
using System.Windows.Forms;
using track_diagram.persistence_classes;

namespace track_diagram.GUI
{
    /// <summary>
    /// Edit panel for a multi-aspect signal: its DCC address and, for aspects 1 to 4, the command
    /// sequence sent instead of the accessory command (State1.StateCommands). An empty box means
    /// no sequence for that aspect.
    /// </summary>
    public class EditMultiAspectSignal_CommandString : EditPanelBase
    {
        private railway.GUI.Common_Widgets.TextBoxDCCAddress txtAddress1;
        private System.Windows.Forms.TextBox txtAspect1;
        private System.Windows.Forms.TextBox txtAspect2;
        private System.Windows.Forms.TextBox txtAspect3;
        private System.Windows.Forms.TextBox txtAspect4;
        private System.Windows.Forms.Label lblAspects;
        private System.Windows.Forms.Label lblLabel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public EditMultiAspectSignal_CommandString(DynamicTrackElement _dte, string _label, int _address1)
        {
            InitializeComponent();
            TrackElement = _dte;
            // The type is fixed to Lights4Aspect whatever the element's own type, and the caption
            // shows that enum name.
            ItemType = DynamicTrackItemType.D_TypeEnum.Lights4Aspect;
            lblLabel.Text = ItemType.ToString();
            txtAddress1.Text = _address1.ToString();
            // The array needs at least five entries, because indexes 1 to 4 are read; a shorter
            // array throws here.
            string[] commands = ((PersistentDynamicTrackItem)_dte.PersistentTrackItem).State1.StateCommands;
            txtAspect1.Text = commands[1];
            txtAspect2.Text = commands[2];
            txtAspect3.Text = commands[3];
            txtAspect4.Text = commands[4];
        }

        /**
        * Focus leaves the edit panel
        */
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            TrackElement.ClearBorderHighlight();
        }

        private void btnOK_MouseClick(object sender, MouseEventArgs e)
        {
            PersistentDynamicTrackItem persistent_track_element = (PersistentDynamicTrackItem)TrackElement.PersistentTrackItem;
            // As in EditTwoStateAccessory, an address that is not a whole number keeps the old one.
            try
            {
                // Text such as "12a" throws FormatException and is swallowed.
                persistent_track_element.Address1CodeAsInt = Convert.ToInt32(txtAddress1.Text);
            }
            catch
            { }
            // The aspect commands are saved even when the address was rejected, and they go into
            // the same array the constructor read.
            persistent_track_element.State1.StateCommands[1] = txtAspect1.Text;
            persistent_track_element.State1.StateCommands[2] = txtAspect2.Text;
            persistent_track_element.State1.StateCommands[3] = txtAspect3.Text;
            persistent_track_element.State1.StateCommands[4] = txtAspect4.Text;
            // Stored before the redraw and close, so the element is drawn from the saved values.
            TrackData.Data.Store();
            TrackElement.Refresh();
            CloseEditPanel();
        }

        private void btnCancel_MouseClick(object sender, MouseEventArgs e)
        {
            CloseEditPanel();
        }

        private void InitializeComponent()
        {
            this.txtAddress1 = new railway.GUI.Common_Widgets.TextBoxDCCAddress();
            this.txtAspect1 = new System.Windows.Forms.TextBox();
            this.txtAspect2 = new System.Windows.Forms.TextBox();
            this.txtAspect3 = new System.Windows.Forms.TextBox();
            this.txtAspect4 = new System.Windows.Forms.TextBox();
            this.lblAspects = new System.Windows.Forms.Label();
            this.lblLabel = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtAddress1
            // 
            this.txtAddress1.AddressType = railway.GUI.Common_Widgets.TextBoxDCCAddress.AddressTypeEnum.Accessory;
            this.txtAddress1.AddressValue = 0;
            this.txtAddress1.BackColor = System.Drawing.Color.Transparent;
            this.txtAddress1.DCCLabel = "DCC Address";
            this.txtAddress1.ForeColor = System.Drawing.Color.White;
            this.txtAddress1.Location = new System.Drawing.Point(5, 4);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(150, 22);
            this.txtAddress1.TabIndex = 0;
            // 
            // txtAspect1
            // 
            this.txtAspect1.Location = new System.Drawing.Point(160, 5);
            this.txtAspect1.Name = "txtAspect1";
            this.txtAspect1.Size = new System.Drawing.Size(80, 20);
            this.txtAspect1.TabIndex = 1;
            // 
            // txtAspect2
            // 
            this.txtAspect2.Location = new System.Drawing.Point(244, 5);
            this.txtAspect2.Name = "txtAspect2";
            this.txtAspect2.Size = new System.Drawing.Size(80, 20);
            this.txtAspect2.TabIndex = 2;
            // 
            // txtAspect3
            // 
            this.txtAspect3.Location = new System.Drawing.Point(160, 29);
            this.txtAspect3.Name = "txtAspect3";
            this.txtAspect3.Size = new System.Drawing.Size(80, 20);
            this.txtAspect3.TabIndex = 3;
            // 
            // txtAspect4
            // 
            this.txtAspect4.Location = new System.Drawing.Point(244, 29);
            this.txtAspect4.Name = "txtAspect4";
            this.txtAspect4.Size = new System.Drawing.Size(80, 20);
            this.txtAspect4.TabIndex = 4;
            // 
            // lblAspects
            // 
            this.lblAspects.ForeColor = System.Drawing.Color.White;
            this.lblAspects.Location = new System.Drawing.Point(160, 54);
            this.lblAspects.Name = "lblAspects";
            this.lblAspects.Size = new System.Drawing.Size(164, 16);
            this.lblAspects.TabIndex = 5;
            this.lblAspects.Text = "Aspect 1 to 4 commands";
            // 
            // lblLabel
            // 
            this.lblLabel.AutoSize = true;
            this.lblLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLabel.ForeColor = System.Drawing.Color.White;
            this.lblLabel.Location = new System.Drawing.Point(2, 52);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(120, 20);
            this.lblLabel.TabIndex = 6;
            this.lblLabel.Text = "Multi-aspect signal";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.OrangeRed;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(328, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 37);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "SAVE";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOK_MouseClick);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.OrangeRed;
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(328, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseClick);
            // 
            // EditMultiAspectSignal_CommandString
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.OrangeRed;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.lblAspects);
            this.Controls.Add(this.txtAspect4);
            this.Controls.Add(this.txtAspect3);
            this.Controls.Add(this.txtAspect2);
            this.Controls.Add(this.txtAspect1);
            this.Controls.Add(this.txtAddress1);
            this.Name = "EditMultiAspectSignal_CommandString";
            this.Size = new System.Drawing.Size(400, 75);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
