namespace Media_Renamer
{
    /// <summary>
    /// Window that explains the placeholders of the filename and destination formats
    /// </summary>
    public partial class HelpDialog : LocalizedForm
    {
        public HelpDialog()
        {
            InitializeComponent();
            setUpCulture();
        }

        public override void setUpCulture()
        {
            lblHelp.Text = getString("help.formatHelp");
        }
    }
}
