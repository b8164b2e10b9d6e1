using System.Drawing;
using System.Windows.Forms;

namespace TraceabilityProduct.Froms
{
    /// <summary>
    /// Small window with a progress bar, shown while a long job such as loading logs runs.
    /// </summary>
    public class FormProgress : Form
    {
        public ProgressBar pBar = new ProgressBar { Dock = DockStyle.Fill };

        public FormProgress()
        {
            Text = "Loading...";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 30);
            ShowInTaskbar = false;
            Controls.Add(pBar);
        }
    }
}
