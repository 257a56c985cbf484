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
        model.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
    }

    private static Hand HandOf(int fingers)
    {
        return new Hand(Enumerable.Range(0, fingers).Select(i => new Vector(i * 20, 200, 0)).ToArray());
    }

    private static SwipeGesture Swipe(float y)
    {
        return new SwipeGesture(new Vector(0, y, 0));
    }

    [Theory]
    [InlineData(1, 10)]
    [InlineData(-1, -10)]
    public void FiveFingerSwipeResizesTheCircle(float directionY, double change)
    {
        Device.Post(new Frame(new[] { HandOf(5) }, Swipe(directionY)));

        Assert.Equal(change, model.EllipseWidth);
        Assert.Equal(change, model.EllipseHeight);
        Assert.Equal(new[] { "EllipseHeight", "EllipseWidth" }, changed);
    }

    [Fact]
    public void OtherFramesLeaveTheCircleAlone()
    {
        Device.Post(new Frame(new[] { HandOf(4) }, Swipe(1)));
        Device.Post(new Frame(new Hand[0], Swipe(1)));
        Device.Post(new Frame(new[] { HandOf(5) }));

        Assert.Equal(0, model.EllipseWidth);
        Assert.Empty(changed);
    }
}
