/*
 * Collects an aircraft, a departure ICAO and a set of arrival airports, and callers read them from
 * the public fields once the dialog closes. Load loads airports.csv, and Shown fills a checkbox
 * tree of countries and their airports. The first fill is kept in Vars.tvICAOSave2, and later
 * wizards reuse it with every check cleared. Done gathers the ICAO of each checked airport into
 * selArrICAOs and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FSXWeather2;

namespace FsxTraffCreator
{
	public partial class frmAirWizard : Form
	{
        private Panel panel1;
        private Button btnSelect;
        private GroupBox groupBox1;
        private Button btnSelectAircraft;
        private GroupBox groupBox2;
        private Button btnSelectDeparture;

        /// <summary>
        /// Stays null until an aircraft is picked, and Done does not require one, so a caller may
        /// receive null.
        /// </summary>
        public Aircraft selAircraft = null;
        public string depICAO = "";
        /// <summary>
        /// btnSelect_Click appends to this list without clearing it first.
        /// </summary>
        public List<string> selArrICAOs = new List<string>();
        private TreeView tvICAO;

        public frmAirWizard()
        {
            InitializeComponent();
        }

        private void frmAirWizard_Load(object sender, EventArgs e)
        {
            // A depICAO assigned before the form loads shows up in the button text.
            btnSelectDeparture.Text = "Отправление: " + depICAO;
            Airports.LoadMeteostantions("airports.csv");
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            foreach (TreeNode countryNode in tvICAO.Nodes)
                foreach (TreeNode airportNode in countryNode.Nodes)
                {
                    if (!airportNode.Checked) continue;
                    // Only second-level nodes are read, and the check state of a country node is
                    // ignored; Tag holds the ICAO set by CreateListView.
                    selArrICAOs.Add(airportNode.Tag.ToString());
                }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSelectAircraft_Click(object sender, EventArgs e)
        {
            using (frmAircraft frm = new frmAircraft())
            {
                if (frm.ShowDialog() == DialogResult.Cancel) return;
                selAircraft = new Aircraft();
                selAircraft.title = frm.selectedAir;
                selAircraft.speed = (Convert.ToDouble(frm.selectedAirSpeed) * 1.85f).ToString("F0");
                selAircraft.FL = frm.selectedAirFL;
                selAircraft.aircraftType = frm.selectedAirObject.aircraftType;
                selAircraft.modelIndex = frm.selectedAirObject.modelIndex;
                btnSelectAircraft.Text = "Самолет: " + selAircraft.title;
            }
        }

        private void btnSelectDeparture_Click(object sender, EventArgs e)
        {
            using (frmAirport frm = new frmAirport())
            {
                // Hides the checkboxes so the picker returns one departure airport.
                frm.ShowCheck = false;
                if (frm.ShowDialog() == DialogResult.Cancel) return;
                depICAO = frm.selectedICAO;
                btnSelectDeparture.Text = "Отправление: " + depICAO;
            }
        }

        #region Обработка tvICAO

        /// <summary>
        /// The first call builds the tree from Airports.airportList and caches it in
        /// Vars.tvICAOSave2. Later calls move the cached control into groupBox2 at the position and
        /// size of the current tree, and clear the checks on both levels so selections from an
        /// earlier wizard do not carry over.
        /// </summary>
        public void CreateListView()
        {
            tvICAO.Visible = false;
            this.Update();
            this.Cursor = Cursors.WaitCursor;
            if (Vars.tvICAOSave2 != null)
            {
                Point p = tvICAO.Location;
                Size s = tvICAO.Size;
                // From here on the field refers to the cached control, and the designer-created
                // tree stays hidden in groupBox2.
                tvICAO = Vars.tvICAOSave2;
                tvICAO.Parent = groupBox2;
                tvICAO.Location = p;
                tvICAO.Size = s;
                tvICAO.BringToFront();
                tvICAO.Visible = true;
                foreach (TreeNode tn in tvICAO.Nodes)
                {
                    tn.Checked = false;
                    foreach (TreeNode tnChild in tn.Nodes)
                        tnChild.Checked = false;
                }
                this.Cursor = Cursors.Default;
                return;
            }
            tvICAO.BeginUpdate();
            AirportData[] airports = new AirportData[Airports.airportList.Values.Count];
            Airports.airportList.Values.CopyTo(airports, 0);
            string prevCountry = "";
            TreeNode countryNode = new TreeNode();
            for (int i = 0; i < Airports.airportList.Values.Count; i++)
            {
                // Handles pending window messages on each airport so the form keeps responding
                // during a long build.
                Application.DoEvents();
                // A new country node starts each time the country differs from the previous
                // airport's, ignoring case. Airports therefore have to be grouped by country in
                // list order, or the same country appears more than once.
                if (prevCountry != airports[i].Country.ToLower())
                {
                    string country = airports[i].Country;
                    countryNode = tvICAO.Nodes.Add(country, country);
                    prevCountry = airports[i].Country.ToLower();
                }

                if (airports[i].Country.ToLower().Trim() == prevCountry.ToLower().Trim())
                {
                    TreeNode airportNode = countryNode.Nodes.Add(airports[i].Icao, airports[i].City + "   (" + airports[i].Name + " - " + airports[i].Icao + ")");
                    airportNode.Tag = airports[i].Icao;
                }
            }

            tvICAO.EndUpdate();
            // Later wizards will reuse this control.
            Vars.tvICAOSave2 = tvICAO;
            tvICAO.Visible = true;

            this.Cursor = Cursors.Default;
        }

        #endregion

        private void frmAirWizard_Shown(object sender, EventArgs e)
        {
            CreateListView();
        }
    
    }

	class DataGridViewSelectedRow
	{
        public DataGridViewSelectedRow()
		{

		}

	}

}
