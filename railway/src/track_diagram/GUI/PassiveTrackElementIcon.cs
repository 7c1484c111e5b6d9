/*
 * Palette icon for a passive track element, working like the dynamic icon: a 15x15 control showing
 * a bitmap from the PassiveIconsB resource set, picked by TrackItemType and turned by the current
 * Orientation, with a SuperToolTip. CustomInitialisations rebuilds image and tooltip on creation
 * and whenever the type or an orientation is set. A mouse press starts a copy drag carrying this
 * control, from which the drop target can read type, orientation and block type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using track_diagram;
using System.Reflection;

namespace track_diagram.GUI
{
    public partial class PassiveTrackElementIcon : UserControl
    {
        /// <summary>
        /// Tooltip body used whenever TooltipText is null or empty.
        /// </summary>
        private const string TooltipDefault = "Drag and drop on track then use double click to add 'more of the same'";

        private PassiveTrackItemType.P_TypeEnum m_track_item_type;
        private CompassPointEnum m_rotational_orientation = CompassPointEnum.E;
        private DirOrientationEnum m_directional_orientation = DirOrientationEnum.LeftToRight;
        /// <summary>
        /// Passive icons default to block elements, while dynamic icons default to non-block
        /// elements.
        /// </summary>
        private BlockTypeEnum m_block_type = BlockTypeEnum.BlockElement;
        private string m_tooltip_title = "";
        private string m_tooltip_text = "";

        public PassiveTrackElementIcon()
        {
            InitializeComponent();
            
            // keep it normal
            Width = 15;
            Height = 15;


 
        }

        /// <summary>
        /// Image and tooltip are built on creation so that properties assigned after the
        /// constructor are already used.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            CustomInitialisations();
        }

        /// <summary>
        /// Changing the title or text does not refresh the tooltip until CustomInitialisations runs
        /// again.
        /// </summary>
        public string TooltipTitle
        {
            get { return m_tooltip_title; }
            set { m_tooltip_title = value; }
        }

        public string TooltipText
        {
            get { return m_tooltip_text; }
            set { m_tooltip_text = value; }
        }
    
        /// <summary>
        /// Setting either orientation redraws the icon at once.
        /// </summary>
        public CompassPointEnum RotOrientation
        {
            get { return m_rotational_orientation; }
            set { m_rotational_orientation = value; CustomInitialisations(); }
        }

        public DirOrientationEnum DirOrientation
        {
            get { return m_directional_orientation; }
            set { m_directional_orientation = value; CustomInitialisations(); }
        }

        public Orientation GetOrientation()
        {
            return new Orientation(DirOrientation, RotOrientation);
        }

        /// <summary>
        /// Wraps the current enum value in a new PassiveTrackItemType on every call.
        /// </summary>
        public BaseTrackItemType GetTrackElementType()
        {
            return new PassiveTrackItemType(TrackItemType); 
        }

        public PassiveTrackItemType.P_TypeEnum TrackItemType
        {
            get { return m_track_item_type; }
            set { m_track_item_type = value; CustomInitialisations(); }
        }

        public BlockTypeEnum BlockType
        {
            get { return m_block_type; }
            set { m_block_type = value; }
        }

        /// <summary>
        /// Unlike the dynamic icon, this has no design-mode branch and always loads the resource
        /// the same way; a new ResourceManager and SuperToolTip are made on each call.
        /// </summary>
        private void CustomInitialisations()
        {
            // use this construct so that string occurence is easy to find when searching code for comparison to the resource file name
            String resourceName = "railway.Images." + "PassiveIconsB";
            ResourceManager resource_manager = new ResourceManager(resourceName, Assembly.GetExecutingAssembly());

            // The key is P_B_ followed by the enum member's name and then _15, with no _00 segment
            // as the dynamic keys have.
            Bitmap the_image  = (Bitmap) resource_manager.GetObject(string.Format("P_B_{0}_15", TrackItemType));

            Orientation orientation = GetOrientation();
            pictureEdit1.Image = orientation.OrientateIconImage(the_image, false);
   
            // initialise the ToolTip
            DevExpress.Utils.SuperToolTip SuperTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTipSetupArgs SuperTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
            // An empty title falls back to the enum member's name; an empty body falls back to
            // TooltipDefault.
            SuperTipSetupArgs.Title.Text = string.IsNullOrEmpty(TooltipTitle)? TrackItemType.ToString() : TooltipTitle;
            SuperTipSetupArgs.Contents.Text = string.IsNullOrEmpty(TooltipText)? TooltipDefault : TooltipText;
            SuperTip.MaxWidth = 200;
 
            SuperTip.Setup(SuperTipSetupArgs);
            pictureEdit1.SuperTip = SuperTip;
          
        }

        /// <summary>
        /// Any mouse button starts the drag; DoDragDrop blocks until the drop finishes or is
        /// cancelled.
        /// </summary>
        private void pictureEdit1_MouseDown(object sender, MouseEventArgs e)
        {
            // start a drag and drop as soon as the mouse is pressed
            // Where it ends up is someone elses problem
            DoDragDrop(this, DragDropEffects.Copy);
           
        }

    }
}
