using System;
using System.Windows.Forms;

namespace Nim
{
    public partial class versionForm : Form
    {
        public versionForm()
        {
            InitializeComponent();
            System.Version v = typeof(versionForm).Assembly.GetName().Version;
            // Build and revision are dropped, so only Major.Minor reaches the label.
            versionLbl.Text = "versione " + v.Major.ToString() + "." + v.Minor.ToString();
        }
    }
}
