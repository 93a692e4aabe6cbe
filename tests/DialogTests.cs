using System.Linq;
using System.Windows.Forms;
using FSXWeather2;
using Xunit;

namespace FsxTraffCreator.Tests
{
    public class DialogTests
    {
        [Fact]
        public void AirportFileLoadsInOrderAndLoadsAgain()
        {
            Airports.LoadMeteostantions("airports.csv");
            var airports = Airports.airportList.Values.Cast<AirportData>().ToList();
            Assert.Equal(11, airports.Count);
            Assert.Equal(new[] { "UUEE", "Sheremetyevo", "Moscow", "Russia" },
                new[] { airports[0].Icao, airports[0].Name, airports[0].City, airports[0].Country });
            Assert.Equal("EFHK", airports[10].Icao);

            Airports.LoadMeteostantions("airports.csv");
            Assert.Equal(11, Airports.airportList.Count);
        }

        [Fact]
        public void AirportDialogFindsACityAndHandsBackItsIcao()
        {
            var frm = new frmAirport();
            frm.ShowCheck = false;
            frm.Show();
            UI.Pump();
            var tree = UI.Get<TreeView>(frm, "tvICAO");
            var select = UI.Get<Button>(frm, "btnSelect");
            Assert.Equal(new[] { "Finland", "France", "Germany", "Russia" },
                tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

            tree.SelectedNode = tree.Nodes[0];
            select.PerformClick();
            Assert.True(frm.Visible);

            UI.Get<TextBox>(frm, "tbFind").Text = "Munich";
            UI.Get<Button>(frm, "btnFind").PerformClick();
            Assert.Equal("EDDM", tree.SelectedNode.Tag);
            select.PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("EDDM", frm.selectedICAO);
        }

        [Fact]
        public void AircraftDialogHandsBackTheChosenAircraft()
        {
            Aircrafts.aircrafts.Clear();
            Aircrafts.aircrafts.Add(new Aircraft { title = "Cessna Skyhawk 172SP", modelIndex = "C172_0", speed = "124" });
            var boeing = new Aircraft { title = "Boeing 737-800 Paint1", modelIndex = "B-737_0", speed = "447" };
            Aircrafts.aircrafts.Add(boeing);
            var frm = new frmAircraft();
            frm.Show();
            var select = UI.Get<Button>(frm, "btnSelect");

            select.PerformClick();
            Assert.True(frm.Visible);

            UI.Get<ListView>(frm, "lvAircraft").Items[1].Selected = true;
            UI.Get<TextBox>(frm, "tbFL").Text = "310";
            select.PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Same(boeing, frm.selectedAirObject);
            Assert.Equal(new[] { "Boeing 737-800 Paint1", "447", "310" },
                new[] { frm.selectedAir, frm.selectedAirSpeed, frm.selectedAirFL });
        }
    }
}
