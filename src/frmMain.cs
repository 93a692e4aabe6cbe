using System;
using System.Windows.Forms;

namespace FsxTraffCreator
{
	public partial class frmMain : Form
	{
        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            Vars.frmMain = this;
            Vars.LoadState();
        }

        /// <summary>
        /// Scans the installed aircraft once, when the window is first shown.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            Aircrafts.LoadAircraftTypes();
            Aircrafts.ShowWindow();
            foreach (string folder in Vars.GetSimObjectFolders())
                Aircrafts.FindAircraft(folder);
            Aircrafts.CloseWindow();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Vars.SaveState();
        }

        /// <summary>
        /// The wizard is not disposed: the destination tree cached in Vars.tvICAOSave2 lives in it
        /// and is reused by the next wizard.
        /// </summary>
        private void btnAirWizard_Click(object sender, EventArgs e)
        {
            frmAirWizard frm = new frmAirWizard();
            if (frm.ShowDialog() != DialogResult.OK || frm.selAircraft == null) return;
            Aircraft air = frm.selAircraft;
            lbAircrafts.Items.Add(air.modelIndex + "  " + air.title + ",  " + air.speed + " км/ч,  FL" + air.FL
                + ",  " + frm.depICAO + " -> " + string.Join(", ", frm.selArrICAOs.ToArray()));
        }
	}
}
