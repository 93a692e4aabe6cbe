using System;
using System.Windows.Forms;

namespace FsxTraffCreator
{
	public partial class frmLoadAircrafts : Form
	{
        public frmLoadAircrafts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the text and repaints at once: the scan blocks the UI thread between DoEvents calls.
        /// </summary>
        public void UpdateText(string text)
        {
            lblText.Text = text;
            Refresh();
        }
	}
}
