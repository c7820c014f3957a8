/*
 * Starts the application: it reads serial and activation values from the command line into the
 * form's fields, then shows the form only when exactly two values were accepted or no arguments
 * were given at all.
 */
using System;
using System.Windows.Forms;

namespace DrateLio
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            int i;
            String s;
            string[] parts;
            // The form is created before parsing so each accepted value can be stored straight
            // into its fields.
            FrmActivationMail f = new FrmActivationMail();
            int iCountCmdpara = 0;

            s = "";
            if (args.Length > 0)
            {
                for (i = 0; i < args.Length; i++)
                {
                    s = args[i];
                    // The marker may appear anywhere in the argument, and the value is kept only
                    // if the split gives exactly two parts and the second is 19 characters long.
                    if (args[i].IndexOf("SN:") >= 0)
                    {
                        parts = s.Split(':');
                        if (parts.Length == 2)
                        {
                            s = parts[1];
                            if (s.Length == 19)
                            {
                                f.sSN = s;
                                iCountCmdpara++;
                            }
                        }
                    }
                    if (args[i].IndexOf("AN:") >= 0)
                    {
                        parts = s.Split(':');
                        if (parts.Length == 2)
                        {
                            s = parts[1];
                            if (s.Length == 19)
                            {
                                f.sAN = s;
                                iCountCmdpara++;
                            }
                        }
                    }
                }

                s = "";
                // bParam is set only when both values were accepted.
                if (iCountCmdpara == 2) { f.bParam = true; }
            }

            // With arguments that yield fewer or more than two accepted values, Main returns
            // without showing any window.
            if (iCountCmdpara == 2 || args.Length == 0)
            {
                Application.EnableVisualStyles();
                Application.Run(f);
            }
        }
    }
}
