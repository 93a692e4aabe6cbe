namespace FSXWeather2
{
    using System.Collections.Specialized;
    using System.IO;

    public class AirportData
    {
        public string Icao;

        public string Name;

        public string City;

        public string Country;
    }

    public static class Airports
    {
        /// <summary>
        /// AirportData keyed by ICAO, in the order of the file: the airport trees start a new
        /// country node whenever the country changes from one record to the next.
        /// </summary>
        public static OrderedDictionary airportList = new OrderedDictionary();

        /// <summary>
        /// Reads the airport file, one airport a line: ICAO,Name,City,Country.
        /// Replaces whatever the list held before.
        /// </summary>
        /// <param name="fileName">name of the airport file</param>
        public static void LoadMeteostantions(string fileName)
        {
            var list = new OrderedDictionary();

            foreach (var line in File.ReadAllLines(fileName))
            {
                if (line.Trim().Length == 0) continue;

                var fields = line.Split(',');

                var airport = new AirportData();
                airport.Icao = fields[0].Trim();
                airport.Name = fields[1].Trim();
                airport.City = fields[2].Trim();
                airport.Country = fields[3].Trim();

                list[airport.Icao] = airport;
            }

            airportList = list;
        }
    }
}
