/*
 * Tests for shared pieces of the program: the checksum helper, string encryption, reading
 * Settings.ini, the frames ByteConverter writes and reads, and the client Connection, which sends
 * frames and raises an event for each frame it receives. Each test works on its own inputs. Some
 * tests replace process-wide state: the settings file next to the executable, the static
 * Connection.instance, and handlers on ConnectionEvents.Instance. Each of those tests puts that
 * state back in a finally block.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibraryClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TORRORO.Tests
{
    public class ChecksumTests
    {
        [Fact]
        public void SumsFromOffsetToEndIndexModulo256()
        {
            // The range starts at offset 1 and stops before index 4. That gives 200 + 100 + 1 =
            // 301, and 301 % 256 = 45. The first byte 9 and the last byte 7 are left out.
            byte[] bytes = { 9, 200, 100, 1, 7 };
            Assert.Equal((byte)((200 + 100 + 1) % 256), Checksum.checksum(bytes, 1, 4));
        }
    }

    public class CryptographyTests
    {
        [Fact]
        public void DecryptReturnsWhatEncryptWroteOnlyWithTheSameKey()
        {
            string cipher = Cryptography.encrypt("hemligt lösen", "2026-12-14 06:00:00");
            Assert.NotEqual("hemligt lösen", cipher);
            Assert.Equal("hemligt lösen", Cryptography.decrypt(cipher, "2026-12-14 06:00:00"));
            // A wrong key may throw or may return other text. Either way, the plain text must not
            // come back.
            Assert.NotEqual("hemligt lösen", SafeDecrypt(cipher, "annan nyckel"));
        }

        /// <summary>
        /// Turns a throw from decrypt into null, so the check above holds whichever way a wrong key
        /// fails.
        /// </summary>
        static string SafeDecrypt(string cipher, string key)
        {
            try { return Cryptography.decrypt(cipher, key); }
            catch (Exception) { return null; }
        }
    }

    public class SettingsTests
    {
        /// <summary>
        /// Writes the given text into Settings.ini in the startup folder, then builds a Settings
        /// from it. The finally puts the earlier file back, or deletes the file the test wrote if
        /// there was none.
        /// </summary>
        static Settings Read(string ini)
        {
            string path = Path.Combine(Application.StartupPath, "Settings.ini");
            // null here means no file existed before, and the finally takes that as the cue to
            // delete.
            string saved = File.Exists(path) ? File.ReadAllText(path) : null;
            try
            {
                File.WriteAllText(path, ini);
                return new Settings();
            }
            finally
            {
                if (saved != null) File.WriteAllText(path, saved); else File.Delete(path);
            }
        }

        [Fact]
        public void ReadsServerAndConnectionStrings()
        {
            // sys_pass is stored encrypted with the key "SyS", and the expected SqlSys shows it
            // decrypted to "pw". No user or password keys are given for modul, so SqlModul gets an
            // empty user id and password.
            Settings s = Read("serverip=127.0.0.1\nport=5500\nsql_sys=127.0.0.1,1433\nsql_log=127.0.0.1,1433\nsql_modul=127.0.0.1,1433\nsys=Sys\nlog=Log\nmodul=Modul\nsys_user=sa\nsys_pass=" + Cryptography.encrypt("pw", "SyS") + "\n");
            Assert.Equal("127.0.0.1", s.ServerIp);
            Assert.Equal(5500, s.ServerPort);
            Assert.Equal("server=tcp:127.0.0.1,1433;database=Sys;user id=sa;password=pw", s.SqlSys);
            Assert.Equal("server=tcp:127.0.0.1,1433;database=Modul;user id=;password=", s.SqlModul);
        }

        [Fact]
        public void MissingRequiredKeyIsReportedAsAFormatError()
        {
            // This text leaves out port, log and sql_modul, among others. The constructor must
            // throw, and the message must start with the format-error prefix checked below.
            Exception e = Assert.ThrowsAny<Exception>(() => Read("serverip=127.0.0.1\nsql_sys=127.0.0.1\nsql_log=127.0.0.1\nsys=Sys\nmodul=Modul\n"));
            Assert.StartsWith("Felaktigt format i filen", e.Message);
        }
    }

    public class ByteConverterTests
    {
        /// <summary>
        /// A frame is 256 bytes of UTF-16 header text, "length;type;method", followed by length
        /// bytes of body. This helper splits the header and copies the body into a State, the same
        /// way a receiver would.
        /// </summary>
        static State Parse(byte[] frame)
        {
            string[] header = System.Text.Encoding.Unicode.GetString(frame, 0, 256).Split(';');
            State state = new State { Type = header[1], Method = header[2] };
            state.Body = new byte[int.Parse(header[0])];
            Buffer.BlockCopy(frame, 256, state.Body, 0, state.Body.Length);
            return state;
        }

        [Fact]
        public void FrameCarriesMethodTypeAndObjectBothWays()
        {
            CentralCommand cmd = new CentralCommand { Central = 7, Bytes = new byte[] { 1, 2, 3 }, Checksum = 6, WaitReply = true };
            byte[] frame = ByteConverter.Serialize("OnSendCentralCommand", cmd);
            State state = Parse(frame);
            Assert.Equal("OnSendCentralCommand", state.Method);
            Assert.Equal("ClassLibrary.CentralCommand", state.Type);
            // Deserialize works from state.Type and state.Body only. IsType then checks the exact
            // runtime type.
            CentralCommand back = Assert.IsType<CentralCommand>(ByteConverter.Deserialize(state));
            Assert.Equal(7, back.Central);
            Assert.Equal(new byte[] { 1, 2, 3 }, back.Bytes);
            Assert.True(back.WaitReply);
        }

        [Fact]
        public void BinderRefusesTypesFromOutsideClassLibrary()
        {
            // StringCollection serializes without trouble, but its type is not in ClassLibrary, so
            // Deserialize must refuse it.
            State state = Parse(ByteConverter.Serialize("OnLogReceived", new System.Collections.Specialized.StringCollection()));
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => ByteConverter.Deserialize(state));
        }
    }

    public class ConnectionTests
    {
        [Fact]
        public void SendsFramesAndRaisesTheEventThatAReceivedFrameNames()
        {
            // Port 0 lets the system pick a free port, which is read back later from
            // LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // A fresh Connection replaces the static one, and the finally sets it back to null.
            Connection.instance = new Connection();
            CentralTimeStatus received = null;
            ManualResetEvent gotIt = new ManualResetEvent(false);
            // The event may be raised on another thread, so the ManualResetEvent hands the result
            // over to the test thread.
            CentralTimeReceivedHandler handler = t => { received = t; gotIt.Set(); };
            ConnectionEvents.Instance.OnCentralTimeReceived += handler;
            try
            {
                Connection.Instance.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                Socket server = listener.AcceptSocket();
                // The connection may come up after Connect returns, so this polls up to 100 × 20
                // ms = 2 s.
                for (int i = 0; i < 100 && !Connection.Instance.isConnected(); i++) Thread.Sleep(20);

                byte[] sent = ByteConverter.Serialize("GetCentralStatus", new GetCentralStatus { Central = 3, Type = 3 });
                Connection.Instance.Send(sent);
                byte[] got = new byte[sent.Length];
                int read = 0;
                server.ReceiveTimeout = 5000;
                while (read < got.Length) read += server.Receive(got, read, got.Length - read, SocketFlags.None);
                Assert.Equal(sent, got);

                DateTime time = new DateTime(2026, 12, 14, 6, 30, 0);
                // The method name in this frame's header decides which ConnectionEvents event is
                // raised.
                server.Send(ByteConverter.Serialize("OnCentralTimeReceived", new CentralTimeStatus { Central = 3, Time = time }));
                Assert.True(gotIt.WaitOne(5000));
                Assert.Equal(3, received.Central);
                Assert.Equal(time, received.Time);

                // A connection that the server resets is made again.
                server.LingerState = new LingerOption(true, 0);
                server.Close();
                // Waits up to 5,000,000 µs = 5 s for a new incoming connection on the listener,
                // which shows the client reconnected after the reset.
                Assert.True(listener.Server.Poll(5000000, SelectMode.SelectRead));
                listener.AcceptSocket().Close();
                // Disconnect comes before the finally stops the listener, so the client does not
                // keep reconnecting.
                Connection.Instance.Disconnect();
            }
            finally
            {
                // ConnectionEvents.Instance outlives this test, so the handler must be removed
                // here or later tests would still trigger it.
                ConnectionEvents.Instance.OnCentralTimeReceived -= handler;
                listener.Stop();
                Connection.instance = null;
            }
        }
    }
}
