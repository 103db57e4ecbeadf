/*
 * An empty form that stays on top, laid out only by its designer half.
 */
using System.Windows.Forms;

namespace MelleVio
{
    public partial class CEMessage : Form
    {
        public CEMessage() {
            InitializeComponent();
        }
    }
}
