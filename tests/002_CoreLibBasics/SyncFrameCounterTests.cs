/*
 * Checks the SyncFrameCounter node with minimum 0 and maximum 3, in both its looping and clamping
 * modes. Each run resets the counter, steps it forward on several frames, then steps back once,
 * recording the value after every update.
 */
using System.Collections.Generic;
using VL.Core;
using Xunit;
using _VL_Sync_.IO.FramePlayer;

namespace Tests.CoreLibBasics
{
    public class SyncFrameCounterTests
    {
        static List<int> Run(bool loop, int frames)
        {
            var node = SyncFrameCounter_Q7TacNUH8xRNvwHKMkot6p.Create(NodeContext.Default);
            var values = new List<int>();
            // The last three flags select increase, reset and decrease. This call resets to the
            // minimum, 0.
            node = node.Update(loop, 1, 0, 0, 3, false, true, false, out var value);
            values.Add(value);
            for (int i = 0; i < frames; i++)
            {
                node = node.Update(loop, 1, 0, 0, 3, true, false, false, out value);
                values.Add(value);
            }
            // Steps back once after the forward frames.
            node = node.Update(loop, 1, 0, 0, 3, false, false, true, out value);
            values.Add(value);
            return values;
        }

        [Fact]
        public void SyncFrameCounter_Loops_OrClamps_BetweenMinimumAndMaximum()
        {
            // Looping wraps from 3 to 0, so five steps give 1,2,3,0,1, and the step back gives 0.
            // Clamping holds at 3, and the step back gives 2.
            Assert.Equal(new[] { 0, 1, 2, 3, 0, 1, 0 }, Run(true, 5));
            Assert.Equal(new[] { 0, 1, 2, 3, 3, 3, 2 }, Run(false, 5));
        }
    }
}
