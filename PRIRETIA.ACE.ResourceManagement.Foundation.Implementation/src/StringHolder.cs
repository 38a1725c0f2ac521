/*
 * User control whose designer creates the tagged banner picture boxes that PictureDictionary
 * collects.
 */
using System.Windows.Forms;

namespace PRIRETIA.ACE.ResourceManagement.Foundation.Implementation
{
    public partial class StringHolder : UserControl
    {
        public StringHolder()
        {
            InitializeComponent();
        }
    }
}
