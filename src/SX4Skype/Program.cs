using System;
using System.Windows.Forms;

using Microsoft.Win32;
using System.Threading;

namespace SX4Skype
{
    static class Program
    {
        /// <summary>
        /// Named system-wide mutex that keeps a second copy from running. A second copy only gives
        /// up after waiting five seconds, so a closing instance has time to release it.
        /// </summary>
        private static Mutex mutex = new Mutex(false, "SX4Skype OneAtATimeMutex");

        /// <summary>
        /// Anpassungen der Registry (kann über Kommandozeile eingegeben werden (falls Argument[0]="EditRegistry")
        /// Aufruf: SX4Skype EditRegistry [&lt;RegistryPart> &lt;PathToKey> &lt;NameOfValue> &lt;DataType> &lt;WertOfValue> …]
        /// Rückgabe als ErrorLevel: 0=Erfolg, 1=Fehler
        /// </summary>
        static int EditRegistry(string[] args)
        {
          try 
          {
            // Arguments after the first come in groups of five: part, key path, value name, type,
            // data. A trailing group with fewer than five entries is ignored.
            for (int i = 1; i+4 < args.Length; i+=5)
            {
              RegistryKey rk = null;
              RegistryValueKind rvk = RegistryValueKind.String;
              object value=null;
              if (args[i] == "CurrentUser")
              {
                rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(args[i + 1], true);
                if (rk == null) rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(args[i + 1]);
              }
              // The key is closed after its value is written, and also when this group fails.
              using (rk)
              {
                // Only "DWord" is converted, via Int32.Parse; every other type name is written as a
                // string value.
                if (args[i + 3] == RegistryValueKind.DWord.ToString())
                {
                  rvk = RegistryValueKind.DWord;
                  value = Int32.Parse(args[i + 4]);
                }
                else value = args[i + 4];
                // If the part is anything but "CurrentUser", rk stays null and this throws, which
                // turns into exit code 1.
                rk.SetValue(args[i + 2], value, rvk);
              }
            }
          }
          catch
          {
            return 1;
          }
          return 0;
        }

        /// <summary>
        /// The main entry for the application
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // The registry mode returns before the mutex is taken, so it also works while the main
            // window is open.
            if ((args.Length>0) &&(args[0]=="EditRegistry"))
              return (EditRegistry(args));

            if (!mutex.WaitOne(TimeSpan.FromSeconds(5), false))
            {
                return 0;
            }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new SX4SkypeForm());
            mutex.ReleaseMutex();
            return 0;
        }
    }
}
