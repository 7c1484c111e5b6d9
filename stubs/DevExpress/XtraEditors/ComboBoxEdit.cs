// Stand-in for DevExpress.XtraEditors.ComboBoxEdit (not available here), written from the
// program's callers: a Windows Forms ComboBox whose Properties (Items, TextEditStyle, Appearance)
// are the combo box's own; setting EditValue selects an equal item or else shows it as text;
// SuperTip is shown as its tool tip.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox properties;
        private SuperToolTip superTip;
        private ToolTip superTipView;

        public ComboBoxEdit()
        {
            properties = new RepositoryItemComboBox(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemComboBox Properties
        {
            get { return properties; }
        }

        /// <summary>
        /// The edited value: setting it selects an equal item, or else shows the value as text.
        /// </summary>
        public object EditValue
        {
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                if (index >= 0)
                {
                    SelectedIndex = index;
                    return;
                }
                SelectedIndex = -1;
                Text = value == null ? string.Empty : Convert.ToString(value);
            }
        }

        /// <summary>Shown as the box's tool tip.</summary>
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
