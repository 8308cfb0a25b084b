/*
 * Drives the gesture engine through the table's Press and Lift. It checks that a fresh press of
 * each hand gives exactly one gesture named after its posture with no movement. It checks that a
 * held touch dragged to the right is last reported as moving East. It also checks that gestures
 * reach a widget only when the touch lies inside the widget's bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using AxDIAMONDTOUCHLib;
using DiamondTouchStandIn;
using GestureEngine;
using Xunit;

public class GestureEngineTests
{
    [Fact]
    public void GesturesCarryPostureNameAndMovementAndReachTheWidgetUnderTheTouch()
    {
        Table table = new Table();
        AxDiamondTouch dt = new AxDiamondTouch(table);
        dt.EventSignalEnable = true;
        dt.ScreenCoordinatesEnable = true;
        GestureEngine.GestureEngine engine = new GestureEngine.GestureEngine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Postures.txt"), dt);
        var gestures = new List<GestureEventArgs>();
        engine.GestureEvent += (gesture, e) => gestures.Add(gesture);
        GestureControl widget = new GestureControl();
        widget.Bounds = new Rectangle(100, 100, 200, 200);
        var routed = new List<Point>();
        widget.GestureEvent += (gesture, e) => routed.Add(new Point(e.x, e.y));
        engine.AddWidget(widget);

        Hand[] hands = { Hand.OneFinger, Hand.FiveFingers, Hand.Chop };
        string[] names = { "One Finger", "Five Finger", "One Chop" };
        for (int h = 0; h < hands.Length; h++)
        {
            gestures.Clear();
            table.Press(0, hands[h], new Point(150, 150));
            // Assert.Single fails unless this press produced exactly one gesture.
            Assert.Equal(names[h], Assert.Single(gestures).Name);
            Assert.Equal(GestureMovement.None, gestures[0].Movement);
            table.Lift(0);
        }

        gestures.Clear();
        table.Press(1, Hand.OneFinger, new Point(150, 150));
        // A held touch's moves give features once an event interval has passed.
        for (int x = 160; gestures.Count < 2 && x < 600; x += 10)
        {
            Thread.Sleep(50);
            table.Press(1, Hand.OneFinger, new Point(x, 152));
        }
        Assert.Equal(GestureMovement.East, gestures[gestures.Count - 1].Movement);
        table.Lift(1);

        routed.Clear();
        // The widget spans x 100 to 300, so x 400 lies outside it and nothing may be routed.
        table.Press(2, Hand.OneFinger, new Point(400, 150));
        table.Lift(2);
        Assert.Empty(routed);
        table.Press(2, Hand.OneFinger, new Point(120, 280));
        table.Lift(2);
        // Both gestures routed for this inside touch must carry the touch point.
        Assert.Equal(new[] { new Point(120, 280), new Point(120, 280) }, routed);
    }
}
