// Part of the stand-in for the server that commands the centrals: reads what a CentralCommand
// from ClassLibraryClient.Output asks for, so that the stand-in can keep the database in step.
using System;
using System.Data.SqlClient;

namespace ServerStandIn
{
    public class CentralCommandEffect
    {
        public bool IsTimeRequest;
        /// <summary>The UPDATE that writes what the command asks for; null when it asks for no state.</summary>
        public string Sql;
        public int Number;
        public int UC;
        public byte Value;
        public string Description = "Kommando";

        public static CentralCommandEffect Decode(byte[] bytes)
        {
            CentralCommandEffect effect = new CentralCommandEffect();
            if (bytes == null || bytes.Length < 2)
                return effect;
            string code = "" + (char)bytes[0] + (char)bytes[1];
            if (code == "ct")
            {
                effect.IsTimeRequest = true;
                effect.Description = "Tidsförfrågan";
            }
            else if (code == "cv" || (code == "Se" && bytes.Length >= 5 && bytes[4] == (byte)'V'))
            {
                // A version request: the stand-in answers with its own version, as the unit would with its firmware's.
                effect.Sql = code == "cv"
                    ? "UPDATE tblCE SET fltVersion = @version, fltSenastAnsluten = @now WHERE id = @ce"
                    : "UPDATE tblUC SET fltVersion = @version, fltSenasteVersionSvar = @now WHERE fltCE = @ce AND fltNr = @uc";
                effect.UC = code == "cv" ? 0 : bytes[3];
                effect.Description = "Versionsförfrågan";
            }
            else if ((code == "ca" || code == "Ka") && bytes.Length >= 3)
            {
                effect.Sql = "UPDATE tblCE SET fltVred = @value WHERE id = @ce";
                effect.Value = bytes[2];
                effect.Description = "Centralstatus " + bytes[2] + " (1=till, 2=special, 3=från)";
            }
            else if (code == "Cz" && bytes.Length >= 5)
            {
                effect.Section(bytes[2], bytes[3], bytes[4]);
            }
            else if (code == "Kz" && bytes.Length >= 4)
            {
                effect.Section(0, bytes[2], bytes[3]);
            }
            else if (code == "CA" && bytes.Length >= 4)
            {
                effect.Sql = "UPDATE tblZon SET fltStatus = @value WHERE fltCE = @ce AND fltNr = @nr";
                effect.Number = bytes[2];
                effect.Value = bytes[3];
                effect.Description = "Zon " + bytes[2] + (bytes[3] == 1 ? " pålarmad" : " frånkopplad");
            }
            else
            {
                effect.Description = "Kommando " + code;
            }
            return effect;
        }

        private void Section(int uc, byte number, byte value)
        {
            // The command names a sub-central by its number; tblSektion.fltUC holds the sub-central's id.
            Sql = "UPDATE tblSektion SET fltStatus = @value WHERE fltCE = @ce AND fltNr = @nr AND fltUC = "
                + "CASE WHEN @uc = 0 THEN 0 ELSE (SELECT id FROM tblUC WHERE fltCE = @ce AND fltNr = @uc) END";
            UC = uc;
            Number = number;
            Value = value;
            Description = "Sektion " + number + (value == 0 ? " inkopplad" : " urkopplad");
        }

        /// <summary>
        /// Writes the state that the command asks for to the central's row.
        /// </summary>
        public void Apply(SqlConnection sys, int central)
        {
            SqlCommand cmd = new SqlCommand(Sql, sys);
            cmd.Parameters.AddWithValue("@value", Value);
            cmd.Parameters.AddWithValue("@ce", central);
            cmd.Parameters.AddWithValue("@nr", Number);
            cmd.Parameters.AddWithValue("@uc", UC);
            cmd.Parameters.AddWithValue("@version", "Stand-in " + typeof(CentralCommandEffect).Assembly.GetName().Version.ToString(2));
            cmd.Parameters.AddWithValue("@now", DateTime.Now);
            cmd.ExecuteNonQuery();
        }
    }
}
