using System;
using System.Windows.Forms;
using Media_Renamer.Languages;
using System.Globalization;

namespace Media_Renamer
{
    /// <summary>
    /// Main class, which manages the centralizes the program
    /// </summary>
    static class Program
    {
        /// <summary>
        /// This culture is the culture used to execute the program.
        /// It is taken from the settings, or the current culture if none is set
        /// </summary>
        public static CultureInfo culture;

        /// <summary>
        /// Main entry function
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                //Check the value of the settings instance
                if (Properties.Settings.Default.culture != String.Empty)
                {
                    // A specific culture is built from the stored name, so a neutral name still
                    // gets regional formats.
                    culture = CultureInfo.CreateSpecificCulture(Properties.Settings.Default.culture);
                }
                else
                {
                    // With no stored culture, the culture of the running thread is used.
                    culture = CultureInfo.CurrentCulture;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
