// Stand-in for DevExpress.XtraEditors.Repository (not available here): the settings objects behind
// each editor's .Properties, written from the program's callers. Each one belongs to one editor
// control and passes its settings on to it where Windows Forms has the same notion (Appearance,
// MaxLength, Items, TextEditStyle as DropDownStyle, Caption as Text, Maximum, Orientation,
// TickFrequency); the look and feel is held. Designer code casts them to ISupportInitialize.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings shared by every editor's Properties.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        private readonly Control ownerEdit;
        private int initCount;

        internal RepositoryItem(Control ownerEdit)
        {
            this.ownerEdit = ownerEdit;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { Appearance.ApplyTo(ownerEdit); };
            LookAndFeel = new UserLookAndFeel();
        }

        /// <summary>The editor these settings belong to.</summary>
        public Control OwnerEdit
        {
            get { return ownerEdit; }
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>Skin settings: held, not drawn.</summary>
        public UserLookAndFeel LookAndFeel { get; private set; }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                Appearance.ApplyTo(ownerEdit);
        }
    }

    /// <summary>Properties of TextEdit; also the base of the combo box's.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;

        internal RepositoryItemTextEdit(Control ownerEdit)
            : base(ownerEdit)
        {
        }

        /// <summary>Most characters that can be typed; 0 for no limit.</summary>
        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                TextBoxBase textBox = OwnerEdit as TextBoxBase;
                if (textBox != null)
                    textBox.MaxLength = value > 0 ? value : 32767;
            }
        }
    }

    /// <summary>Properties of ComboBoxEdit: its items are the Windows Forms combo box's own.</summary>
    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        private readonly ComboBox comboBox;
        private TextEditStyles textEditStyle = TextEditStyles.Standard;

        internal RepositoryItemComboBox(ComboBox comboBox)
            : base(comboBox)
        {
            this.comboBox = comboBox;
            Buttons = new EditorButtonCollection();
        }

        /// <summary>Buttons shown in the box: held (the combo box draws its own arrow).</summary>
        public EditorButtonCollection Buttons { get; private set; }

        public ComboBox.ObjectCollection Items
        {
            get { return comboBox.Items; }
        }

        /// <summary>DisableTextEditor makes a drop-down list; Standard lets text be typed.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                comboBox.DropDownStyle = value == TextEditStyles.Standard
                    ? ComboBoxStyle.DropDown
                    : ComboBoxStyle.DropDownList;
            }
        }
    }

    /// <summary>Properties of CheckEdit: Caption is the check box's Text.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        internal RepositoryItemCheckEdit(CheckBox checkBox)
            : base(checkBox)
        {
        }

        public string Caption
        {
            get { return OwnerEdit.Text; }
            set { OwnerEdit.Text = value; }
        }
    }

    /// <summary>Properties of PictureEdit.</summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        internal RepositoryItemPictureEdit(PictureBox pictureBox)
            : base(pictureBox)
        {
        }
    }

    /// <summary>Properties of TrackBarControl: range, direction and ticks are the track bar's own.</summary>
    public class RepositoryItemTrackBar : RepositoryItem
    {
        private readonly TrackBar trackBar;

        internal RepositoryItemTrackBar(TrackBar trackBar)
            : base(trackBar)
        {
            this.trackBar = trackBar;
        }

        public int Maximum
        {
            get { return trackBar.Maximum; }
            set { trackBar.Maximum = value; }
        }

        public Orientation Orientation
        {
            get { return trackBar.Orientation; }
            set { trackBar.Orientation = value; }
        }

        public int TickFrequency
        {
            get { return trackBar.TickFrequency; }
            set { trackBar.TickFrequency = value; }
        }
    }
}
