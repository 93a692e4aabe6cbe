/*
 * Holds static state shared by the forms: file names, the selected aircraft index, the sleep
 * interval, the main form and the airport trees cached by the airport pickers. SaveState and
 * LoadState keep the main window state and sleepMinutes in state.ini beside the executable, and
 * GetSimObjectFolders reads the simulator object paths from fsx.cfg.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using INIClass;

namespace FsxTraffCreator
{
	public static class Vars
	{
        public static TreeView tvAircraft;
		public static string fpFileName = "flightplan.dat";
        public static string fpFileNameXML = "";
		public static string AircraftTypesFileName = "aircraft_types.dat";
        public static int selectedAircraftIndex = 0;
        public static int sleepMinutes = 30;

        public static TreeView tvICAOSave = null;
        public static TreeView tvICAOSave2 = null;
        public static Form frmMain;

        /// <summary>
        /// frmMain must be assigned before this is called, and both values go under the STATES
        /// section.
        /// </summary>
        public static void SaveState()
        {
			cIni ini = new cIni(Application.StartupPath + "\\state.ini");
            ini.WriteValue("STATES", "frmMain", frmMain.WindowState.ToString());
			ini.WriteValue("STATES", "sleepMinutes", sleepMinutes.ToString());
        }

        public static void LoadState()
        {
			cIni ini = new cIni(Application.StartupPath + "\\state.ini");
            // The current values serve as defaults, and only Maximized is restored; a stored
            // sleepMinutes that is not a number makes Convert.ToInt32 throw.
            string state = ini.ReadValue("STATES", "frmMain", frmMain.WindowState.ToString());
			if (state == "Maximized") frmMain.WindowState = FormWindowState.Maximized;
			sleepMinutes = Convert.ToInt32(ini.ReadValue("STATES", "sleepMinutes", sleepMinutes.ToString()));
        }

        /// <summary>
        /// Reads the keys SimObjectPaths.0 through SimObjectPaths.98, skips empty values and
        /// removes "SimObjects\" wherever it occurs, so "SimObjects\Airplanes" becomes "Airplanes".
        /// </summary>
        public static List<string> GetSimObjectFolders()
        {
			string cfgFileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Microsoft\FSX\fsx.cfg";
			cIni ini = new cIni(cfgFileName);
			List<string> folders = new List<string>();
			for (int i = 0; i < 99; i++)
			{
			    string simObjectPath = ini.ReadValue("Main", "SimObjectPaths." + i.ToString());
				if (simObjectPath.Length == 0) continue;
				folders.Add(simObjectPath.Replace("SimObjects\\", ""));
			}
			return folders;
        }
  
    }
}
