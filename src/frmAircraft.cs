/*
 * Lists every aircraft in Aircrafts.aircrafts and lets the user pick one. On selection, the chosen
 * Aircraft, its title and speed, and the trimmed flight-level text are left in public fields, and
 * the dialog closes with OK. A double-click takes the same path as the Select button.
 */
using System;
using System.Windows.Forms;

namespace FsxTraffCreator
{
	public partial class frmAircraft : Form
	{
        public string selectedAir = "";
        public string selectedAirSpeed = "";
        public string selectedAirFL = "";
        public Aircraft selectedAirObject = null;

        public frmAircraft()
        {
            InitializeComponent();
        }

        private void frmAircraft_Load(object sender, EventArgs e)
        {
            lvAircraft.BeginUpdate();
            foreach (Aircraft air in Aircrafts.aircrafts)
            {
                ListViewItem item = lvAircraft.Items.Add(air.title);
                item.SubItems.Add(air.modelIndex);
                item.SubItems.Add(air.speed);
                item.SubItems.Add(air.isAi ? "Да" : "Нет");
                item.Tag = air;
            }
            lvAircraft.EndUpdate();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the dialog stays open, so the
            // result fields keep their earlier values.
            if (lvAircraft.SelectedItems.Count == 0) return;
            selectedAirObject = (Aircraft)lvAircraft.SelectedItems[0].Tag;
            selectedAir = selectedAirObject.title;
            selectedAirSpeed = selectedAirObject.speed;
            selectedAirFL = tbFL.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void lvAircraft_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnSelect_Click(sender, e);
        }
	}
}
