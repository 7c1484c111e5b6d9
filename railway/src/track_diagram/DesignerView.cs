/*
 * Hosts the track layout designer: a scrollable design canvas and a track-element palette share
 * one panel, and a toolbar is docked below them. Most public methods pass straight through to the
 * canvas, so callers redraw, resize and dispose the grid through this control. The constructor
 * registers the view with the program's message broker. Two events, mode change and dimension
 * change, are raised by the OnChangeMode and OnDimensionsChanged helpers, which the private
 * handlers call. Clearing the layout empties the shared track data, then fits the canvas to it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

using track_diagram.GUI;

namespace track_diagram
{
	public class DesignerView : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		//this raises the event
		private ChangeModeHandler ChangeModeHandlerEvent;
		private DimensionsChangedHandler dimensionsChanged;
		private track_diagram.GUI.DesignCanvasV2 layoutGrid1;
		private System.Windows.Forms.Panel trackPanel;
		private track_diagram.GUI.PassiveTrackElementIcon passiveTrackElementIcon36;
		private railway.GUI.Diagram.Main_Panel_Views.DesignerToolbar designerToolbar1;
		private railway.GUI.Track_Diagram.Main_Panel_Views.WidePalletteV2 widePalletteV21;
				
		public DesignerView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Registration runs after InitializeComponent, so the broker receives a view whose
            // canvas and panels already exist.
            if (!DesignMode)
                railway.Program.MessageBroker.RegisterDesignerView(this);

		}


		protected override void OnLoad(System.EventArgs e)
        {
			// Call the method that you are overriding first
			base.OnLoad(e);
		} //OnLoad


		public event ChangeModeHandler ChangeMode
		{
			add
			{
				// Compare-and-swap subscription: read the current delegate, build the combined
				// one, and publish it only if the field still holds what was read; if another
				// thread changed it in between, retry from the newer value, so concurrent adds
				// never drop a handler.
				ChangeModeHandler x = ChangeModeHandlerEvent;
				ChangeModeHandler y;
				do
				{
					y = x;
					ChangeModeHandler z = (ChangeModeHandler)System.Delegate.Combine(y, value);
                    // ReSharper disable once PossibleNullReferenceException
                    x = System.Threading.Interlocked.CompareExchange(ref ChangeModeHandlerEvent, z, y);
				} while ((object)x != (object)y);
			}
			remove
			{
				// Same retry loop as add, using Delegate.Remove; removing a handler that was never
				// subscribed leaves the invocation list unchanged.
				ChangeModeHandler x = ChangeModeHandlerEvent;
				ChangeModeHandler y;
				do
				{
					y = x;
					ChangeModeHandler z = (ChangeModeHandler)System.Delegate.Remove(y, value);
                    // ReSharper disable once PossibleNullReferenceException
                    x = System.Threading.Interlocked.CompareExchange(ref ChangeModeHandlerEvent, z, y);
				} while ((object)x != (object)y);
			}
		}

		/// <summary>
		/// Uses the same compare-and-swap retry pattern as ChangeMode, over the dimensionsChanged
		/// field.
		/// </summary>
		public event DimensionsChangedHandler DimensionsChanged
		{
			add
			{
				DimensionsChangedHandler x = dimensionsChanged;
				DimensionsChangedHandler y;
				do
				{
					y = x;
					DimensionsChangedHandler z = (DimensionsChangedHandler)System.Delegate.Combine(y, value);
                    // ReSharper disable once PossibleNullReferenceException
                    x = System.Threading.Interlocked.CompareExchange(ref dimensionsChanged, z, y);
				} while ((object)x != (object)y);
			}
			remove
			{
				DimensionsChangedHandler x = dimensionsChanged;
				DimensionsChangedHandler y;
				do
				{
					y = x;
					DimensionsChangedHandler z = (DimensionsChangedHandler)System.Delegate.Remove(y, value);
                    // ReSharper disable once PossibleNullReferenceException
                    x = System.Threading.Interlocked.CompareExchange(ref dimensionsChanged, z, y);
				} while ((object)x != (object)y);
			}
		}

		public void ResetDimensions ()
		{
			layoutGrid1.ResizeCanvas ();
		} //ResetDimensions

		public void DrawDesignerTrackElements()
		{
			layoutGrid1.DrawTrackElements(track_diagram.GUI.DesignCanvasV2.GridType.DesignerGrid);
		} //DrawDesignerTrackElements()

		public void OnChangeMode ()
		{
			// Copying the field to a local means an unsubscribe on another thread between the null
			// check and the call cannot lead to invoking null.
			ChangeModeHandler handler1 = this.ChangeModeHandlerEvent;

			if (handler1 != null)
				handler1(this);
		} //OnChangeMode

		public void OnDimensionsChanged ()
		{
			DimensionsChangedHandler handler1 = this.dimensionsChanged;

			if (handler1 != null)
				handler1(this);
		} //OnDimensionsChanged

		private void Button1Click(object sender, System.EventArgs e)
		{
			OnChangeMode ();
		} //Button1Click

		private static void Panel1MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}//Panel1MouseDown

		private void DimensionsControl1DimensionsChanged(object sender)
		{
			OnDimensionsChanged ();
		} //DimensionsControl1DimensionsChanged

		private void Skip1ItemDroppedInSkip(object sender, track_diagram.GUI.BaseTrackGUIElement item)
		{
			// The item leaves the canvas before its own Delete runs, the same order
			// RemoveTrackItem follows.
			layoutGrid1.RemoveTrackItem (item);
            item.Delete();
		} //Skip1ItemDroppedInSkip

		private void Button2Click(object sender, System.EventArgs e)
		{
			// Nothing changes unless the user answers Yes; the layout is then cleared, the canvas
			// resized to the empty layout, and the data stored, in that order.
			DialogResult result1 = MessageBox.Show ("This will clear your layout and remove all track items. Is this what you want?", "CLEAR YOUR LAYOUT DIAGRAM", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			if (result1 == DialogResult.Yes)
			{
				TrackData.Data.ClearLayout ();
				this.layoutGrid1.ResizeCanvas ();
				TrackData.Data.Store();
			}
		} //Button2Click

        public void RemoveTrackItem(BaseTrackGUIElement _item)
        {
            layoutGrid1.RemoveTrackItem(_item);
            _item.Delete();
        }

		public override void Refresh ()
		{
			this.layoutGrid1.Refresh ();
		} //Refresh

		public void RefreshDynamicTrackItems()
		{
			layoutGrid1.RefreshDynamicTrackItems();
		} //RefreshDynamicTrackItems

		public void ResizeCanvas ()
		{
			layoutGrid1.ResizeCanvas ();
		} //ResizeCanvas

		public void DisposeDesignerGrid ()
		{
			layoutGrid1.DisposeDesignerGrid ();
		} //DisposeDesignerGrid
		
		public void DeleteCanvas()
		{
		 	//delete data
			TrackData.Data.ClearLayout();
			// Unlike the confirmed clear handler, this empties the layout and resizes the canvas
			// but does not call Store.
			this.layoutGrid1.ResizeCanvas();
		} //DeleteCanvas

		/// <summary>
		/// WinForms reports AutoScrollPosition as zero or negative once scrolled, e.g. -120 after
		/// scrolling 120 pixels to the right.
		/// </summary>
		public int HorizontalScrollPosition
		{
			get { return layoutGrid1.AutoScrollPosition.X; }
		} //HorizontalScrollPosition

		public int VerticalScrollPosition
		{
			get { return layoutGrid1.AutoScrollPosition.Y; }
		} //VerticalScrollPosition

		private static void layoutGrid1_DoubleClick(object sender, System.EventArgs e)
		{
		}

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Debug.WriteLine is compiled out of non-debug builds, so this trace only appears in
            // debug runs.
            Debug.WriteLine(">> Paint: ");
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}//Dispose

		/// <summary>
		/// The canvas (841 wide, AllowDrop on) and the right-anchored palette at x=838 share
		/// trackPanel, and both stretch with it, while the toolbar docks to the bottom 86 pixels of
		/// the view.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignerView));
			this.trackPanel = new System.Windows.Forms.Panel();
			this.widePalletteV21 = new railway.GUI.Track_Diagram.Main_Panel_Views.WidePalletteV2();
			this.layoutGrid1 = new track_diagram.GUI.DesignCanvasV2();
			this.designerToolbar1 = new railway.GUI.Diagram.Main_Panel_Views.DesignerToolbar();
			this.passiveTrackElementIcon36 = new track_diagram.GUI.PassiveTrackElementIcon();
			this.trackPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// trackPanel
			// 
			this.trackPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.trackPanel.BackColor = System.Drawing.Color.Gainsboro;
			this.trackPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.trackPanel.Controls.Add(this.widePalletteV21);
			this.trackPanel.Controls.Add(this.layoutGrid1);
			this.trackPanel.Location = new System.Drawing.Point(0, 0);
			this.trackPanel.Name = "trackPanel";
			this.trackPanel.Size = new System.Drawing.Size(1000, 472);
			this.trackPanel.TabIndex = 1;
			// 
			// widePalletteV21
			// 
			this.widePalletteV21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.widePalletteV21.AutoSize = true;
			this.widePalletteV21.BackColor = System.Drawing.Color.White;
			this.widePalletteV21.Location = new System.Drawing.Point(838, 0);
			this.widePalletteV21.Name = "widePalletteV21";
			this.widePalletteV21.Size = new System.Drawing.Size(160, 470);
			this.widePalletteV21.TabIndex = 5;
			// 
			// layoutGrid1
			// 
			this.layoutGrid1.AllowDrop = true;
			this.layoutGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.layoutGrid1.AutoScroll = true;
			this.layoutGrid1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.layoutGrid1.BackColor = System.Drawing.Color.Transparent;
			this.layoutGrid1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("layoutGrid1.BackgroundImage")));
			this.layoutGrid1.CanvaseMode = track_diagram.GUI.LayoutCanvasBase.CanvasTypeEnum.Design;
			this.layoutGrid1.LastInsertedItemType = null;
			this.layoutGrid1.Location = new System.Drawing.Point(0, 0);
			this.layoutGrid1.Name = "layoutGrid1";
			this.layoutGrid1.Size = new System.Drawing.Size(841, 470);
			this.layoutGrid1.TabIndex = 0;
			// 
			// designerToolbar1
			// 
			this.designerToolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.designerToolbar1.Location = new System.Drawing.Point(0, 472);
			this.designerToolbar1.Name = "designerToolbar1";
			this.designerToolbar1.Size = new System.Drawing.Size(1000, 86);
			this.designerToolbar1.TabIndex = 2;
			// 
			// passiveTrackElementIcon36
			// 
			this.passiveTrackElementIcon36.BlockType = BlockTypeEnum.BlockElement;
			this.passiveTrackElementIcon36.Cursor = System.Windows.Forms.Cursors.Hand;
			this.passiveTrackElementIcon36.DirOrientation = DirOrientationEnum.LeftToRight;
			this.passiveTrackElementIcon36.Location = new System.Drawing.Point(0, 0);
			this.passiveTrackElementIcon36.Name = "passiveTrackElementIcon36";
			this.passiveTrackElementIcon36.RotOrientation = CompassPointEnum.E;
			this.passiveTrackElementIcon36.Size = new System.Drawing.Size(15, 15);
			this.passiveTrackElementIcon36.TabIndex = 0;
			this.passiveTrackElementIcon36.TrackItemType = PassiveTrackItemType.P_TypeEnum.Straight;
			// 
			// DesignerView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.OrangeRed;
			this.Controls.Add(this.designerToolbar1);
			this.Controls.Add(this.trackPanel);
			this.Name = "DesignerView";
			this.Size = new System.Drawing.Size(1000, 558);
			this.trackPanel.ResumeLayout(false);
			this.trackPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}

}
