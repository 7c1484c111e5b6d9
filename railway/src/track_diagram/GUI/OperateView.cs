/*
 * Hosts the operate screen: a fill-docked operate canvas inside a bordered panel, a narrow strip
 * on the left, and a bottom task bar holding a DESIGNER button and a header label. Clicking the
 * button raises ChangeMode, so subscribers can switch to the designer. Each paint sets the header
 * to the current layout name whenever global data exists.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using track_diagram.GUI;

namespace track_diagram.GUI
{
	public class OperateView : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// This is the top level class hosting the operate (user) screen. The user view of the track diagram 
        /// is a stripped down version of the designer screen with buttons to enable control of the track layout diagram.
        /// 
        /// </summary>
		#region WindowsControls
		private OperateCanvas layoutGrid1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel operateTaskBar;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label lblTrackDiagramHeader;
		private System.Windows.Forms.Panel panel1;
		#endregion 
		private System.ComponentModel.IContainer components = null;
		//this raises the event
		private ChangeModeHandler changeModeHandlerEvent;
				
		public OperateView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        
        #region Methods
		protected override void OnCreateControl ()
		{
			base.OnCreateControl();
		} //OnCreateControl

		/// <summary>
		/// Add and remove use a compare-and-swap retry loop, so concurrent subscribers on other
		/// threads never overwrite one another's changes.
		/// </summary>
		public event ChangeModeHandler ChangeMode
		{
			add
			{
				ChangeModeHandler x = changeModeHandlerEvent;
				ChangeModeHandler y;
				do
				{
					y = x;
					ChangeModeHandler z = (ChangeModeHandler)System.Delegate.Combine(y, value);
                    // ReSharper disable once PossibleNullReferenceException
                    x = System.Threading.Interlocked.CompareExchange(ref changeModeHandlerEvent, z, y);
				} while ((object)x != (object)y);
			}
			remove
			{
				ChangeModeHandler x = changeModeHandlerEvent;
				ChangeModeHandler y;
				do
				{
					y = x;
					ChangeModeHandler z = (ChangeModeHandler)System.Delegate.Remove(y, value);
                    // ReSharper disable once PossibleNullReferenceException
                    x = System.Threading.Interlocked.CompareExchange(ref changeModeHandlerEvent, z, y);
				} while ((object)x != (object)y);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
            // While global data is null, the label keeps its previous text, which starts as
            // "Operate View".
            if(railway.Globals.Data != null) 
                lblTrackDiagramHeader.Text = railway.Globals.Data.LayoutName;

		} //OnPaint 
	
		public void OnChangeMode ()
		{
			// Reading the field into a local guards against it becoming null between the check and
			// the call.
			ChangeModeHandler handler1 = this.changeModeHandlerEvent;

			if (handler1 != null)
				handler1(this);
		} //OnChangeMode

		#endregion 
		
		#region EventHandlers

		/// <summary>
		/// Wired to button1's Click in InitializeComponent; this is the only path in this control
		/// that raises ChangeMode.
		/// </summary>
		private void Button1Click(object sender, System.EventArgs e)
		{
			OnChangeMode ();
		} //Button1Click


		#endregion 
        #region Dispose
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperateView));
			this.panel1 = new System.Windows.Forms.Panel();
			this.layoutGrid1 = new OperateCanvas();
			this.lblTrackDiagramHeader = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.operateTaskBar = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.operateTaskBar.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.layoutGrid1);
			this.panel1.Location = new System.Drawing.Point(48, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(700, 400);
			this.panel1.TabIndex = 0;
			// 
			// layoutGrid1
			// 
			this.layoutGrid1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("layoutGrid1.BackgroundImage")));
			this.layoutGrid1.CanvaseMode = LayoutCanvasBase.CanvasTypeEnum.Operate;
			this.layoutGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutGrid1.Location = new System.Drawing.Point(0, 0);
			this.layoutGrid1.Name = "layoutGrid1";
			this.layoutGrid1.Size = new System.Drawing.Size(698, 398);
			this.layoutGrid1.TabIndex = 0;
			// 
			// lblTrackDiagramHeader
			// 
			this.lblTrackDiagramHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTrackDiagramHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTrackDiagramHeader.ForeColor = System.Drawing.Color.White;
			this.lblTrackDiagramHeader.Location = new System.Drawing.Point(343, 10);
			this.lblTrackDiagramHeader.Name = "lblTrackDiagramHeader";
			this.lblTrackDiagramHeader.Size = new System.Drawing.Size(396, 31);
			this.lblTrackDiagramHeader.TabIndex = 7;
			this.lblTrackDiagramHeader.Text = "Operate View";
			this.lblTrackDiagramHeader.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button1.ForeColor = System.Drawing.Color.Transparent;
			this.button1.Location = new System.Drawing.Point(1, 2);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(90, 40);
			this.button1.TabIndex = 8;
			this.button1.Text = "DESIGNER";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// operateTaskBar
			// 
			this.operateTaskBar.Controls.Add(this.button1);
			this.operateTaskBar.Controls.Add(this.lblTrackDiagramHeader);
			this.operateTaskBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.operateTaskBar.Location = new System.Drawing.Point(0, 405);
			this.operateTaskBar.Name = "operateTaskBar";
			this.operateTaskBar.Size = new System.Drawing.Size(750, 45);
			this.operateTaskBar.TabIndex = 9;
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.panel2.BackColor = System.Drawing.Color.SteelBlue;
			this.panel2.Location = new System.Drawing.Point(4, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(40, 400);
			this.panel2.TabIndex = 10;
			// 
			// OperateView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.SteelBlue;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.operateTaskBar);
			this.Controls.Add(this.panel1);
			this.Name = "OperateView";
			this.Size = new System.Drawing.Size(750, 450);
			this.panel1.ResumeLayout(false);
			this.operateTaskBar.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion WindowsCodeGenerated
	}
}
