namespace DALVIREL
{
    public partial class InterSetup : System.Windows.Forms.Form
    {
    }
}
