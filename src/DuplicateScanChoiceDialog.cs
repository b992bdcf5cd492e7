/*
 * Dialog for picking the duplicate scan method, where name and size is preselected and content is
 * chosen only by its radio button.
 */
using System.Windows.Forms;

namespace Filexa
{
    public partial class DuplicateScanChoiceDialog : Form
    {
        public DuplicateScanChoiceDialog()
        {
            InitializeComponent();
        }

        public FileManager.DuplicateScanMethod SelectedMethod =>
            byContentRadioButton.Checked ? FileManager.DuplicateScanMethod.ByContent : FileManager.DuplicateScanMethod.ByNameAndSize;
    }
}
