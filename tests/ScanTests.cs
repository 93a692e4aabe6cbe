/*
 * Scans the simulator folders set up for the tests, in the same order of calls as the main
 * window's Shown handler, and checks the aircraft built from them. Each livery is expected to
 * become an aircraft, with its type, speed, AI flag and ATC id read, and with model indices
 * numbered per model.
 */
using System.Linq;
using Xunit;

namespace FsxTraffCreator.Tests
{
    /// <summary>Runs on the simulator stand-in laid by stubs/fsx/install.sh.</summary>
    public class ScanTests
    {
        [Fact]
        public void EveryLiveryOfTheStandInBecomesAnAircraft()
        {
            var folders = Vars.GetSimObjectFolders();
            Assert.Equal(new[] { "Airplanes", "Rotorcraft", "Boats" }, folders);

            // The list is static and may still hold aircraft from another test, so it is cleared
            // first.
            Aircrafts.aircrafts.Clear();
            Aircrafts.LoadAircraftTypes();
            Aircrafts.ShowWindow();
            foreach (var folder in folders) Aircrafts.FindAircraft(folder);
            Aircrafts.CloseWindow();

            var all = Aircrafts.aircrafts.ToList();
            Assert.Equal(5, all.Count);

            var paint1 = all.Single(a => a.title == "Boeing 737-800 Paint1");
            Assert.Equal("N737W", paint1.atc_id);
            Assert.Equal("447", paint1.speed);
            Assert.True(paint1.isAi);
            Assert.Equal("B737", paint1.aircraftType.airType);
            Assert.Equal("N738W", all.Single(a => a.title == "Boeing 737-800 Paint2").atc_id);
            Assert.Contains(all, a => a.title == "Boeing 737-800 Paint4");

            var b700 = all.Single(a => a.title == "Boeing 737-700 Paint1");
            Assert.Equal("450", b700.speed);
            Assert.False(b700.isAi);
            Assert.Equal("B737", b700.aircraftType.airType);

            var cessna = all.Single(a => a.model == "C172");
            Assert.Equal("DEFAULT", cessna.aircraftType.airType);
            Assert.Equal("C172_0", cessna.modelIndex);

            // The four B-737 liveries get indices 0 to 3, and OrderBy keeps the check independent
            // of scan order.
            Assert.Equal(new[] { "B-737_0", "B-737_1", "B-737_2", "B-737_3" },
                all.Where(a => a.model == "B-737").Select(a => a.modelIndex).OrderBy(i => i));
        }
    }
}
