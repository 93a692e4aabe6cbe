namespace FsxTraffCreator
{
    using System;
    using System.Collections.Generic;

    using Microsoft.Win32;

    public static class Aircrafts
    {
        public static IList<Aircraft> aircrafts = new List<Aircraft>();

        public static IList<AircraftType> aircraftTypes = new List<AircraftType>();

        public static frmLoadAircrafts fLoad = new frmLoadAircrafts();

        /// <summary>
        /// Create an indexed model number for the Aircraft instance
        /// to guarantee it being unique for the *.pln file.
        /// </summary>
        /// <param name="air">the current Aircraft instance</param>
        private static void SetModelIndex(Aircraft air)
        {
            var matchCount = 0;
            var currentModel = air.model;

            foreach (var aircraft in aircrafts)
            {
                if (aircraft.model == currentModel)
                {
                    matchCount++;
                }
            }

            // The index counts earlier entries with the same model, so the first gets "_0", the
            // next "_1". It is only unique if called before the aircraft is added to the list.
            air.modelIndex = currentModel + "_" + matchCount;
        }

        /// <summary>
        /// Show a ghost window to draw attention of the user
        /// to app scanning processes
        /// </summary>
        public static void ShowWindow()
        {
            fLoad = new frmLoadAircrafts();
            fLoad.Show();
            fLoad.UpdateText("Подготовка к сканированию...");
        }

        /// <summary>
        /// Close the ghost window when all scanning
        /// processes are finished
        /// </summary>
        public static void CloseWindow()
        {
            if (fLoad != null)
            {
                fLoad.Close();
                // Cleared so a repeated call does not close a disposed form.
                fLoad = null;
            }
        }

        /// <summary>
        /// Find all available Aircrafts for the given Addon in its installation director
        /// </summary>
        /// <param name="folder">name of a folder where the Addon is installed</param>
        public static void FindAircraft(string folder)
        {
            // Requires fLoad to be open; after CloseWindow it is null until ShowWindow runs again.
            fLoad.UpdateText("Подготовка к сканированию...");

            object path;
            // OpenSubKey gives null for a missing key, and path is then null as for a missing
            // AppPath value.
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Microsoft Games\Flight Simulator\10.0"))
            {
                // если не определился в регистри то симулятор не установлен
                path = key?.GetValue("AppPath");
            }
            if (path == null) return;

            // получить папку со всеми воздушными судами
            var simulator = path.ToString();
            var dir = simulator + "\\SimObjects\\" + folder;
            if (!System.IO.Directory.Exists(dir)) return;

            // найти все директории конфигурации самолетов
            var cfgFiles = System.IO.Directory.GetFiles(dir, "aircraft.cfg", System.IO.SearchOption.AllDirectories);
            var count = 0;

            foreach (var cfgFile in cfgFiles)
            {
                // Pumps the Windows message loop so the progress window can repaint during this
                // blocking scan; any UI event handler may run here, re-entering this code.
                System.Windows.Forms.Application.DoEvents();
                count++;

                var text = "Папка " + folder + "\r\n";
                text += "Сканируется " + count + " из " + cfgFiles.Length + " установленных самолетов";
                fLoad.UpdateText(text);

                var aircraftDir = System.IO.Path.GetDirectoryName(cfgFile) ?? "";
                var soundFiles = System.IO.Directory.GetFiles(aircraftDir, "soundai.cfg", System.IO.SearchOption.AllDirectories);

                // A livery counts as AI traffic when any soundai.cfg exists at or below its
                // aircraft.cfg folder.
                var isAi = true;
                if (soundFiles.Length == 0)
                {
                    // если отсутствует файл soundai.cfg, то воздушное судно не является ИИ
                    isAi = false;
                }

                var doc = new INIClass.cIni(cfgFile);

                var speed = doc.ReadValue("Reference Speeds", "cruise_speed", "350");

                // Keeps only the leading number, e.g. "450.5 knots" becomes "450.5" after the space
                // cut and then "450"; "450.5" alone becomes "450". A space or dot at position 0 is
                // left in place.
                if (speed.IndexOf(" ") > 0) speed = speed.Remove(speed.IndexOf(" "));
                if (speed.IndexOf(".") > 0) speed = speed.Remove(speed.IndexOf("."));

                var model = doc.ReadValue("General", "atc_model", "-");

                // Liveries are read from sections FLTSIM.0 to FLTSIM.99 only; gaps are skipped
                // rather than ending the loop, so numbering need not be contiguous.
                for (var i = 0; i < 100; i++)
                {
                    var title = doc.ReadValue("FLTSIM." + i, "title", "");

                    // An empty title marks a missing section, so no Aircraft is created for it.
                    if (title == "") continue;

                    var aircraft = new Aircraft();
                    aircraft.atc_id = doc.ReadValue("FLTSIM." + i, "atc_id", "");
                    aircraft.model = model;
                    aircraft.title = title;
                    aircraft.speed = speed;
                    aircraft.isAi = isAi;
                    aircraft.aircraftType = FindAircraftType(aircraft.model.Trim());

                    SetModelIndex(aircraft);
                    aircrafts.Add(aircraft);
                }
            }
        }

        /// <summary>
        /// Reads pre-defined aircraft types from a file and
        /// populates the collection with the data
        /// </summary>
        public static void LoadAircraftTypes()
        {
            aircraftTypes.Clear();

            using (var sr = new System.IO.StreamReader(Vars.AircraftTypesFileName, System.Text.Encoding.Default))
            {
                while (sr.Peek() >= 0)
                {
                    var line = sr.ReadLine().Trim();

                    if (line.Length == 0) continue;
                    if (line[0] == '#') continue;

                    // Tabs are stripped so tab-aligned columns in the file do not end up inside field
                    // values.
                    line = line.Replace("\t", "");
                    // Each data line needs at least nine comma-separated fields, or the indexing below
                    // throws; the tenth field, the registration prefix, is optional.
                    var fields = line.Split(new[] {","}, StringSplitOptions.None);

                    var aircraftType = new AircraftType();

                    aircraftType.airType = fields[0].Trim();
                    aircraftType.minAlt = fields[1].Trim();
                    aircraftType.maxAlt = fields[2].Trim();
                    aircraftType.minRange = fields[3].Trim();
                    aircraftType.maxRange = fields[4].Trim();
                    aircraftType.minRwyLen = fields[5].Trim();
                    aircraftType.runwayTypes = fields[6].Trim();
                    aircraftType.radius = fields[7].Trim();
                    aircraftType.parkingTypes = fields[8].Trim();
                    if (fields.Length > 9) aircraftType.regPrefix = fields[9].Trim();

                    aircraftTypes.Add(aircraftType);
                }
            }
        }

        /// <summary>
        /// Returns the aircraft type matching the specified
        /// model type name or the first (default) aircraft type
        /// </summary>
        /// <param name="model">aircraft model type to search for</param>
        /// <returns>an instance of aircraft type</returns>
        private static AircraftType FindAircraftType(string model)
        {
            foreach (var type in aircraftTypes)
            {
                // Hyphens are removed from the model before matching, so "B-737" matches a type
                // "B737". This is a substring test in list order, so the first listed type
                // contained in the model wins and a short type name can shadow a longer one listed
                // after it.
                if (model.Replace("-", "").IndexOf(type.airType, 0, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    return type;
            }

            // the first aircraft type is used when no type matches the model
            // (LoadAircraftTypes must have filled the list first, otherwise indexing it throws)
            return aircraftTypes[0];
        }
    }

    public class Aircraft
    {
        public string title;

        public string model;

        public string modelIndex;
        
        public string speed;
       
        public string FL;

        public string atc_id;

        public bool isAi;

        public AircraftType aircraftType = null;
    }

    public class AircraftType
    {
        public string airType = "";

        public string minAlt = "";

        public string maxAlt = "";

        public string minRange = "";

        public string maxRange = "";

        public string minRwyLen = "";

        public string runwayTypes = "";

        public string radius = "";

        public string parkingTypes = "";

        public string regPrefix = "";
    }
}
