/*
 * Empty Widget_LAB subclass whose only content is its designer layout.
 */
using System.Windows.Forms;

namespace NORSAVO
{
    public partial class Widget_SCPI : Widget_LAB
    {
        public Widget_SCPI()
        {
            InitializeComponent();
        }
    }
}
