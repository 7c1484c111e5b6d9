/*
 * Shows a locomotive's speed on a circular gauge and its description on a seven-digit text gauge.
 * The constructor queues a thread-pool loop that runs until RequestSpeedoAbort clears
 * m_speedo_running. Each pass sleeps m_interval milliseconds, smooths the loco's speed, and posts
 * changes to the UI thread through m_update_delegate. It also resets the scale and legend whenever
 * the loco address changes. The loco is the associated track item's address, or the globally
 * selected loco when that address is 0.
 */
using System;
using System.Collections.Generic;


using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Win.Gauges.Digital;

using System.Diagnostics;
using System.Threading;
using System.ComponentModel;


namespace railway.GUI.Speedo
{
    /// <summary>
    /// Summary description for Speedo3x3.
    /// </summary>
    public class Speedo3x3 : SpeedoBase
    {
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
        private ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent2;
        private ArcScaleNeedleComponent arcScaleNeedleComponent1;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent1;
        private DevExpress.XtraGauges.Win.GaugeControl locoText;
        private DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge1;
        private System.ComponentModel.IContainer components = null;
        //============================ Constructor

        public Speedo3x3()
        {
            try
            {
                // Queued before InitializeComponent and before m_interval is randomised. The loop
                // reads m_interval on every pass.
                WaitCallback waiter = new WaitCallback(LaunchSpeedoThread);
                ThreadPool.QueueUserWorkItem(waiter, this);

                m_update_delegate = new UpdateSpeedDelegate(UpdateSpeed);
                
                InitializeComponent();
                // Floor of 40 + 10 × NextDouble gives 40 to 49 ms. For example, 0.73 gives 47.3,
                // which floors to 47. Several speedos thus poll at differing intervals.
                m_interval = (int)Math.Floor(rand.NextDouble() * 10.0 + 40.0);
            }
            catch { }
        }

        //============================ Methods
        /// <summary>
        /// Return the address of the currently selected speedo loco.
        /// </summary>
        public int CurrentLocoAddress
        {
            get
            {
                // 0 means no loco. A track-item address of 0 defers to Globals.Data.SelectedLoco.
                // Its LocoAddress goes through Int32.Parse, which throws if the text is not
                // numeric.
                if (m_track_item != null)
                {
                    Locomotive loco = null;
                    if (m_track_item.Address1CodeAsInt == 0)
                    {
                        loco = Globals.Data.SelectedLoco;
                        return (loco == null || String.IsNullOrEmpty(loco.LocoAddress)) ? 0 : Int32.Parse(loco.LocoAddress);
                    }
                    else
                        return m_track_item.Address1CodeAsInt;
                }
                else return 0;
            }
        }

        public static void LaunchSpeedoThread(object _obj)
        {
            // Disposes the control once SpeedoGo returns, which happens after RequestSpeedoAbort.
            using (Speedo3x3 speedoObj = ((Speedo3x3)_obj))
            {
                speedoObj.SpeedoGo();
            }
        }

        public int PollingIntervalMsec
        {
            get
            {
                return m_interval;
            }
            set
            {
                m_interval = value;
            }
        }

        static private Random rand = new Random();
        private float m_smoothed_speed = 0;
        /// <summary>
        /// Last value posted to the gauge. Starting at -1 means the first smoothed value of 0
        /// differs by more than 0.25 and is posted.
        /// </summary>
        private float m_prev_speed = -1;
        private int m_interval = 50;
        /// <summary>
        /// Change marker passed by reference to HasChanged in Refresh.
        /// </summary>
        private int m_persistent_data_changed = -1;
        /// <summary>
        /// -1 forces the legends to be set on the first pass with a track item.
        /// </summary>
        private int m_prev_assigned_loco = -1;
        private track_diagram.persistence_classes.PersistentTrackItemBase m_track_item = null;

        public track_diagram.persistence_classes.PersistentTrackItemBase AssociatedSpeedoTrackItem
        {
            get { return m_track_item; }
            set { m_track_item = value; }
        }

        public void SpeedoGo()
        {
            while (m_speedo_running)
            {
                Thread.Sleep(m_interval);
                UpdateSpeedX();
            }
        }

