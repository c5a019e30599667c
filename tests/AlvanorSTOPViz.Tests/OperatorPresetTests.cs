/*
 * Tests how CameraManipulateOperator routes mouse events to the operators it is given, according
 * to its list of (OperatorType, MouseButton) presets. Each test injects a RecordingOperator as the
 * zoom or pan operator and calls the outer handlers directly. It then checks two things: which of
 * the recorder's handlers ran, and whether the outer call returned the recorder's 7 or the 0 that
 * comes back when the event is not bound to it. The first test also reassigns Operators at run
 * time to show that bindings follow the current list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alvanor.STOPViz.Manipulation;
using Alvanor.STOPViz.Manipulation.Camera;
using Xunit;

namespace AlvanorSTOPViz.Tests
{
    // 008's preset binding in CameraManipulateOperator; the handlers are called directly with a plain event (no WPF).
    public class OperatorPresetTests
    {
        // An injected operator that records which of its handlers ran.
        private class RecordingOperator : HBaseOperator
        {
            /// <summary>
            /// Handler names in call order; the tests compare whole sequences, so both the order
            /// and the count of forwarded calls matter.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            public RecordingOperator(HBaseView view) : base(view) { }
            /// <summary>
            /// Returns 7 so a forwarded call can be told apart from an unbound one, which the tests
            /// expect to return 0.
            /// </summary>
            private int Record(string name) { Calls.Add(name); return 7; }
            public override int OnLButtonDown(HEventInfo hevent) => Record("down");
            public override int OnLButtonDownAndMove(HEventInfo hevent) => Record("move");
            public override int OnLButtonUp(HEventInfo hevent) => Record("up");
            public override int OnMouseWheel(HEventInfo hevent) => Record("wheel");
        }

        /// <summary>
        /// One view shared by every test, built on a zero window handle so no real window is
        /// needed.
        /// </summary>
        private readonly HBaseView view = new HBaseView(IntPtr.Zero, false);

        [Fact]
        public void WheelPreset_ReachesTheBoundOperatorUntilPresetsChange()
        {
            var zoom = new RecordingOperator(view);
            // Only Zoom on the wheel is bound ("Whell" is the enum member's own spelling), so a
            // left button press is not forwarded and returns 0.
            var op = new CameraManipulateOperator(view, new[] { new Operator(OperatorType.Zoom, MouseButton.Whell) }, zoomOperator: zoom);
            var hevent = new HEventInfo(view);

            Assert.Equal(7, op.OnMouseWheel(hevent));
            Assert.Equal(0, op.OnLButtonDown(hevent));
            Assert.Equal(new[] { "wheel" }, zoom.Calls);

            // Operator.Default has no wheel binding (see the last test), so after this
            // reassignment the wheel returns 0 and zoom records nothing more.
            op.Operators = Operator.Default;
            Assert.Equal(0, op.OnMouseWheel(hevent));
            Assert.Equal(new[] { "wheel" }, zoom.Calls);

            // With a null preset list the handler still returns 0 rather than throwing.
            op.Operators = null;
            Assert.Equal(0, op.OnLButtonDown(hevent));
        }

        [Fact]
        public void PresetOnRightButton_RoutesDownMoveUp()
        {
            var pan = new RecordingOperator(view);
            var op = new CameraManipulateOperator(view, new[] { new Operator(OperatorType.Pan, MouseButton.Right) }, panOperator: pan);
            var hevent = new HEventInfo(view);

            // Left, middle and wheel carry no Pan binding in this preset, so pan must see none of
            // them.
            op.OnLButtonDown(hevent);
            op.OnMButtonDown(hevent);
            op.OnMouseWheel(hevent);
            Assert.Empty(pan.Calls);

            Assert.Equal(7, op.OnRButtonDown(hevent));
            op.OnRButtonDownAndMove(hevent);
            op.OnRButtonUp(hevent);
            Assert.Equal(new[] { "down", "move", "up" }, pan.Calls);
        }

        [Fact]
        public void DefaultPresets_OrbitOnLeftPanOnMiddleNoWheel()
        {
            // Default holds exactly these two presets, in this order.
            Assert.Equal(new[] { (OperatorType.Orbit, MouseButton.Left), (OperatorType.Pan, MouseButton.Middle) },
                Operator.Default.Select(o => (o.OperatorType, o.Button)));

            var pan = new RecordingOperator(view);
            var op = new CameraManipulateOperator(view, Operator.Default, panOperator: pan);
            var hevent = new HEventInfo(view);

            // Left goes to orbiting, and right and wheel are unbound, so none of these reach pan.
            op.OnLButtonDown(hevent);
            op.OnRButtonDown(hevent);
            op.OnMouseWheel(hevent);
            Assert.Empty(pan.Calls);

            op.OnMButtonDown(hevent);
            op.OnMButtonDownAndMove(hevent);
            op.OnMButtonUp(hevent);
            Assert.Equal(new[] { "down", "move", "up" }, pan.Calls);
        }
    }
}
