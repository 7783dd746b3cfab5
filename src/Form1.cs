using System.Windows.Forms;

namespace Vision_Controller_Emulator
{
    public partial class Form1 : Form
    {
        public class RemoteCommandMeta
        {
            public string Name { get; set; }
            public string Description { get; set; }
            public string Type { get; set; }
            public string Min { get; set; }
            public string Max { get; set; }
            public string Decimals { get; set; }
        }
    }
}
