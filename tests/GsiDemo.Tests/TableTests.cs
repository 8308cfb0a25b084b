using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using AxDIAMONDTOUCHLib;
using DIAMONDTOUCHLib;
using DiamondTouchStandIn;
using Xunit;

// Windows Forms objects are made on the test threads: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TableTests
{
    [Fact]
    public void FiveFingerPressAndLiftRaiseTouchAndTouchAThroughTheWrapper()
    {
        Table table = new Table();
        AxDiamondTouch dt = new AxDiamondTouch(table);
        dt.EventSignalEnable = true;
        var touches = new List<int>();
        var touchAs = new List<int>();
        int segments = 0;
        dt.Touch += (s, e) => touches.Add(e.eventType);
        dt.TouchA += (s, e) =>
        {
            touchAs.Add(e.eventType);
            segments = e.xSegmentCount;
            for (int i = 0; i < e.xSegmentCount; i++)
                Assert.True(dt.getXSegmentStartA(e.receiverId, i) <= dt.getXSegmentStopA(e.receiverId, i));
        };

        table.Press(1, Hand.FiveFingers, new Point(300, 200));
        table.Lift(1);

        Assert.Equal(new[] { 1, 3 }, touches);
        Assert.Equal(new[] { 1, 3 }, touchAs);
        Assert.Equal(5, segments);

        // The provider that the runtime makes for the control's events: removing a handler that
        // was never added leaves it as it was.
        Type providerType = typeof(_DDiamondTouchEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        _DDiamondTouchEvents_Event provider = (_DDiamondTouchEvents_Event)Activator.CreateInstance(providerType, new object[] { null });
        provider.TouchA -= (id, type, x, y, l, r, t, b, xc, yc, ts, xs, ys, xg, yg) => { };
        provider.Touch -= (id, type, x, y, l, r, t, b, xc, yc, ts, xs, ys, xg, yg) => { };
    }
}
