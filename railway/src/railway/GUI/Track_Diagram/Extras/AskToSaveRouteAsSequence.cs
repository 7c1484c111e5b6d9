/*
 * Asks what to do with a route. Save stores it as a named sequence and sets SetRoute. Don't Save
 * sets SetRoute without storing, and Cancel clears it. Both results live in static properties, so
 * the caller reads them after the dialog closes and they outlast the instance.
 */
using System;
using System.Windows.Forms;
using track_diagram;

namespace railway.GUI.Track_Diagram.Extras
{
    /// <summary>
    /// Asked after a route has been dropped on the diagram: offers to store the route as a named
    /// sequence, and tells the caller through SetRoute whether to set the points along it.
    /// </summary>
    public class AskToSaveRouteAsSequence : Form
    {
        private Label lblQuestion;
        private TextBox txtName;
        private CheckBox chkDoNotShow;
        private Button btnSave;
        private Button btnSetRoute;
        private Button btnCancel;

        /// <summary>
        /// Its block items supply the sequence text on Save.
        /// </summary>
        private readonly RouteAndBlock m_route;

        /// <summary>
        /// Once set, the dialog is no longer shown and the points are always set.
        /// </summary>
        public static bool DoNotShow { get; set; }

        /// <summary>
        /// Result of the last dialog: true when the points along the route are to be set.
        /// </summary>
        public static bool SetRoute { get; set; }

        public AskToSaveRouteAsSequence(RouteAndBlock _route)
        {
            InitializeComponent();
            m_route = _route;
            // SetRoute is reset per dialog, so closing with the title-bar X leaves it false.
            SetRoute = false;
        }

        /// <summary>
        /// Stores the route's point commands, with delays between them, under the name given; the
        /// free edition's route limit is kept by InsertSequence.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stores nothing and leaves the dialog open with
            // SetRoute still false.
            if (txtName.Text.Trim() == "")
            {
                return;
            }
            Globals.Data.Sequences.InsertSequence(
                new AccessorySequence(txtName.Text.Trim(), m_route.BlockTrackItems.SequenceString(true), ""));
            // Reached only if InsertSequence returns. If it throws, SetRoute stays false and the
            // dialog stays open.
            SetRoute = true;
            Close();
        }

        private void btnSetRoute_Click(object sender, EventArgs e)
        {
            SetRoute = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetRoute = false;
            Close();
        }

        private void AskToSaveRouteAsSequence_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed runs on every close path, including the title-bar X. Leaving the box
            // unchecked clears DoNotShow again.
            DoNotShow = chkDoNotShow.Checked;
        }

        /// <summary>
        /// Enter presses Save and Escape presses Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblQuestion = new Label();
            this.txtName = new TextBox();
            this.chkDoNotShow = new CheckBox();
            this.btnSave = new Button();
            this.btnSetRoute = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Location = new System.Drawing.Point(12, 12);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(240, 13);
            this.lblQuestion.TabIndex = 0;
            this.lblQuestion.Text = "Save this route as a named sequence?";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(15, 35);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 20);
            this.txtName.TabIndex = 1;
            // 
            // chkDoNotShow
            // 
            this.chkDoNotShow.AutoSize = true;
            this.chkDoNotShow.Location = new System.Drawing.Point(15, 65);
            this.chkDoNotShow.Name = "chkDoNotShow";
            this.chkDoNotShow.Size = new System.Drawing.Size(150, 17);
            this.chkDoNotShow.TabIndex = 2;
            this.chkDoNotShow.Text = "Don't ask again";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(15, 95);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnSetRoute
            // 
            this.btnSetRoute.Location = new System.Drawing.Point(100, 95);
            this.btnSetRoute.Name = "btnSetRoute";
            this.btnSetRoute.Size = new System.Drawing.Size(80, 25);
            this.btnSetRoute.TabIndex = 4;
            this.btnSetRoute.Text = "Don't Save";
            this.btnSetRoute.Click += new EventHandler(this.btnSetRoute_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(185, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // AskToSaveRouteAsSequence
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 132);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.chkDoNotShow);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSetRoute);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskToSaveRouteAsSequence";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Route";
            this.FormClosed += new FormClosedEventHandler(this.AskToSaveRouteAsSequence_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
