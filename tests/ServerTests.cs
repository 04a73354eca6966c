using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ClassLibrary;
using ClassLibraryClient;
using Xunit;

namespace TORRORO.Tests
{
    public class ServerStandInTests
    {
        static int Execute(string sql, params object[] values)
        {
            using (SqlConnection c = new SqlConnection(Settings.Instance.SqlSys))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        static T Wait<T>(List<T> received, Func<T, bool> match) where T : class
        {
            for (int i = 0; i < 250; i++)
            {
                lock (received)
                {
                    T found = received.LastOrDefault(match);
                    if (found != null)
                        return found;
                }
                Thread.Sleep(20);
            }
            return null;
        }

        [Fact]
        public void AnswersStatusFromTheDatabaseAndCarriesOutASectionCommand()
        {
            StandIns.Reset();
            int ce = Execute("INSERT INTO tblCE (fltNr, fltNamn, fltIp, fltPort, fltTyp, fltFastighet, fltVred, fltAktiverad) VALUES (1, 'Central 1', '', 0, 3, 1, 3, 1); SELECT CONVERT(Int, SCOPE_IDENTITY())");
            Execute("INSERT INTO tblSektion (fltNr, fltNamn, fltStatus, fltCE, fltUC) VALUES (2, 'Entré', 4, @p0, 0); SELECT 0", ce);

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            ServerStandIn.CentralServer server = new ServerStandIn.CentralServer(port);
            server.Start();

            var statuses = new List<CentralConnectionStatus>();
            var sections = new List<SektionStatus>();
            CentralConectionStatusHandler onStatus = s => { lock (statuses) statuses.Add(s); };
            SectionEventHandler onSections = s => { lock (sections) sections.Add(s); };
            ConnectionEvents.Instance.OnCentralConnectionStatusChanged += onStatus;
            ConnectionEvents.Instance.OnSectionsReceived += onSections;
            Connection.instance = new Connection();
            try
            {
                Connection.Instance.Connect("127.0.0.1", port);
                for (int i = 0; i < 100 && !Connection.Instance.isConnected(); i++) Thread.Sleep(20);

                Connection.Instance.Send(ByteConverter.Serialize("GetCentralStatus", new GetCentralStatus(ce, 3)));
                Assert.True(Wait(statuses, s => s.id == ce && s.isConnected) != null);
                Assert.Equal(4, Wait(sections, s => s.Central == ce).Bytes[1]);

                lock (sections) sections.Clear();
                Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", Output.SektionOn(ce, 2, 0)));
                Assert.Equal(0, Wait(sections, s => s.Central == ce).Bytes[1]);
                Assert.Equal(0, Execute("SELECT fltStatus FROM tblSektion WHERE fltCE = @p0 AND fltNr = 2", ce));
                Connection.Instance.Disconnect();
            }
            finally
            {
                ConnectionEvents.Instance.OnCentralConnectionStatusChanged -= onStatus;
                ConnectionEvents.Instance.OnSectionsReceived -= onSections;
                Connection.instance = null;
                server.Stop();
            }
        }
    }
}
