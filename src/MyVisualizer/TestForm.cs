/*
 * Window holding a public PictureBox, added to its controls when constructed.
 */
using System.Windows.Forms;

namespace MyVisualizer
{
    public class TestForm : Form
    {
        public PictureBox PictureBoxView = new PictureBox();

        public TestForm()
        {
            Controls.Add(PictureBoxView);
        }
    }
}
