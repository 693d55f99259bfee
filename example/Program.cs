// The host's part: reads the host's settings (a settings file of QUARATO_* lines, the environment
// winning over it), then shows the plug-in's PMain as a dialog and reports what it confirmed.
using System;
using System.IO;
using System.Windows.Forms;
using PluginInterface;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length > 0)
            foreach (string line in File.ReadAllLines(args[0]))
            {
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq < 0) continue;
                string name = line.Substring(0, eq).Trim();
                if (Environment.GetEnvironmentVariable(name) == null) Environment.SetEnvironmentVariable(name, line.Substring(eq + 1).Trim());
            }
        FormPlugin.DefaultSettings.Load();
        Application.EnableVisualStyles();
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
        Application.ThreadException += (s, e) =>
        {
            Console.Error.WriteLine(e.Exception);
            MessageBox.Show(e.Exception.Message, e.Exception.GetType().Name);
        };
        using (var form = new QuaraTo.PMain())
        {
            DialogResult result = form.ShowDialog();
            Console.WriteLine("PMain: " + result);
            if (result == DialogResult.OK) Console.WriteLine(Newtonsoft.Json.JsonConvert.SerializeObject(EMD_Staffs.Actions.emd_receipt));
            return result == DialogResult.OK ? 0 : 1;
        }
    }
}
