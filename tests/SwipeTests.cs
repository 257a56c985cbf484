using System.Collections.Generic;
using System.Linq;
using FingerRecognizeUpDown;
using Leap;
using Xunit;

// The tests share the one stand-in device, so they stay in this one class and run one at a time.
public class SwipeTests
{
    private readonly UpDownModel model = new UpDownModel();
    private readonly List<string> changed = new List<string>();

    public SwipeTests()
    {
        model.EllipseWidth = model.EllipseHeight = 30;
        model.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
    }

    private static Hand HandOf(int fingers)
    {
        return new Hand(Enumerable.Range(0, fingers).Select(i => new Vector(i * 20, 200, 0)).ToArray());
    }

    private static SwipeGesture Swipe(float y, Gesture.GestureState state = Gesture.GestureState.STATE_STOP)
    {
        return new SwipeGesture(new Vector(0, y, 0), state);
    }

    [Theory]
    [InlineData(1, 40)]
    [InlineData(-1, 20)]
    public void FiveFingerSwipeResizesTheCircleOnce(float directionY, double size)
    {
        // One swipe over several frames.
        foreach (var state in new[] { Gesture.GestureState.STATE_START, Gesture.GestureState.STATE_UPDATE, Gesture.GestureState.STATE_STOP })
            Device.Post(new Frame(new[] { HandOf(5) }, Swipe(directionY, state)));

        Assert.Equal(size, model.EllipseWidth);
        Assert.Equal(size, model.EllipseHeight);
        Assert.Equal(new[] { "EllipseHeight", "EllipseWidth" }, changed);
    }

    [Fact]
    public void OtherFramesLeaveTheCircleAlone()
    {
        Device.Post(new Frame(new[] { HandOf(4) }, Swipe(1)));
        Device.Post(new Frame(new Hand[0], Swipe(1)));
        Device.Post(new Frame(new[] { HandOf(5) }));

        Assert.Equal(30, model.EllipseWidth);
        Assert.Empty(changed);
    }
}
