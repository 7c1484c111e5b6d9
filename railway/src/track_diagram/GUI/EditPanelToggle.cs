/*
 * Copies the toggle's two press and two release sequences into four text boxes when the panel is
 * built, and writes them back only when SAVE is clicked, which then stores the track data and
 * closes the panel. Cancel closes without touching the item. Leaving the panel clears the
 * highlight that was set on the element when the panel was inserted.
 */
using System;
using System.Windows.Forms;
using track_diagram.persistence_classes;

namespace track_diagram.GUI
{
    /// <summary>
    /// Edit panel for an on-track toggle: the sequence sent when each half is pressed
    /// (StateCommands[1]) and when it springs back (StateCommands[2]). State1 is the left-click
    /// half, State2 the right-click half.
    /// </summary>
    public class EditPanelToggle : EditPanelBase
    {
        private System.Windows.Forms.Label lblUp;
        private System.Windows.Forms.Label lblDown;
        private System.Windows.Forms.TextBox txtUpPress;
        private System.Windows.Forms.TextBox txtUpRelease;
        private System.Windows.Forms.TextBox txtDownPress;
        private System.Windows.Forms.TextBox txtDownRelease;
        private System.Windows.Forms.Label lblLabel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public EditPanelToggle(DynamicTrackElement _dte)
        {
            InitializeComponent();
            TrackElement = _dte;
            ItemType = DynamicTrackItemType.D_TypeEnum.Toggle;
            // Slots 1 and 2 of each state's StateCommands are read here, and btnOK_MouseClick
            // writes back to the same slots.
            PersistentDynamicTrackItem p = (PersistentDynamicTrackItem)_dte.PersistentTrackItem;
            txtUpPress.Text = p.State1.StateCommands[1];
            txtUpRelease.Text = p.State1.StateCommands[2];
            txtDownPress.Text = p.State2.StateCommands[1];
            txtDownRelease.Text = p.State2.StateCommands[2];
        }

        /**
        * Focus leaves the edit panel
        */
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // CloseEditPanel raises OnLeave while the focus is still inside, so SAVE and Cancel
            // also reach this.
            TrackElement.ClearBorderHighlight();
        }

        private void btnOK_MouseClick(object sender, MouseEventArgs e)
        {
            PersistentDynamicTrackItem p = (PersistentDynamicTrackItem)TrackElement.PersistentTrackItem;
            p.State1.StateCommands[1] = txtUpPress.Text;
            p.State1.StateCommands[2] = txtUpRelease.Text;
            p.State2.StateCommands[1] = txtDownPress.Text;
            p.State2.StateCommands[2] = txtDownRelease.Text;
            // The data is stored before CloseEditPanel runs, because that call disposes the panel
            // and its text boxes.
            TrackData.Data.Store();
            CloseEditPanel();
        }

        private void btnCancel_MouseClick(object sender, MouseEventArgs e)
        {
            CloseEditPanel();
        }

        private void InitializeComponent()
        {
            this.lblUp = new System.Windows.Forms.Label();
            this.lblDown = new System.Windows.Forms.Label();
            this.txtUpPress = new System.Windows.Forms.TextBox();
            this.txtUpRelease = new System.Windows.Forms.TextBox();
            this.txtDownPress = new System.Windows.Forms.TextBox();
            this.txtDownRelease = new System.Windows.Forms.TextBox();
            this.lblLabel = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUp
            // 
            this.lblUp.ForeColor = System.Drawing.Color.White;
            this.lblUp.Location = new System.Drawing.Point(3, 8);
            this.lblUp.Name = "lblUp";
            this.lblUp.Size = new System.Drawing.Size(45, 16);
            this.lblUp.TabIndex = 0;
            this.lblUp.Text = "Up";
            // 
            // lblDown
            // 
            this.lblDown.ForeColor = System.Drawing.Color.White;
            this.lblDown.Location = new System.Drawing.Point(3, 32);
            this.lblDown.Name = "lblDown";
            this.lblDown.Size = new System.Drawing.Size(45, 16);
            this.lblDown.TabIndex = 3;
            this.lblDown.Text = "Down";
            // 
            // txtUpPress
            // 
            this.txtUpPress.Location = new System.Drawing.Point(50, 5);
            this.txtUpPress.Name = "txtUpPress";
            this.txtUpPress.Size = new System.Drawing.Size(135, 20);
            this.txtUpPress.TabIndex = 1;
            // 
            // txtUpRelease
            // 
            this.txtUpRelease.Location = new System.Drawing.Point(190, 5);
            this.txtUpRelease.Name = "txtUpRelease";
            this.txtUpRelease.Size = new System.Drawing.Size(135, 20);
            this.txtUpRelease.TabIndex = 2;
            // 
            // txtDownPress
            // 
            this.txtDownPress.Location = new System.Drawing.Point(50, 29);
            this.txtDownPress.Name = "txtDownPress";
            this.txtDownPress.Size = new System.Drawing.Size(135, 20);
            this.txtDownPress.TabIndex = 4;
            // 
            // txtDownRelease
            // 
            this.txtDownRelease.Location = new System.Drawing.Point(190, 29);
            this.txtDownRelease.Name = "txtDownRelease";
            this.txtDownRelease.Size = new System.Drawing.Size(135, 20);
            this.txtDownRelease.TabIndex = 5;
            // 
            // lblLabel
            // 
            this.lblLabel.ForeColor = System.Drawing.Color.White;
            this.lblLabel.Location = new System.Drawing.Point(50, 54);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(275, 16);
            this.lblLabel.TabIndex = 6;
            this.lblLabel.Text = "Toggle: sequence on press / on return to centre";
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
            // EditPanelToggle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.OrangeRed;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.txtDownRelease);
            this.Controls.Add(this.txtDownPress);
            this.Controls.Add(this.txtUpRelease);
            this.Controls.Add(this.txtUpPress);
            this.Controls.Add(this.lblDown);
            this.Controls.Add(this.lblUp);
            this.Name = "EditPanelToggle";
            this.Size = new System.Drawing.Size(400, 75);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
