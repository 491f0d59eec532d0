/*
 * Exercises sharing of patient lists and incidents between incident folders through a sync server
 * on port 8888, at the address in the ServerIP app setting. SyncServer runs that server under mono
 * for the length of a using block. The first Sende overload sends one encrypted patient list with
 * Client, and the reply lands in the folder's Patienten_Lokal.xml, which Lokal decrypts and reads
 * back. The second overload runs a send method of Main on a background thread. A plain TcpListener
 * takes the server's place in the test that splits a reply.
 */
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// Sharing over the sync server: the program's Client and send threads against the stand-in
/// (stubs/SyncServer) started on port 8888 by a test that uses it and stopped at its end. Other runs may send
/// there meanwhile, so the numbers are the tests' own and the checks look only for them.
/// </summary>
public class TeilenTests
{
    /// <summary>
    /// Read from the app configuration on each access; both the sync server connections and the
    /// reachability probe use this address.
    /// </summary>
    static string ServerIP => ConfigurationManager.AppSettings["ServerIP"];

    [Fact]
    public void Patientenliste_kommt_zusammengefuehrt_zurueck_und_Geloeschter_faellt_weg()
    {
        string ordner = Hilfen.NeueDokumente();
        string a = Einsatzordner(ordner, "A"), b = Einsatzordner(ordner, "B");
        using (new SyncServer())
        {
            // The first send from A only fills the server; its own result is not checked.
            Sende(a, new Patient { PatNr = "TEILEN 1" });
            Assert.True(Sende(b, new Patient { PatNr = "TEILEN 2" }));
            // B's local list holds both numbers, so the server's reply merges lists sent from
            // different folders.
            Assert.Contains("TEILEN 1", Lokal(b));
            Assert.Contains("TEILEN 2", Lokal(b));

            // Setting Löschen on a patient removes it from the merged list returned to A.
            Sende(a, new Patient { PatNr = "TEILEN 1", Löschen = true });
            Assert.DoesNotContain("TEILEN 1", Lokal(a));
            Assert.Contains("TEILEN 2", Lokal(a));
        }
    }

