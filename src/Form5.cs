using System.Windows.Forms;

namespace PoE_GUI
{
    /// <summary>
    /// Shows the line formats that the event editor's Load File buttons accept.
    /// </summary>
    public partial class Form5 : Form
    {
        public Form5()
        {
            InitializeComponent();
        }
    }
}
