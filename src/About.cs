/*
 * Shows a fixed dialog with localized title, description and OK text; OK closes it with
 * DialogResult.OK.
 */
namespace Media_Renamer
{
    /// <summary>
    /// Window that tells what the program is
    /// </summary>
    public partial class About : LocalizedForm
    {
        public About()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the label and button that
            // setUpCulture fills.
            setUpCulture();
        }

        public override void setUpCulture()
        {
            this.Text = getString("aboutWindow.title");
            lblDescription.Text = getString("aboutWindow.description");
            btnOk.Text = getString("aboutWindow.btnOk");
        }
    }
}
