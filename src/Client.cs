/*
 * Talks to a server over one TCP connection: Connect opens the socket and stream that Send and
 * Disconnect later reuse, so Connect must run first. Send writes one newline-terminated ASCII
 * message and collects the reply into ServerRespone. The reply is passed through
 * Verschlüsslung.DecryptString and tried first as a list of Patient, then as a list of Einsatz.
 * Each non-empty list is re-serialized, passed through EncryptString and written to a file under
 * PfadEinsatz. OnDataReceived fires after each list that parses without error.
 */
using eFÜ_Modern.Klassen;
using Newtonsoft.Json;
using SocketIOClient;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;

namespace eFÜ_Modern
{

    public class Client
    {
        // Delegate für das Ereignis
        public delegate void MyEventHandler(object sender, EventArgs e);

        // Ereignis für Datenempfang
        public event MyEventHandler OnDataReceived;

        /// <summary>
        /// Set by Connect and used by Send and Disconnect; both stay null until Connect runs.
        /// </summary>
        TcpClient tcpClient;

        NetworkStream stream;
        /// <summary>
        /// Raw text of the last reply, trailing newline included; it is kept even if the later
        /// decrypting or parsing fails.
        /// </summary>
        public string ServerRespone = "";

        /// <summary>
        /// Base folder with backslash subpaths appended, e.g. D becomes
        /// D\Patienten\Patienten_Lokal.xml.
        /// </summary>
        public string PfadEinsatz = "";
        // Funktion zum Verbinden mit dem Server
        public void Connect(string serverAddress, int port)
        {
            try
            {
                tcpClient = new TcpClient();

                tcpClient.Connect(serverAddress, port);
                stream = tcpClient.GetStream();
            }
            catch (Exception)
            {
            }

        }
        // Methode zum Auslösen des Ereignisses
        protected virtual void DataReceived(EventArgs e)
        {
            OnDataReceived?.Invoke(this, e);
        }

        // Funktion zum Senden von Daten an den Server
        public void Send(string json)
        {
            try
            {

                // The appended newline marks where the message ends; Encoding.ASCII turns any
                // non-ASCII character into '?'.
                byte[] data = Encoding.ASCII.GetBytes(json + "\n");
                stream.Write(data, 0, data.Length);

                data = new byte[1024];
                StringBuilder response = new StringBuilder();
                // Reads until the reply's closing newline, or until the server closes the
                // connection, however many segments the reply arrives in.
                int bytes;
                do
                {
                    // Read returns 0 once the server closes the connection, which also ends the
                    // loop.
                    bytes = stream.Read(data, 0, data.Length);
                    response.Append(Encoding.ASCII.GetString(data, 0, bytes));
                }
                while (bytes > 0 && data[bytes - 1] != '\n');


                ServerRespone = response.ToString();


                try
                {
                    eFÜ_Modern.Klassen.Verschlüsslung verschlüsslung = new Klassen.Verschlüsslung();
                    string Respones = verschlüsslung.DecryptString(ServerRespone);

                    try
                    {


                        // If the text cannot be read as a Patient list, the exception skips only
                        // this block, so the Einsatz attempt below still runs.
                        List<Patient>? patienten = Klassen.XMLHandler.Deserialize<List<Patient>?>(Respones);
                        // An empty list writes no file but still raises the event.
                        if (patienten.Count > 0)
                        {
                            // The file holds the re-serialized list passed through EncryptString,
                            // not the received text.
                            System.IO.File.WriteAllText(PfadEinsatz + "\\Patienten\\Patienten_Lokal.xml", verschlüsslung.EncryptString(Klassen.XMLHandler.Serialize(patienten)));
                        }
                        DataReceived(EventArgs.Empty);
                    }
                    catch { }
                    try
                    {


                        // Parses the same decrypted text again, independent of the Patient result
                        // above.
                        List<Einsatz>? einsatzs = Klassen.XMLHandler.Deserialize<List<Einsatz>?>(Respones);
                        if (einsatzs.Count > 0)
                        {
                            System.IO.File.WriteAllText(PfadEinsatz + "\\Einsätze\\Data.xml", verschlüsslung.EncryptString(Klassen.XMLHandler.Serialize(einsatzs)));
                        }
                        DataReceived(EventArgs.Empty);
                    }
                    catch { }
                }
                catch { }               
            }
            catch (Exception)
            {
            }
        }

        // Funktion zum Trennen der Verbindung zum Server
        public void Disconnect()
        {
            try
            {
                // The stream is closed before the client; if Connect never ran, the exception from
                // the null stream is caught below.
                stream.Close();
                tcpClient.Close();
            }
            catch (Exception)
            {
            }

        }
    }

}
