using System.Threading;
using DmsProtocol_V1;
using SmartQ;
using Xunit;

namespace Core.Tests
{
    public class SmartQTests
    {
        [Fact]
        public void QueuesByPriorityWithPerLevelDelay()
        {
            var queue = new QueueDictionary<string, string, EPriority>();
            queue.SetPriorityDelay(EPriority.High, 300);
            queue.Enqueue("low", "low-1", EPriority.Low);
            queue.Enqueue("high-a", "high-1", EPriority.High);
            queue.Enqueue("high-b", "high-2", EPriority.High);
            queue.Enqueue("high-a", "high-1-newer", EPriority.High);

            Assert.Equal(3, queue.Count);
            Assert.True(queue.TryDequeue(out string first));
            Assert.Equal("high-1-newer", first);

            // The High level waits out its delay, and the lower level does not overtake it.
            Assert.False(queue.TryDequeue(out _));
            Thread.Sleep(400);
            Assert.True(queue.TryDequeue(out string second));
            Assert.Equal("high-2", second);
            Assert.True(queue.TryDequeue(out string third));
            Assert.Equal("low-1", third);
            Assert.False(queue.IsAvailable);

            var smart = new SmartQueue();
            var background = new CHeartBeat();
            var urgent = new CCommitChangesCmd();
            smart.AddItem(background, EPriority.Lowest);
            smart.AddItem(urgent, EPriority.Highest);
            Assert.Equal(2, smart.Count);
            Assert.Same(urgent, smart.GetNextCommand());
            Assert.Same(background, smart.GetNextCommand());
            Assert.Null(smart.GetNextCommand());

            // A newer command for the same target takes the waiting one's place.
            smart.AddItem(new CHeartBeat(), EPriority.Low);
            var newer = new CHeartBeat();
            smart.AddItem(newer, EPriority.Low);
            Assert.Equal(1, smart.Count);
            Assert.Same(newer, smart.GetNextCommand());
        }
    }
}
