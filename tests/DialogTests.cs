/*
 * Drives the airport loader and the airport and aircraft dialogs, reaching their controls through
 * private designer fields with UI.Get. The tests share static lists, so each sets up the data it
 * needs: the loader test reloads the file, the airport test adds records on Load, and the aircraft
 * test clears and refills Aircrafts.aircrafts.
 */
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

            // Loading again replaces the list rather than adding to it, so the count is still 11.
            Airports.LoadMeteostantions("airports.csv");
            Assert.Equal(11, Airports.airportList.Count);
        }

        [Fact]
        public void AirportDialogFindsACityAndHandsBackItsIcao()
        {
            var frm = new frmAirport();
            frm.ShowCheck = false;
            // Added after the file is read on Load: "Sudan" sorts after "South Sudan", which holds it.
            frm.Load += (s, e) =>
            {
                Airports.airportList.Add("HJJJ", new AirportData { Icao = "HJJJ", Name = "Juba", City = "Juba", Country = "South Sudan" });
                Airports.airportList.Add("HSSK", new AirportData { Icao = "HSSK", Name = "Khartoum", City = "Khartoum", Country = "Sudan" });
                Airports.airportList.Add("HSPN", new AirportData { Icao = "HSPN", Name = "New", City = "Port Sudan", Country = "Sudan" });
            };
            frm.Show();
            // Pumps queued messages so the form's posted events run before its controls are read.
            UI.Pump();
            var tree = UI.Get<TreeView>(frm, "tvICAO");
            var select = UI.Get<Button>(frm, "btnSelect");
            // Six countries, sorted by name, include the added records' countries, and Sudan gets
            // its own node after South Sudan.
            Assert.Equal(new[] { "Finland", "France", "Germany", "Russia", "South Sudan", "Sudan" },
                tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

            // A country node is not an airport, so Select with it chosen must leave the dialog
            // open.
            tree.SelectedNode = tree.Nodes[0];
            select.PerformClick();
            Assert.True(frm.Visible);

            // Helsinki is Finland's only airport: selecting it expands Finland, which must keep it.
            foreach (var find in new[] { "Khartoum", "Helsinki", "Munich" })
            {
                UI.Get<TextBox>(frm, "tbFind").Text = find;
                UI.Get<Button>(frm, "btnFind").PerformClick();
                // The selected node's Tag is the ICAO key into airportList, and its record must
                // carry the searched city.
                Assert.Equal(find, ((AirportData)Airports.airportList[tree.SelectedNode.Tag]).City);
            }

            // A country checked before its first expand checks the airports that the expand adds.
            frm.ShowCheck = true;
            var france = tree.Nodes[1];
            france.Checked = true;
            france.Expand();
            Assert.Equal(new[] { true, true, true }, france.Nodes.Cast<TreeNode>().Select(n => n.Checked));
            select.PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // EDDM is Munich's airport, the node selected by the last find.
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

            // Nothing is selected yet, so Select must leave the dialog open.
            select.PerformClick();
            Assert.True(frm.Visible);

            UI.Get<ListView>(frm, "lvAircraft").Items[1].Selected = true;
            UI.Get<TextBox>(frm, "tbFL").Text = "310";
            select.PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // The dialog hands back the very Aircraft object from the list, not an equal one.
            Assert.Same(boeing, frm.selectedAirObject);
            Assert.Equal(new[] { "Boeing 737-800 Paint1", "447", "310" },
                new[] { frm.selectedAir, frm.selectedAirSpeed, frm.selectedAirFL });
        }
    }
}
