/*
 * Options dialog whose two properties tell the caller, after it closes, whether the images and
 * videos check boxes were ticked.
 */
using System.Windows.Forms;

namespace Filexa
{
    public partial class CategorizeOptionsDialog : Form
    {
        public CategorizeOptionsDialog()
        {
            InitializeComponent();
        }

        public bool SortImagesByRatio => sortImagesCheckBox.Checked;

        public bool SortVideosByRatio => sortVideosCheckBox.Checked;
    }
}
