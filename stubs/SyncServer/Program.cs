// Stand-in for the sync server: merges the patient, log and mission lists that clients send over TCP and answers the merged list.
using eFÜ_Modern.Klassen;

namespace SyncServer
{
    internal class Program
    {
        static readonly object Sperre = new object();
        static readonly Verschlüsslung Verschlüsslung = new Verschlüsslung();
        static readonly List<Patient> Patienten = new List<Patient>();
        static readonly List<EintragETB> Einträge = new List<EintragETB>();
        static readonly List<Einsatz> Einsätze = new List<Einsatz>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8888;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("sync stand-in listening on " + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Bearbeiten(client)).Start();
            }
        }

        // One request per connection: one encrypted line in, the merged list as one encrypted line out.
        static void Bearbeiten(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    string xml = Verschlüsslung.DecryptString(new StreamReader(stream, Encoding.ASCII).ReadLine());
                    string antwort;
                    lock (Sperre)
                    {
                        antwort = Zusammenführen(xml);
                    }
                    // One write, so the client's read loop finds the whole answer buffered.
                    byte[] daten = Encoding.ASCII.GetBytes(Verschlüsslung.EncryptString(antwort) + "\n");
                    stream.Write(daten, 0, daten.Length);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("request failed: " + ex.Message);
                }
            }
        }

        // The XmlSerializer throws InvalidOperationException when the root element is of another list type.
        static string Zusammenführen(string xml)
        {
            try
            {
                return Zusammenführen(Patienten, XMLHandler.Deserialize<List<Patient>>(xml), p => p.PatNr, p => p.Löschen);
            }
            catch (InvalidOperationException) { }
            try
            {
                return Zusammenführen(Einträge, XMLHandler.Deserialize<List<EintragETB>>(xml), e => e.LfdNummer.ToString(), e => false);
            }
            catch (InvalidOperationException) { }
            return Zusammenführen(Einsätze, XMLHandler.Deserialize<List<Einsatz>>(xml), e => e.Einsatznummer, e => false);
        }

        // Sent items replace held ones with the same key (or remove them when marked deleted); held items not sent stay.
        static string Zusammenführen<T>(List<T> gehalten, List<T> gesendet, Func<T, string> schlüssel, Func<T, bool> löschen)
        {
            foreach (T neu in gesendet)
            {
                int i = gehalten.FindIndex(x => schlüssel(x) == schlüssel(neu));
                if (löschen(neu))
                {
                    if (i >= 0)
                        gehalten.RemoveAt(i);
                }
                else if (i >= 0)
                    gehalten[i] = neu;
                else
                    gehalten.Add(neu);
            }
            return XMLHandler.Serialize(gehalten);
        }
    }
}
