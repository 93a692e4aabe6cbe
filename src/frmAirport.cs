/*
 * Lets the user pick one airport by its ICAO, which is left in selectedICAO when the dialog closes
 * with OK. Load loads airports.csv, and Shown builds a tree of country nodes that each hold a
 * placeholder child. A country's airports replace that placeholder when the node is expanded or
 * when a search lands in it. Double-click, Enter on the tree and the Select button all take the
 * Tag of the selected node, so only airport nodes can be chosen. CreateListView offers a different
 * build that fills the whole tree at once and caches it in Vars.tvICAOSave.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FSXWeather2;

namespace FsxTraffCreator
{
	public partial class frmAirport : Form
	{
        public frmAirport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set this after construction and before ShowDialog; the setter passes the value straight
        /// to the tree.
        /// </summary>
        public bool ShowCheck
        {
            get { return showCheck; }
            set
            {
                showCheck = value;
                tvICAO.CheckBoxes = showCheck;
            }
        }

        private void frmAirport_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so the airport data is present when CreateListViewTop builds
            // the tree.
            Airports.LoadMeteostantions("airports.csv");
        }

        #region Обработка tvICAO

        /// <summary>
        /// The first call fills every country with all of its airports and caches the tree in
        /// Vars.tvICAOSave. Later calls move the cached control onto this form at the current
        /// tree's position and size, and turn its checkboxes off.
        /// </summary>
        public void CreateListView()
        {
            tvICAO.Visible = false;
            this.Update();
            this.Cursor = Cursors.WaitCursor;
            if (Vars.tvICAOSave != null)
            {
                Point p = tvICAO.Location;
                Size s = tvICAO.Size;
                tvICAO = Vars.tvICAOSave;
                tvICAO.Parent = this;
                tvICAO.Location = p;
                tvICAO.Size = s;
                tvICAO.Visible = true;
                tvICAO.BringToFront();
                tvICAO.CheckBoxes = false;
                // These handlers bind the cached control's events to this form instance.
                tvICAO.KeyDown += new KeyEventHandler(tvICAO_KeyDown);
                tvICAO.AfterCheck += new TreeViewEventHandler(tvICAO_AfterCheck);
                tvICAO.MouseDoubleClick += new MouseEventHandler(tvICAO_MouseDoubleClick);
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
				Application.DoEvents();
                // Airports have to be grouped by country in list order, because a new country node
                // starts each time the lowercase country changes.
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
            Vars.tvICAOSave = tvICAO;
            tvICAO.Visible = true;
            
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds one node per distinct country in first-seen order and gives each a "--- Loading
        /// ---" child so that it shows an expand arrow. The tree is then sorted by text. Country
        /// and placeholder nodes have no Tag.
        /// </summary>
        public void CreateListViewTop()
        {
            tvICAO.BeginUpdate();
            List<string> countries = new List<string>();
            foreach (AirportData ad in Airports.airportList.Values)
            {
                if (!countries.Contains(ad.Country)) countries.Add(ad.Country);
            }
            foreach (string country in countries)
            {
                TreeNode countryNode = tvICAO.Nodes.Add(country);
                countryNode.Nodes.Add("--- Loading ---");
            }
            tvICAO.Sort();
            tvICAO.EndUpdate();
        }

        /// <summary>
        /// Scans the whole airport list and adds every airport whose country matches the node text,
        /// ignoring case and surrounding spaces. The node must have at least one child, because
        /// Nodes[0] is read first.
        /// </summary>
        private void FillExpandedTreeNode(TreeNode countryNode)
        {
            // A filled country starts with an airport, which carries its ICAO in Tag; the
            // placeholder has none.
            if (countryNode.Nodes[0].Tag != null) return;
            
            tvICAO.BeginUpdate();
            AirportData[] airports = new AirportData[Airports.airportList.Values.Count];
            Airports.airportList.Values.CopyTo(airports, 0);
            string country = countryNode.Text;
            // Removes the placeholder before the airports are added.
            countryNode.Nodes.Clear();
            for (int c = 0; c < Airports.airportList.Values.Count; c++)
            {
                if (airports[c].Country.ToLower().Trim() == country.ToLower().Trim())
                {
                    TreeNode airportNode = countryNode.Nodes.Add(airports[c].Icao, airports[c].City + "   (" + airports[c].Name + " - " + airports[c].Icao + ")");
                    airportNode.Tag = airports[c].Icao;
                    // A country checked before its first expand passes its check on to its airports.
                    airportNode.Checked = countryNode.Checked;
                }
            }

            tvICAO.EndUpdate();
        }

        /// <summary>
        /// Copies the node's check state onto each direct child. Setting Checked in code raises
        /// AfterCheck again for each child, so the state cascades all the way down. An unexpanded
        /// country only checks its placeholder, and FillExpandedTreeNode later copies the country's
        /// state onto the airports.
        /// </summary>
        private void tvICAO_AfterCheck(object sender, TreeViewEventArgs e)
        {
            for (int i = 0; i < e.Node.Nodes.Count; i++)
            {
                TreeNode tn = e.Node.Nodes[i];
                tn.Checked = e.Node.Checked;
            }
            tvICAO.Update();
        }

        #endregion

        private void tvICAO_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (tvICAO.SelectedNode == null) return;
            // Country and placeholder nodes have no Tag, so selecting one does nothing.
            if (tvICAO.SelectedNode.Tag == null) return;
            selectedICAO = tvICAO.SelectedNode.Tag.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (tvICAO.SelectedNode == null) return;
            if (tvICAO.SelectedNode.Tag == null) return;
            selectedICAO = tvICAO.SelectedNode.Tag.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Builds the lazy tree and puts the focus in the search box, ready for typing.
        /// </summary>
        private void frmAirport_Shown(object sender, EventArgs e)
		{
            CreateListViewTop();
            tbFind.Focus();
		}

        /// <summary>
        /// Returns the first top-level node whose text is the country name, ignoring case and
        /// surrounding spaces, or null if there is none.
        /// </summary>
        private TreeNode GetCountryLevel(string country)  
        {
            foreach (TreeNode tn in tvICAO.Nodes)
            {
                if (tn.Text.ToLower().Trim() == country.ToLower().Trim())
                {
                    return tn;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the first airport in list order whose display text contains the search text,
        /// ignoring case. It then fills that airport's country node and selects the first airport
        /// node there whose text contains the search text. An empty search matches the first
        /// airport. If nothing matches, the selection is left unchanged.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            tvICAO.Cursor = Cursors.WaitCursor;
			bool found = false;
            string searchText = tbFind.Text.ToLower();
            AirportData[] airports = new AirportData[Airports.airportList.Values.Count];
            Airports.airportList.Values.CopyTo(airports, 0);
            for (int i = 0; i < Airports.airportList.Values.Count; i++)
            {
                string airportText = airports[i].City + "   (" + airports[i].Name + " - " + airports[i].Icao + ")";
                // The text is built the same way as the tree node text, so a match here is also
                // found among the country's nodes.
                if (airportText.ToLower().IndexOf(searchText) > -1)
                {
                    TreeNode tnCountry = GetCountryLevel(airports[i].Country);
                    // Returns at once if the country was already filled.
                    FillExpandedTreeNode(tnCountry);
                    foreach (TreeNode airportNode in tnCountry.Nodes)
                    {
                        if (airportNode.Text.ToLower().IndexOf(searchText) > -1)
                        {
                            tvICAO.SelectedNode = airportNode;
                            tvICAO.Focus();
                            found = true;
                            break;
                        }
                    }
                }
				// Stops once the first match has been selected.
				if (found) break;
            }

            tvICAO.Cursor = Cursors.Default;
        }

        private void tbFind_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search; btnFind_Click does not use its arguments,
            // so passing null is harmless.
            if (e.KeyData == Keys.Enter) btnFind_Click(sender, null);
        }

        private void tvICAO_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the tree acts like the Select button.
            if (e.KeyData == Keys.Enter) btnSelect_Click(sender, e);
        }

        private void tvICAO_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            
        }

        private void tvICAO_AfterExpand(object sender, TreeViewEventArgs e)
        {
            tvICAO.Cursor = Cursors.WaitCursor;
            // Expansion fills the country the first time; later expansions return at once because
            // the first child then has a Tag.
            FillExpandedTreeNode(e.Node);
            tvICAO.Cursor = Cursors.Default;
        }
	}
}
