// Stand-in for DevExpress.XtraEditors.PictureEdit (not available here), written from the
// program's callers: a Windows Forms PictureBox with Properties, a SuperTip shown as its tool tip,
// and ToolTipIconType (held).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        private readonly RepositoryItemPictureEdit properties;
        private SuperToolTip superTip;
        private ToolTip superTipView;

        public PictureEdit()
        {
            properties = new RepositoryItemPictureEdit(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemPictureEdit Properties
        {
            get { return properties; }
        }

        /// <summary>Icon of the tool tip: held.</summary>
        public ToolTipIconType ToolTipIconType { get; set; }

        /// <summary>Shown as the picture's tool tip.</summary>
        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set
            {
                superTip = value;
                superTipView = SuperTipDisplay.Show(this, value, superTipView);
            }
        }
    }
}
