/*
 * Checks that RefHandle reports IsCreated while it holds a non-null target, and that disposing it
 * through a using block leaves its target null.
 */
using Xunit;

namespace Unity.Media.Tests
{
    public class RefHandleTests
    {
        [Fact]
        public void HoldsTarget()
        {
            var target = new object();
            var handle = new RefHandle<object> { Target = target };
            Assert.Same(target, handle.Target);
            Assert.True(handle.IsCreated);
            handle.Target = null;
            Assert.False(handle.IsCreated);
            // A handle built without setting Target has no target, so it counts as not created.
            Assert.False(new RefHandle<object>().IsCreated);
        }

        [Fact]
        public void DisposeReleasesTarget()
        {
            var handle = new RefHandle<object> { Target = new object() };
            using (handle)
            {
            }
            Assert.Null(handle.Target);
            Assert.False(handle.IsCreated);
        }
    }
}
