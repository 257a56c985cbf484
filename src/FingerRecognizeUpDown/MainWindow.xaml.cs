using System;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Input;

namespace FingerRecognizeUpDown
{
    public partial class MainWindow : System.Windows.Window
    {
        public MainWindow()
        {
            Loaded += MainWindow_Loaded;
            InitializeComponent();
        }

        private Leap.Controller leap = new Leap.Controller();

        private double windowWidth = 1366,
                       windowHeight = 768;

        private DrawingAttributes touchIndicator = new DrawingAttributes();

        void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // CompositionTarget.Rendering event handles updating our cursor position 
            CompositionTarget.Rendering += Update;

            // creating Ink attributes
            touchIndicator.Width = 30;
            touchIndicator.Height = 30;
            touchIndicator.StylusTip = StylusTip.Ellipse;

        }

        private void Update(object sender, EventArgs e)
        {
            // clearing canvas
            paintCanvas.Strokes.Clear();

            windowWidth = this.Width;
            windowHeight = this.Height;

            Leap.InteractionBox iBox = leap.Frame().InteractionBox;

            StylusPointCollection pointCollection;

            foreach (Leap.Pointable pointable in leap.Frame().Pointables)
            {
                Leap.Vector normalizedPoint = iBox.NormalizePoint(pointable.StabilizedTipPosition);

                // scaling point according to the window size
                double appX = normalizedPoint.x * windowWidth;
                double appY = windowHeight - (normalizedPoint.y * windowHeight);

                // creating new stylus point 
                var fingerPoint = new StylusPoint(appX, appY);
                pointCollection = new StylusPointCollection(new[] { fingerPoint });

                // adding stylus point and attributes to the stroke
                var inkStroke = new Stroke(pointCollection, touchIndicator);

                // adding stroke to the strroke collection and display
                paintCanvas.Strokes.Add(inkStroke);
            }
        }
    }
}
