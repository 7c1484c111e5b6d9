// Stand-in for DevExpress.XtraEditors.TextEdit (not available here), written from the program's
// callers: a Windows Forms TextBox whose Properties (MaxLength, Appearance) reach the text box.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = new RepositoryItemTextEdit(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemTextEdit Properties
        {
            get { return properties; }
        }
    }
}
