// Stands in for the Leap Motion SDK and its device, which are not to be had here:
// only the members FingerRecognizeUpDown calls, and a Device that tests play.
using System.Collections.Generic;
using System.Linq;

namespace Leap
{
    // The one device every Controller reads; always plugged in. Post a frame to play it.
    public static class Device
    {
        private static readonly List<Controller> controllers = new List<Controller>();

        internal static readonly InteractionBox Box = new InteractionBox(new Vector(0, 200, 0), new Vector(200, 200, 200));

        internal static Frame Current = new Frame(new Hand[0]);

        internal static void Connect(Controller ctlr)
        {
            if (!controllers.Contains(ctlr))
                controllers.Add(ctlr);
        }

        public static void Post(Frame frame)
        {
            Current = frame;
            foreach (var ctlr in controllers.ToArray())
                ctlr.OnDeviceFrame();
        }
    }

    public class Listener
    {
        public virtual void OnConnect(Controller ctlr) { }

        public virtual void OnFrame(Controller ctlr) { }
    }

    public class Controller
    {
        private readonly List<Listener> listeners = new List<Listener>();
        private readonly List<Gesture.GestureType> enabledGestures = new List<Gesture.GestureType>();

        public Controller()
        {
            Config = new Config();
        }

        public Config Config { get; private set; }

        public void AddListener(Listener listener)
        {
            listeners.Add(listener);
            Device.Connect(this);
            listener.OnConnect(this);
        }

        public void EnableGesture(Gesture.GestureType type)
        {
            enabledGestures.Add(type);
        }

        // The device's latest frame, with only the gestures enabled on this controller.
        public Frame Frame()
        {
            var frame = Device.Current;
            return new Frame(frame.Hands.ToArray(), frame.Gestures().Where(g => enabledGestures.Contains(g.Type)).ToArray());
        }

        internal void OnDeviceFrame()
        {
            foreach (var listener in listeners.ToArray())
                listener.OnFrame(this);
        }
    }

    // Tests post gestures ready-made, so the stand-in device has no recogniser for these settings to tune.
    public class Config
    {
        public void SetFloat(string key, float value) { }

        public void Save() { }
    }

    public class Frame
    {
        private readonly List<Gesture> gestures;

        public Frame(Hand[] hands, params Gesture[] gestures)
        {
            Hands = new HandList();
            Hands.AddRange(hands);
            Pointables = hands.SelectMany(h => h.Fingers).ToList();
            InteractionBox = Device.Box;
            this.gestures = gestures.ToList();
        }

        public HandList Hands { get; private set; }

        public List<Pointable> Pointables { get; private set; }

        public InteractionBox InteractionBox { get; private set; }

        public List<Gesture> Gestures()
        {
            return gestures;
        }
    }

    public class HandList : List<Hand>
    {
        public bool Empty { get { return Count == 0; } }
    }

    public class FingerList : List<Pointable>
    {
        public bool Empty { get { return Count == 0; } }
    }

    public class Hand
    {
        // A hand with one finger for each tip position.
        public Hand(params Vector[] tips)
        {
            Fingers = new FingerList();
            Fingers.AddRange(tips.Select(tip => new Pointable(tip)));
        }

        public FingerList Fingers { get; private set; }
    }

    public class Pointable
    {
        public Pointable(Vector tip)
        {
            StabilizedTipPosition = tip;
        }

        public Vector StabilizedTipPosition { get; private set; }
    }

    public class Gesture
    {
        public enum GestureType { TYPE_SWIPE }

        public enum GestureState { STATE_START, STATE_UPDATE, STATE_STOP }

        protected Gesture(GestureType type, GestureState state)
        {
            Type = type;
            State = state;
        }

        public GestureType Type { get; private set; }

        // A gesture lasts several frames: it starts, updates, then stops.
        public GestureState State { get; private set; }
    }

    public class SwipeGesture : Gesture
    {
        public SwipeGesture(Vector direction, GestureState state) : base(GestureType.TYPE_SWIPE, state)
        {
            Direction = direction;
        }

        public SwipeGesture(Gesture gesture) : this(((SwipeGesture)gesture).Direction, gesture.State) { }

        public Vector Direction { get; private set; }
    }

    public struct Vector
    {
        public float x, y, z;

        public Vector(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class InteractionBox
    {
        private readonly Vector center, size;

        public InteractionBox(Vector center, Vector size)
        {
            this.center = center;
            this.size = size;
        }

        // Maps a point into 0..1 on each axis, the box's centre to 0.5, clamped at its sides.
        public Vector NormalizePoint(Vector point)
        {
            return new Vector(Normalize(point.x, center.x, size.x), Normalize(point.y, center.y, size.y), Normalize(point.z, center.z, size.z));
        }

        private static float Normalize(float value, float center, float size)
        {
            return System.Math.Min(1, System.Math.Max(0, (value - center) / size + 0.5f));
        }
    }
}
