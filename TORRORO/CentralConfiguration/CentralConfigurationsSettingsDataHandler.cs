/*
 * Keeps one shared set of central-unit configuration tables (the central record plus arrays of
 * zones, sections, outputs, UC records and section settings) behind a lazily created instance, and
 * resets a zone record to default values.
 */
using System;
using ClassLibrary.db;
using ClassLibrary;

namespace TORRORO.CentralConfiguration {
    public class CentralConfigurationsSettingsDataHandler {
        private static volatile CentralConfigurationsSettingsDataHandler _instance;
        public bool newData = false;
        private static object _syncRoot = new Object();

        public tblCE central { get; set; }
        public tblZon[] zoner { get; set; }
        public tblSektion[] sektioner { get; set; }
        public tblUtgang[] utgangar { get; set; }
        public tblUC[] ucs { get; set; }
        public tblSektionsInstallningar[] sektionsInstallningar { get; set; }

        public static CentralConfigurationsSettingsDataHandler Instance {
            get {
                // Double-checked locking means the lock is taken only while no instance exists,
                // and the inner check stops two racing threads from each creating one.
                if (_instance == null) {
                    lock (_syncRoot) {
                        if (_instance == null)
                            _instance = new CentralConfigurationsSettingsDataHandler();
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Public, so other code can still create separate instances that do not share the data
        /// held by Instance.
        /// </summary>
        public CentralConfigurationsSettingsDataHandler() {
        }

        /// <summary>
        /// Resets the zone in place and keeps fltNr, so a zone with fltNr 3 is renamed "Zon 3"; a
        /// null zone throws.
        /// </summary>
        public void clear_tblZon(tblZon zon) {
            zon.fltAktiv = false;
            zon.fltFb = 0;
            zon.fltFranKopplarAven = 0;
            zon.fltOverordnad1 = 0;
            zon.fltOverordnad2 = 0;
            zon.fltSenecta = false;
            zon.fltTillkopplarAven = 0;
            zon.fltTillkopplingsTid = 0;
            zon.fltNamn = "Zon " + zon.fltNr;
            zon.fltAutoTillk = 0;
        }
    }
}
