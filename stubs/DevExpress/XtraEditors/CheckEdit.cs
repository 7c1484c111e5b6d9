// Stand-in for DevExpress.XtraEditors.CheckEdit (not available here), written from the program's
// callers: a Windows Forms CheckBox whose Properties (Caption as Text, Appearance) reach it.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit properties;

        public CheckEdit()
        {
            properties = new RepositoryItemCheckEdit(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties
        {
            get { return properties; }
        }
    }
}
