using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace FingerRecognizeUpDown
{
    public partial class Application : System.Windows.Application
    {
        internal AssemblyInfo Info
        {
            [DebuggerHidden()]
            get
            {
                return new AssemblyInfo(System.Reflection.Assembly.GetExecutingAssembly());
            }
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }


        [GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [DebuggerNonUserCodeAttribute()]
        [STAThreadAttribute()]
        public static void Main()
        {
            var app = new Application();
            app.InitializeComponent();
            app.Run();
        }
    }
}
