using System.ComponentModel;
using Leap;

namespace FingerRecognizeUpDown
{
    public enum SwipeDirection
    {
        Up, Down
    }

    public class UpDownModel : INotifyPropertyChanged
    {
        #region private vars
        private Leap.Controller ctlr;
        private LeapListener listener;

        double myHeight;
        double myWidth;

        #endregion private vars

        public UpDownModel()
        {
            ctlr = new Controller();
            listener = new LeapListener();

            ctlr.AddListener(listener);

            listener.LeapSwipe += new LeapListener.SwipeEvent(SwipeAction);
        }

        #region properties

        public double EllipseHeight
        {
            get
            {
                return myHeight;
            }
            set
            {
                myHeight = value;

                OnPropertyChanged("EllipseHeight");
            }
        }

        public double EllipseWidth
        {
            get
            {
                return myWidth;
            }
            set
            {
                myWidth = value;

                OnPropertyChanged("EllipseWidth");
            }
        }

        #endregion properties

        #region private methods

        private void SwipeAction(SwipeDirection sd)
        {
            switch (sd)
            {
                case SwipeDirection.Up:
                    EllipseHeight = EllipseHeight + 10;
                    EllipseWidth = EllipseWidth + 10;
                    break;
                case SwipeDirection.Down:
                    EllipseHeight = System.Math.Max(0, EllipseHeight - 10);
                    EllipseWidth = System.Math.Max(0, EllipseWidth - 10);
                    break;
            }
        }

        #endregion private methods 

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName) 
        {

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanged Members
    }
}
