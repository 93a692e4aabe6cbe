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
        /// Set before ShowDialog. It switches checkboxes on the tree, which the designer enables by
        /// default.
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
            Airports.LoadMeteostantions("airports.csv");
        }

        #region Обработка tvICAO

        public void CreateListView()
        {
            tvICAO.Visible = false;
            this.Update();
            this.Cursor = Cursors.WaitCursor;
            // Reuses the tree cached by an earlier call instead of building it again.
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
                tvICAO.KeyDown += new KeyEventHandler(tvICAO_KeyDown);
                tvICAO.AfterCheck += new TreeViewEventHandler(tvICAO_AfterCheck);
                tvICAO.MouseDoubleClick += new MouseEventHandler(tvICAO_MouseDoubleClick);
                this.Cursor = Cursors.Default;
                return;
            }
            tvICAO.BeginUpdate();
            List<string> countries = new List<string>();
            AirportData[] cc = new AirportData[Airports.airportList.Values.Count];
            Airports.airportList.Values.CopyTo(cc, 0);
            string prevCountry = "";
            TreeNode tn1 = new TreeNode();
            for (int i = 0; i < Airports.airportList.Values.Count; i++)
			{
				Application.DoEvents();
                if (prevCountry != cc[i].Country.ToLower())
                {
                    string cnt = cc[i].Country;
                    tn1 = tvICAO.Nodes.Add(cnt, cnt);
                    prevCountry = cc[i].Country.ToLower();
                }

                if (cc[i].Country.ToLower().Trim() == prevCountry.ToLower().Trim())
                {
                    TreeNode tn2 = tn1.Nodes.Add(cc[i].Icao, cc[i].City + "   (" + cc[i].Name + " - " + cc[i].Icao + ")");
                    tn2.Tag = cc[i].Icao;
                }
            }
            
			tvICAO.EndUpdate();
            Vars.tvICAOSave = tvICAO;
            tvICAO.Visible = true;
            
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds country nodes only, each with one placeholder child so the expand arrow shows.
        /// Airports are added on first expand. The distinct check here is case-sensitive, while the
        /// later airport match ignores case and surrounding spaces.
        /// </summary>
        public void CreateListViewTop()
        {
            tvICAO.BeginUpdate();
            List<string> countries = new List<string>();
            foreach (AirportData ad in Airports.airportList.Values)
            {
                if (!countries.Contains(ad.Country)) countries.Add(ad.Country);
            }
            AirportData[] cc = new AirportData[Airports.airportList.Values.Count];
            Airports.airportList.Values.CopyTo(cc, 0);
            foreach (string cnt in countries)
            {
                TreeNode tn1 = tvICAO.Nodes.Add(cnt);
                tn1.Nodes.Add("--- Loading ---");
            }
            // Sorts country nodes by text. GetCountryLevel therefore scans them alphabetically.
            tvICAO.Sort();
            tvICAO.EndUpdate();
        }

        private void FillExpandedTreeNode(TreeNode tn1)
        {
            // A filled country starts with an airport, which carries its ICAO in Tag; the
            // placeholder has none.
            if (tn1.Nodes[0].Tag != null) return;
            
            tvICAO.BeginUpdate();
            AirportData[] cc = new AirportData[Airports.airportList.Values.Count];
            Airports.airportList.Values.CopyTo(cc, 0);
            string cnt = tn1.Text;
            // Removes the placeholder before adding airports.
            tn1.Nodes.Clear();
            for (int c = 0; c < Airports.airportList.Values.Count; c++)
            {
                if (cc[c].Country.ToLower().Trim() == cnt.ToLower().Trim())
                {
                    TreeNode tn2 = tn1.Nodes.Add(cc[c].Icao, cc[c].City + "   (" + cc[c].Name + " - " + cc[c].Icao + ")");
                    tn2.Tag = cc[c].Icao;
                    // A country checked before its first expand passes its check on to its airports.
                    tn2.Checked = tn1.Checked;
                }
            }

            tvICAO.EndUpdate();
        }

        /// <summary>
        /// Setting a child's Checked raises AfterCheck for that child. Airport nodes have no
        /// children, so this stops after one level.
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
            // Country nodes have no Tag, so a double-click on one selects nothing.
            if (tvICAO.SelectedNode == null) return;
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
        /// Selects the first airport, in airportList order, whose display text contains the search
        /// text. Each search starts from the beginning, so repeating it selects the same node. An
        /// empty search matches the first airport.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            tvICAO.Cursor = Cursors.WaitCursor;
			bool found = false;
            string ff = tbFind.Text.ToLower();
            AirportData[] cc = new AirportData[Airports.airportList.Values.Count];
            Airports.airportList.Values.CopyTo(cc, 0);
            for (int i = 0; i < Airports.airportList.Values.Count; i++)
            {
                // Must match the node text format used in FillExpandedTreeNode, or the node loop
                // below finds nothing.
                string cs = cc[i].City + "   (" + cc[i].Name + " - " + cc[i].Icao + ")";
                if (cs.ToLower().IndexOf(ff) > -1)
                {
                    TreeNode tnCountry = GetCountryLevel(cc[i].Country);
                    // The country may still hold only its placeholder, so it is filled before its
                    // children are searched.
                    FillExpandedTreeNode(tnCountry);
                    foreach (TreeNode tn1 in tnCountry.Nodes)
                    {
                        if (tn1.Text.ToLower().IndexOf(ff.ToLower()) > -1)
                        {
                            tvICAO.SelectedNode = tn1;
                            tvICAO.Focus();
                            found = true;
                            break;
                        }
                    }
                }
				if (found) break;
            }

            tvICAO.Cursor = Cursors.Default;
        }

        private void tbFind_KeyDown(object sender, KeyEventArgs e)
        {
            // btnFind_Click does not use its EventArgs, so null is passed.
            if (e.KeyData == Keys.Enter) btnFind_Click(sender, null);
        }

        private void tvICAO_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter) btnSelect_Click(sender, e);
        }

        private void tvICAO_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Fills the country on its first expand.
        /// </summary>
        private void tvICAO_AfterExpand(object sender, TreeViewEventArgs e)
        {
            tvICAO.Cursor = Cursors.WaitCursor;
            FillExpandedTreeNode(e.Node);
            tvICAO.Cursor = Cursors.Default;
        }
	}
}
