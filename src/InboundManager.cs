/*
 * A form with no controls; building it only applies its designer layout and title.
 */
using System.Windows.Forms;

namespace BribeRex {
    public partial class InboundManager : Form {
        public InboundManager() {
            InitializeComponent();
        }
    }
}
