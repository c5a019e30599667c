using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using HoopsControlLibrary;
using Xunit;

namespace HoopsControlLibrary.Tests
{
    public class KeyAndFormatTests
    {
        // Selections are kept as SortedSet<HCS_KEY> and handed to the toolkit as long key paths.
        [Fact]
        public void KeysSortByValueAndBecomeAKeyPathInOrder()
        {
            var keys = new SortedSet<HCS_KEY> { 30L, new IntPtr(-5), 7L, 30L };
            Assert.Equal(new long[] { -5, 7, 30 }, keys.Select(k => (long)k));
            Assert.Equal(new long[] { 30, -5, 7 }, HCS_KEY.GetKeyPath(30L, new IntPtr(-5), 7L));
            Assert.Equal("-5", keys.First().ToString());
        }

        [Fact]
        public void ComparingWithSomethingOtherThanAKeyThrows()
        {
            IComparable key = new HCS_KEY(1);
            Assert.Throws<InvalidCastException>(() => key.CompareTo(1L));
        }

        // Colour strings sent to the toolkit must keep '.' as decimal separator whatever the thread culture is.
        [Fact]
        public void FormatStringUsesEnUsWhateverTheThreadCulture()
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal("faces = R=0.5 G=1,234.5 B=-2", HCustomBaseModel.FormatString("faces = R={0} G={1:N1} B={2}", 0.5f, 1234.5, -2));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        // Releasing the button after a roll drag ends the drag and reports the camera change (HOP_OK).
        [Fact]
        public void RollOperatorsEndTheDragOnRelease()
        {
            var view = new HBaseView(IntPtr.Zero, false);
            foreach (HBaseOperator roll in new HBaseOperator[] { new HOpCameraRoll(view), new TestCameraOrbitOp(view) })
            {
                roll.SetOperatorStarted(true);
                Assert.Equal(HOpCameraRoll.HOP_OK, roll.OnLButtonUp(new HEventInfo(view)));
                Assert.False(roll.OperatorStarted());
            }
        }
    }
}
