using System;
using System.Windows;
using System.Windows.Controls;

namespace FingerRecognizeUpDown
{
    public class LeapListener : Leap.Listener
    {
        public delegate void SwipeEvent(SwipeDirection sd);

        public event SwipeEvent LeapSwipe;

        private int fingersCount;

        public override void OnConnect(Leap.Controller ctlr)
        {
            ctlr.Config.SetFloat("Gesture.Swipe.MinLength", 10.0f);
            ctlr.Config.SetFloat("Gesture.Swipe.MinVelocity", 100f);
            ctlr.Config.Save();
            ctlr.EnableGesture(Leap.Gesture.GestureType.TYPE_SWIPE);
        }

        public override void OnFrame(Leap.Controller ctlr)
        {
            var frame = ctlr.Frame();
            Leap.FingerList fingers;

            if ((frame.Hands.Empty == false))
            {
                var hand = frame.Hands[0];
                fingers = hand.Fingers;

                if ((fingers.Empty == false))
                {
                    foreach (Leap.Gesture g in frame.Gestures())
                    {
                        if (g.Type == Leap.Gesture.GestureType.TYPE_SWIPE && g.State == Leap.Gesture.GestureState.STATE_STOP)
                        {
                            var swipe = new Leap.SwipeGesture(g);

                            if (swipe.Direction.y > 0)
                                SwipeAction(fingers, SwipeDirection.Up);
                            else
                            {
                                SwipeAction(fingers, SwipeDirection.Down);
                            }

                            break;
                        }
                    }
                }
            }
        }

        private void SwipeAction(Leap.FingerList fingers, SwipeDirection sd)
        {
            fingersCount = fingers.Count;

            if (fingersCount == 5)
            {
                switch (sd)
                {

                    case SwipeDirection.Up:
                        {
                            if (LeapSwipe is object)
                                LeapSwipe(SwipeDirection.Up);
                            break;
                        }

                    case SwipeDirection.Down:
                        {
                            if (LeapSwipe is object)
                                LeapSwipe(SwipeDirection.Down);
                            break;
                        }

                }

            }
        }
    }
}
