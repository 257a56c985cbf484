namespace FingerRecognizeUpDown
{
    public partial class Application : System.Windows.Application
    {
    }
}
