using System.Windows.Forms;
using Media_Renamer.Languages;

namespace Media_Renamer
{
    /// <summary>
    /// Base of the program's windows, whose texts come from Languages/locale in Program.culture
    /// </summary>
    public class LocalizedForm : Form
    {
        /// <summary>
        /// Sets the window's texts through getString; each window overrides it
        /// </summary>
        public virtual void setUpCulture()
        {
        }

        /// <summary>
        /// Returns the string of Languages/locale with this name, in Program.culture
        /// </summary>
        protected string getString(string name)
        {
            return locale.ResourceManager.GetString(name, Program.culture);
        }
    }
}
