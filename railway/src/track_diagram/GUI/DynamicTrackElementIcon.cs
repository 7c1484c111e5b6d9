/*
 * Palette icon for a dynamic track element: a fixed 15x15 control whose picture is a bitmap from
 * the DynamicIconsB resource set, chosen by TrackItemType and turned by an Orientation built from
 * the two orientation properties, with a SuperToolTip on top. CustomInitialisations rebuilds both
 * image and tooltip. It runs once when the control is created and again whenever the item type or
 * either orientation is set, so those setters take effect at once. Pressing the mouse on the
 * picture starts a copy drag whose data is this control itself, so the drop target can read type,
 * orientation and block type from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using track_diagram;
using System.Reflection;

namespace track_diagram.GUI
{
    public partial class DynamicTrackElementIcon : UserControl
    {
        /// <summary>
        /// Tooltip body used whenever TooltipText is null or empty.
        /// </summary>
        private const string TooltipDefault = "Drag and drop on track then use double click to add 'more of the same'. Right click to set DCC address and other parameters.";

        private DynamicTrackItemType.D_TypeEnum m_track_item_type;
        private CompassPointEnum m_rotational_orientation = CompassPointEnum.E;
        private DirOrientationEnum m_directional_orientation = DirOrientationEnum.LeftToRight;
        private BlockTypeEnum m_block_type = BlockTypeEnum.NonBlockElement;
        private string m_tooltip_title = "";
        private string m_tooltip_text = "";
        /// <summary>
        /// Nothing in this class reads this flag; it is only held and handed back by
        /// SuppressSounds.
        /// </summary>
        private bool m_suppress_sounds = false;

        public DynamicTrackElementIcon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Image and tooltip are built here rather than in the constructor, so properties assigned
        /// between construction and creation are already in place.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            CustomInitialisations();
        }

        /// <summary>
        /// The title and text setters do not rebuild the tooltip; new values show only after the
        /// next CustomInitialisations, on creation or when the type or an orientation is set.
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

        public bool SuppressSounds
        {
            get { return m_suppress_sounds; }
            set { m_suppress_sounds = value; }
        }

        /// <summary>
        /// Setting this redraws the icon at once with the new rotation.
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

        /// <summary>
        /// Unlike the orientation and type setters, changing the block type triggers no refresh.
        /// </summary>
        public BlockTypeEnum BlockType
        {
            get { return m_block_type; }
            set { m_block_type = value; }
        }

        /// <summary>
        /// Builds a fresh Orientation from the current direction and rotation on each call;
        /// CustomInitialisations uses it to turn the icon image.
        /// </summary>
        public Orientation GetOrientation()
        {
            return new Orientation(DirOrientation, RotOrientation);
        }

        /// <summary>
        /// Wraps the current enum value in a new DynamicTrackItemType on every call.
        /// </summary>
        public BaseTrackItemType GetTrackElementType()
        {
            return new DynamicTrackItemType(TrackItemType);
        }

        public DynamicTrackItemType.D_TypeEnum TrackItemType
        {
            get { return m_track_item_type; }
            set { m_track_item_type = value; CustomInitialisations();  }
        }

        /// <summary>
        /// Reads the current fields, loads the bitmap and builds a new tooltip, replacing whatever
        /// pictureEdit1 held before; a new ResourceManager and SuperToolTip are created each time.
        /// </summary>
        private void CustomInitialisations()
        {
            // initialise the images
            if (!this.DesignMode)
            {
                // use this construct so that string occurence is easy to find when searching code for comparison to the resource file name
                String resourceName = "railway.Images." + "DynamicIconsB";
                ResourceManager resource_manager = new ResourceManager(resourceName, Assembly.GetExecutingAssembly());

                // string.Format uses the enum's ToString, so the key is D_B_ followed by the
                // member's name and then _00_15.
                Bitmap the_image = (Bitmap)resource_manager.GetObject(string.Format("D_B_{0}_00_15", TrackItemType));

                Orientation orientation = GetOrientation();
                pictureEdit1.Image = orientation.OrientateIconImage(the_image, false);
            }
            else
            {
                // use this construct so that string occurence is easy to find when searching code for comparison to the resource file name
                String resourceName = "railway.Images." + "DynamicIconsB";
                ResourceManager resource_manager = new ResourceManager(resourceName, Assembly.GetExecutingAssembly());

                Bitmap the_image = (Bitmap)resource_manager.GetObject(string.Format("D_B_{0}_00_15", TrackItemType));

                Orientation orientation = GetOrientation();
                pictureEdit1.Image = orientation.OrientateIconImage(the_image, false);
            }

            // initialise the ToolTip
            DevExpress.Utils.SuperToolTip SuperTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.SuperToolTipSetupArgs SuperTipSetupArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
            // An empty title falls back to the enum member's name, so an icon with no title set
            // still names its element.
            SuperTipSetupArgs.Title.Text = string.IsNullOrEmpty(TooltipTitle) ? TrackItemType.ToString() : TooltipTitle;
            SuperTipSetupArgs.Contents.Text = string.IsNullOrEmpty(TooltipText) ? TooltipDefault : TooltipText;
            // Caps the tooltip at 200 pixels wide so the long default text wraps.
            SuperTip.MaxWidth = 200;

            SuperTip.Setup(SuperTipSetupArgs);
            pictureEdit1.SuperTip = SuperTip;


        }

        /// <summary>
        /// Any mouse button starts the drag, and DoDragDrop does not return until the drop
        /// completes or is cancelled.
        /// </summary>
        private void pictureEdit1_MouseDown(object sender, MouseEventArgs e)
        {
            // start a drag and drop as soon as the mouse is pressed
            // Where it ends up is someone elses problem
            DoDragDrop(this, DragDropEffects.Copy);

        }

    }
}
