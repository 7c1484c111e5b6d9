/*
 * Shows one loco's picture and name in the train's default colour, and starts a copy drag on a
 * left press on the picture, the label or the control itself.
 */
using System.Windows.Forms;

namespace railway.GUI.Common_Widgets
{
	/// <summary>
	/// Picture and name of one loco in the LocoSelector. Dragging it onto a track piece copies its
	/// train onto the diagram as a train indicator.
	/// </summary>
	public class DragableTrainIcon : UserControl
	{
		private PictureBox picTrain;
		private Label lblTrain;

		public DragableTrainIcon(Locomotive _loco)
		{
			InitializeComponent();
			// Each icon wraps its loco in a new Train, and the picture, name and colour all come
			// from that train.
			TrainObject = new Train(_loco);
			picTrain.Image = TrainObject.GetTrainImage();
			lblTrain.Text = TrainObject.GetName();
			lblTrain.ForeColor = TrainObject.GetDefaultTrainColor();
		}

		/// <summary>
		/// The train carried by a drag of this icon.
		/// </summary>
		public Train TrainObject { get; private set; }

		private void DragableTrainIcon_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// The drag data is this control, not the train, and DoDragDrop returns only when
				// the drag ends.
				DoDragDrop(this, DragDropEffects.Copy);
			}
		}

		private void InitializeComponent()
		{
			this.picTrain = new PictureBox();
			this.lblTrain = new Label();
			((System.ComponentModel.ISupportInitialize)(this.picTrain)).BeginInit();
			this.SuspendLayout();
			//
			//picTrain
			//
			this.picTrain.BackColor = System.Drawing.Color.Transparent;
			this.picTrain.Cursor = Cursors.Hand;
			this.picTrain.Dock = DockStyle.Fill;
			this.picTrain.Location = new System.Drawing.Point(0, 0);
			this.picTrain.Name = "picTrain";
			this.picTrain.Size = new System.Drawing.Size(130, 40);
			this.picTrain.SizeMode = PictureBoxSizeMode.Zoom;
			this.picTrain.TabIndex = 0;
			this.picTrain.TabStop = false;
			this.picTrain.MouseDown += new MouseEventHandler(this.DragableTrainIcon_MouseDown);
			//
			//lblTrain
			//
			this.lblTrain.BackColor = System.Drawing.Color.Transparent;
			this.lblTrain.Dock = DockStyle.Bottom;
			this.lblTrain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblTrain.Location = new System.Drawing.Point(0, 40);
			this.lblTrain.Name = "lblTrain";
			this.lblTrain.Size = new System.Drawing.Size(130, 16);
			this.lblTrain.TabIndex = 1;
			this.lblTrain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTrain.MouseDown += new MouseEventHandler(this.DragableTrainIcon_MouseDown);
			//
			//DragableTrainIcon
			//
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.picTrain);
			this.Controls.Add(this.lblTrain);
			this.Cursor = Cursors.Hand;
			this.Margin = new Padding(2);
			this.Name = "DragableTrainIcon";
			this.Size = new System.Drawing.Size(130, 56);
			this.MouseDown += new MouseEventHandler(this.DragableTrainIcon_MouseDown);
			((System.ComponentModel.ISupportInitialize)(this.picTrain)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
