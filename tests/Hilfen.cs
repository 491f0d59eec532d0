using System.Configuration;
using System.Reflection;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program as a user would: a fresh documents folder, the main window, its private
/// controls and handlers, and the modal dialogs it opens.
/// </summary>
static class Hilfen
{
    const BindingFlags Alle = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>Empties the program's folder in the documents folder (HOME, see tests.runsettings).</summary>
    public static string NeueDokumente()
    {
        string ordner = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "eFÜ-Lageführung");
        if (Directory.Exists(ordner))
            Directory.Delete(ordner, true);
        return ordner;
    }

    /// <summary>Starts the main window as Program does and lets it load.</summary>
    public static Main Starte()
    {
        Main main = new Main();
        main.Show();
        Application.DoEvents();
        return main;
    }

    public static T Feld<T>(object objekt, string name) => (T)objekt.GetType().GetField(name, Alle).GetValue(objekt);

    public static void Setze(object objekt, string name, object wert) => objekt.GetType().GetField(name, Alle).SetValue(objekt, wert);

    public static object Rufe(object objekt, string name, params object[] argumente) => objekt.GetType().GetMethod(name, Alle).Invoke(objekt, argumente);

    /// <summary>Clicks a button of the form, as the user would.</summary>
    public static void Klicke(object objekt, string knopf) => Feld<Button>(objekt, knopf).PerformClick();

    /// <summary>
    /// Runs the action on the next open form of type T (a modal dialog) once it is shown; the
    /// action fills its controls and confirms or closes it.
    /// </summary>
    public static void BeiDialog<T>(Action<T> aktion, Func<T, bool> welcher = null) where T : Form
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal && (welcher == null || welcher(f)));
            if (dialog != null)
            {
                timer.Stop();
                timer.Dispose();
                aktion(dialog);
            }
        };
        timer.Start();
    }

    /// <summary>Answers the next message box with the given result; returns its text later.</summary>
    public static Func<string> Antworte(DialogResult antwort)
    {
        string text = null;
        BeiDialog<Form>(f =>
        {
            text = string.Join(" ", f.GetType().GetFields(Alle).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
            f.DialogResult = antwort;
        }, f => f.GetType().Name == "MessageBoxForm");
        return () => text;
    }

    /// <summary>Pumps messages until the condition holds or the time is up.</summary>
    public static bool Warte(Func<bool> bedingung, int millisekunden = 10000)
    {
        DateTime ende = DateTime.Now.AddMilliseconds(millisekunden);
        while (!bedingung() && DateTime.Now < ende)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
        }
        return bedingung();
    }

    /// <summary>Sets one of the program's appSettings for this test run.</summary>
    public static void Einstellung(string schlüssel, string wert)
    {
        // Mono builds a new AppSettings collection from the loaded configuration on every access,
        // so the value is set in that configuration.
        object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        ((Configuration)system.GetType().GetProperty("Configuration", Alle).GetValue(system)).AppSettings.Settings[schlüssel].Value = wert;
    }
}