    [Fact]
    public void Einsatz_des_ersten_Fensters_erscheint_im_zweiten_nach_dessen_Einsatz()
    {
        string ordner = Hilfen.NeueDokumente();
        using (new SyncServer())
        using (Main erstes = Hilfen.Starte())
        using (Main zweites = Hilfen.Starte())
        {
            // The second window gets folder B, so the two windows do not share local files; its
            // grid must still show the first window's incident after its own send.
            Hilfen.Setze(zweites, "PfadEinsatz", Einsatzordner(ordner, "B"));
            foreach (var (main, nummer) in new[] { (erstes, "TEILEN 1"), (zweites, "TEILEN 2") })
            {
                Hilfen.Feld<List<Einsatz>>(main, "Einsätze").Add(new Einsatz { Einsatznummer = nummer });
                Hilfen.Rufe(main, "SaveEinsätze");
                // Each send must end without an exception; the second window's send brings back
                // the first window's incident.
                Assert.True(Sende(main, "SendEinsätzeThread"));
            }
            // The null-conditional covers cells with no value.
            var zeilen = Hilfen.Feld<DataGridView>(zweites, "tbl_einsätze").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value?.ToString());
            Assert.Contains("TEILEN 1", zeilen);
            Assert.Contains("TEILEN 2", zeilen);
        }
    }

    [Fact]
    public void Ohne_Server_endet_jedes_Senden_still_und_die_Daten_bleiben()
    {
        Hilfen.NeueDokumente();
        // Polls for up to 60 seconds until a connect to port 8888 is refused; a successful connect
        // is closed and counts as not yet free.
        Assert.True(Hilfen.Warte(() => { try { new TcpClient(ServerIP, 8888).Close(); return false; } catch (SocketException) { return true; } }, 60000));
        using (Main main = Hilfen.Starte())
        {
            Hilfen.Feld<List<Einsatz>>(main, "Einsätze").Add(new Einsatz { Einsatznummer = "1" });
            Hilfen.Rufe(main, "SaveEinsätze");
            // Each of the three send threads must finish without throwing while nothing listens.
            foreach (string methode in new[] { "SendPatThread", "SendETBThread", "SendEinsätzeThread" })
                Assert.True(Sende(main, methode), methode);
            // No message box may be open, so a failed send stays silent.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm");
            // Reloading from disk must still give the one saved incident.
            Hilfen.Rufe(main, "OpenEinsätze");
            Assert.Single(Hilfen.Feld<List<Einsatz>>(main, "Einsätze"));
        }
    }

    [Fact]
    public void Antwort_in_zwei_Teilen_mit_Pause_wird_ganz_gelesen()
    {
        string a = Einsatzordner(Hilfen.NeueDokumente(), "A");
        // Port 0 lets the system choose a free port, read back below from LocalEndpoint.
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        new Thread(() =>
        {
            using (TcpClient verbindung = server.AcceptTcpClient())
            {
                NetworkStream stream = verbindung.GetStream();
                // The request line is consumed before the reply is written.
                new StreamReader(stream).ReadLine();
                // The reply is the encrypted, serialized list ended by a newline.
                byte[] antwort = System.Text.Encoding.ASCII.GetBytes(new Verschlüsslung().EncryptString(XMLHandler.Serialize(new List<Patient> { new Patient { PatNr = "TEILEN 3" } })) + "\n");
                // The first 10 bytes go out alone and the rest follows 500 ms later, so a reader
                // that stopped at the first chunk would get a cut reply.
                stream.Write(antwort, 0, 10);
                Thread.Sleep(500);
                stream.Write(antwort, 10, antwort.Length - 10);
            }
        }).Start();
        Assert.True(Sende(a, new Patient { PatNr = "TEILEN 3" }, ((IPEndPoint)server.LocalEndpoint).Port));
        // Exactly TEILEN 3 must be in the local file, so both parts were joined before decoding.
        Assert.Equal(new[] { "TEILEN 3" }, Lokal(a));
        server.Stop();
    }

    static string Einsatzordner(string ordner, string name)
    {
        string pfad = Path.Combine(ordner, name);
        Directory.CreateDirectory(Path.Combine(pfad, "Patienten"));
        Directory.CreateDirectory(Path.Combine(pfad, "Einsätze"));
        return pfad;
    }

    /// <summary>Sends a patient list from an incident folder as the send threads do; true when the reply was announced.</summary>
    static bool Sende(string pfadEinsatz, Patient patient, int port = 8888)
    {
        Client client = new Client { PfadEinsatz = pfadEinsatz };
        bool gemeldet = false;
        // The flag is read right after Disconnect, so it counts only if the event fired before
        // Disconnect returned.
        client.OnDataReceived += (s, e) => gemeldet = true;
        client.Connect(ServerIP, port);
        client.Send(new Verschlüsslung().EncryptString(XMLHandler.Serialize(new List<Patient> { patient })));
        client.Disconnect();
        return gemeldet;
    }

    /// <summary>Runs a send thread of the window on its own thread, as the program does; true when it ended without an exception.</summary>
    static bool Sende(Main main, string methode)
    {
        Exception fehler = null;
        Thread thread = new Thread(() => { try { Hilfen.Rufe(main, methode); } catch (Exception ex) { fehler = ex; } });
        thread.Start();
        // Also false when Warte gives up while the thread is still running.
        return Hilfen.Warte(() => !thread.IsAlive) && fehler == null;
    }

    /// <summary>
    /// Decrypts Patienten_Lokal.xml in the folder and returns the patient numbers in file order.
    /// </summary>
    static string[] Lokal(string pfadEinsatz) => XMLHandler.Deserialize<List<Patient>>(new Verschlüsslung().DecryptString(
        File.ReadAllText(Path.Combine(pfadEinsatz, "Patienten", "Patienten_Lokal.xml")))).Select(p => p.PatNr).ToArray();

    /// <summary>The stand-in on port 8888, started again while another run holds the port; killed on Dispose.</summary>
    sealed class SyncServer : IDisposable
    {
        readonly Process prozess;

        public SyncServer()
        {
            string exe = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(SyncServer).Assembly.Location),
                "..", "..", "..", "stubs", "SyncServer", "bin", "Debug", "SyncServer.exe"));
            // Retries for up to 60 seconds while another run holds the port.
            DateTime ende = DateTime.Now.AddSeconds(60);
            while (true)
            {
                prozess = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                // Only this exact first line counts as started; any other line, or none, means
                // this process did not get the port.
                if (prozess.StandardOutput.ReadLine() == "sync stand-in listening on 8888")
                    return;
                // The failed process is waited for and released before the next try; the assert
                // fails the test once the deadline has passed.
                prozess.WaitForExit();
                prozess.Dispose();
                Assert.True(DateTime.Now < ende, "port 8888 stays taken");
                Thread.Sleep(500);
            }
        }

        public void Dispose()
        {
            // Kill is followed by WaitForExit, so the process has ended before it is disposed.
            prozess.Kill();
            prozess.WaitForExit();
            prozess.Dispose();
        }
    }
}