        void UpdateSpeedX()
        {
            try
            {
                // Use the Speed Sensor
                if(!DesignMode && CurrentLocoAddress > 0)
                {
                    Locomotive loco = Globals.Data.LocoFleet.GetLocoByAddress(CurrentLocoAddress.ToString());
                    int speed_int = loco == null || loco.LocoSpeed == null ? 0 : loco.LocoSpeed.SpeedMphKmh();
                    // Exponential smoothing with weight 1/16. Starting at 0 with a reading of 32,
                    // the value goes to 2.0, then 3.875, and approaches 32 over many passes.
                    m_smoothed_speed = (15 * m_smoothed_speed + speed_int) / 16.0F;

                    // Only moves of more than 0.25 since the last posted value are sent, which
                    // limits cross-thread calls.
                    if (Math.Abs(m_prev_speed - m_smoothed_speed) > 0.25)
                    {
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(m_update_delegate, m_smoothed_speed);
                        }

                        m_prev_speed = m_smoothed_speed;
                    }
                }

                if (m_track_item != null)
                {
                    // Has the associated Loco has changed?
                    if (m_prev_assigned_loco != CurrentLocoAddress)
                    {
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(UpdateLegends));
                        else
                            UpdateLegends();
                        m_prev_assigned_loco = CurrentLocoAddress;
                    }
                }
            }
            catch (Exception e) { Debug.WriteLine(e.Message); Debug.WriteLine(e.StackTrace); }
        }

        void UpdateSpeed(float speed)
        {
            try
            {
                arcScaleComponent1.Value = speed;
            }
            catch { }
        }

        private void UpdateLegends()
        {
            try
            {
                if (CurrentLocoAddress != 0)
                {
                    Locomotive loco = Globals.Data.LocoFleet.GetLocoByAddress(CurrentLocoAddress.ToString());
                    // Pads then cuts to exactly seven characters to fit DigitCount 7: "A4" becomes
                    // "A4" plus five spaces. If no loco is found, this throws and the catch leaves
                    // the legends unchanged.
                    digitalGauge1.Text = (loco.LocoDescription + "       ").Substring(0, 7);
                    arcScaleComponent1.MaxValue = loco.TheSpeedoSettings.MaxspeedOnSpeedo;
                    // Major ticks fall every 10 above a maximum of 70, otherwise every 5. A
                    // maximum of 100 gives 11 ticks; a maximum of 60 gives 13.
                    int increment = arcScaleComponent1.MaxValue > 70 ? 10 : 5;
                    arcScaleComponent1.MajorTickCount = (int)(arcScaleComponent1.MaxValue / increment) + 1;
                    this.Invalidate();
                }
            }
            catch
            {
            }
        }

        //================================== Methods
        public override void Refresh()
        {
            if (CurrentLocoAddress != 0)
            {
                Locomotive loco = Globals.Data.LocoFleet.GetLocoByAddress(CurrentLocoAddress.ToString());
                // Redraws only when HasChanged reports a change against the marker kept in
                // m_persistent_data_changed.
                if (loco != null && loco.HasChanged(ref m_persistent_data_changed))
                {
                    this.UpdateLegends();
                    base.Refresh();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// arcScaleComponent1 carries the needle and is the scale that UpdateSpeed and
        /// UpdateLegends change. digitalGauge1 has the seven digits that UpdateLegends fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.circularGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleBackgroundLayerComponent1 = new ArcScaleBackgroundLayerComponent();
            this.arcScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.arcScaleBackgroundLayerComponent2 = new ArcScaleBackgroundLayerComponent();
            this.labelComponent1 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
            this.arcScaleNeedleComponent1 = new ArcScaleNeedleComponent();
            this.locoText = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGauge1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent1 = new DigitalBackgroundLayerComponent();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            this.SuspendLayout();
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.BackColor = Color.Transparent;
            this.gaugeControl1.BackgroundImageLayout = ImageLayout.None;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Dock = DockStyle.Top;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
                this.circularGauge1});
            this.gaugeControl1.Location = new Point(0, 0);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new Size(148, 150);
            this.gaugeControl1.TabIndex = 0;
            // 
            // circularGauge1
            // 
            this.circularGauge1.BackgroundLayers.AddRange(new ArcScaleBackgroundLayerComponent[] {
                this.arcScaleBackgroundLayerComponent1,
                this.arcScaleBackgroundLayerComponent2});
            this.circularGauge1.Bounds = new Rectangle(6, 6, 136, 138);
            this.circularGauge1.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
                this.labelComponent1});
            this.circularGauge1.Name = "circularGauge1";
            this.circularGauge1.Needles.AddRange(new ArcScaleNeedleComponent[] {
                this.arcScaleNeedleComponent1});
            this.circularGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
                this.arcScaleComponent1});
            // 
            // arcScaleBackgroundLayerComponent1
            // 
            this.arcScaleBackgroundLayerComponent1.ArcScale = this.arcScaleComponent1;
            this.arcScaleBackgroundLayerComponent1.Name = "arcScaleBackgroundLayerComponent7";
            this.arcScaleBackgroundLayerComponent1.ShapeType = (BackgroundLayerShapeType)33;
            this.arcScaleBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // arcScaleComponent1
            // 
            this.arcScaleComponent1.AppearanceTickmarkText.Font = new Font("Tahoma", 14F);
            this.arcScaleComponent1.AppearanceTickmarkText.TextBrush = new SolidBrushObject("Color:LightGrey");
            this.arcScaleComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent1.EndAngle = 60F;
            this.arcScaleComponent1.MajorTickmark.FormatString = "{0:F0}";
            this.arcScaleComponent1.MajorTickmark.ShapeOffset = -11F;
            this.arcScaleComponent1.MajorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.5F, 1F);
            this.arcScaleComponent1.MajorTickmark.ShapeType = (TickmarkShapeType)22;
            this.arcScaleComponent1.MajorTickmark.TextOffset = -28F;
            this.arcScaleComponent1.MajorTickmark.TextOrientation = (LabelOrientation)3;
            this.arcScaleComponent1.MaxValue = 100F;
            this.arcScaleComponent1.MinorTickCount = 4;
            this.arcScaleComponent1.MinorTickmark.ShapeOffset = -5F;
            this.arcScaleComponent1.MinorTickmark.ShapeScale = new DevExpress.XtraGauges.Core.Base.FactorF2D(0.5F, 1F);
            this.arcScaleComponent1.MinorTickmark.ShapeType = (TickmarkShapeType)23;
            this.arcScaleComponent1.Name = "arcScaleComponent7";
            this.arcScaleComponent1.RadiusX = 122F;
            this.arcScaleComponent1.RadiusY = 122F;
            this.arcScaleComponent1.StartAngle = -240F;
            // 
            // arcScaleBackgroundLayerComponent2
            // 
            this.arcScaleBackgroundLayerComponent2.ArcScale = this.arcScaleComponent1;
            this.arcScaleBackgroundLayerComponent2.Name = "arcScaleBackgroundLayerComponent10";
            this.arcScaleBackgroundLayerComponent2.ShapeType = (BackgroundLayerShapeType)34;
            this.arcScaleBackgroundLayerComponent2.Size = new SizeF(216F, 216F);
            this.arcScaleBackgroundLayerComponent2.ZOrder = 999;
            // 
            // labelComponent1
            // 
            this.labelComponent1.AppearanceText.Font = new Font("Tahoma", 20F);
            this.labelComponent1.Name = "circularGauge1_Label1";
            this.labelComponent1.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 160F);
            this.labelComponent1.Shader = new OpacityShader("");
            this.labelComponent1.Text = "Mph";
            this.labelComponent1.ZOrder = -1001;
            // 
            // arcScaleNeedleComponent1
            // 
            this.arcScaleNeedleComponent1.ArcScale = this.arcScaleComponent1;
            this.arcScaleNeedleComponent1.Name = "arcScaleNeedleComponent7";
            this.arcScaleNeedleComponent1.ShapeType = (NeedleShapeType)5;
            this.arcScaleNeedleComponent1.StartOffset = -23.5F;
            this.arcScaleNeedleComponent1.ZOrder = -50;
            // 
            // locoText
            // 
            this.locoText.AutoLayout = false;
            this.locoText.BackColor = Color.Gainsboro;
            this.locoText.Dock = DockStyle.Bottom;
            this.locoText.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
                this.digitalGauge1});
            this.locoText.Location = new Point(0, 158);
            this.locoText.Margin = new Padding(0);
            this.locoText.Name = "locoText";
            this.locoText.Size = new Size(148, 24);
            this.locoText.TabIndex = 1;
            // 
            // digitalGauge1
            // 
            this.digitalGauge1.AppearanceOff.ContentBrush = new SolidBrushObject("Color:#C8C8C8");
            this.digitalGauge1.AppearanceOn.ContentBrush = new SolidBrushObject("Color:Black");
            this.digitalGauge1.BackgroundLayers.AddRange(new DigitalBackgroundLayerComponent[] {
                this.digitalBackgroundLayerComponent1});
            this.digitalGauge1.Bounds = new Rectangle(0, 0, 149, 26);
            this.digitalGauge1.DigitCount = 7;
            this.digitalGauge1.Name = "digitalGauge1";
            this.digitalGauge1.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(10, 0, 10, 5);
            this.digitalGauge1.Text = "LOCO";
            // 
            // digitalBackgroundLayerComponent1
            // 
            this.digitalBackgroundLayerComponent1.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(345.7375F, 64.9625F);
            this.digitalBackgroundLayerComponent1.Name = "digitalBackgroundLayerComponent13";
            this.digitalBackgroundLayerComponent1.ShapeType = (DigitalBackgroundShapeSetType)11;
            this.digitalBackgroundLayerComponent1.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(10F, 0F);
            this.digitalBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // Speedo3x3
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = global::railway.Properties.Resources.BrushedAli;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.locoText);
            this.Controls.Add(this.gaugeControl1);
            this.Name = "Speedo3x3";
            this.Size = new Size(148, 182);
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
