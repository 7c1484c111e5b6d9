using System;
using System.Drawing;
using railway;

namespace track_diagram.GUI
{
    /// <summary>
    /// Represents a control that can be drawn on.
    /// Primarily used to function as the panel to draw the track layout on.
    /// </summary>
    public class DesignCanvas : LayoutCanvasBase
    {
        public enum GridType
        {
            OperationalGrid = 0,
            DesignerGrid = 1
        }

        private int m_rows = 10;
        private int m_columns = 10;

        /// <summary>  
        /// Required designer variable.  
        /// </summary>  
        private System.ComponentModel.IContainer components = null;


        public DesignCanvas()
            : base()
        {
            //  This call is required by the Windows.Forms Designer.  
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            CustomInitializations();
        }


        public int Rows
        {
            get { return m_rows; }
            set { m_rows = value; }
        }

        public int Columns
        {
            get { return m_columns; }
            set { m_columns = value; }
        }

        /// <summary>
        /// Draw the DesignerGrid eqivalent which are blank place holders.
        /// </summary>
        /// <param name="_gridType"></param>
        public void DrawTrackElements(GridType _gridType)
        {
            if (_gridType == GridType.DesignerGrid)
            {
                DisposeDesignerGrid();

                DrawDesignerGrid();
            }
        }

        private void CustomInitializations()
        {
            DisposeDesignerGrid();
        }

        /// <summary>
        /// Dispose the designer grid by iterating through all the TrackElementPlaceholders within it..
        /// </summary>
        public void DisposeDesignerGrid()
        {
            for (int controlIndex = Controls.Count - 1; controlIndex >= 0; controlIndex--)
            {
                Controls[controlIndex].Dispose();
            }

            Controls.Clear();
        }

        public void DrawDesignerGrid()
        {
            try
            {
                if (TrackData.Data != null && Controls.Count == 0)
                {
                    int width = TrackData.Data.Dimensions.ElementWidth;
                    int height = TrackData.Data.Dimensions.ElementHeight;

                    int columns = TrackData.Data.SizeX;
                    int rows = TrackData.Data.SizeY;

                    if (DesignMode)
                    {
                        columns = 20;
                        rows = 12;
                    }

                    for (int row = 0; row < rows; row++)
                    {
                        for (int column = 0; column < columns; column++)
                        {
                            ElementPanelCoordinates ep_coords = new ElementPanelCoordinates(row, column, true);

                            TrackElementPlaceHolder test = new TrackElementPlaceHolder(this, ep_coords);
                            Controls.Add(test);
                            test.SetSizeAndPositionOnScreen(ep_coords);
                        }
                    }
                }
            }
            catch (Exception e)
            {
#if DEBUG
                System.Diagnostics.Debug.WriteLine(String.Format("DrawDesignerGrid ERROR - {0}\n{1}", e.Message, e.StackTrace));
#endif
            }
        }

        public override void Refresh()
        {
            ResizeCanvas();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LayoutGrid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Name = "LayoutGrid";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
