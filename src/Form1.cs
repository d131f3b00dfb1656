using System.Windows.Forms;

namespace Mathematica
{
    public partial class Form1 : Form
    {
        Primer primer = new Primer();
        Storage storage = new Storage();
        ErrorWork errorWork = new ErrorWork();

        public Form1()
        {
            InitializeComponent();
        }
    }
}
