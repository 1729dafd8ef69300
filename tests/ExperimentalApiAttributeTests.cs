/*
 * Checks through reflection that ExperimentalApiAttribute can be read back from a marked
 * interface, and that its AttributeUsage limits it to interfaces.
 */
namespace Atlassian.Utilities.Tests
{
    using System;
    using System.Reflection;
    using Atlassian.Utilities.Attributes;
    using Xunit;

    public class ExperimentalApiAttributeTests
    {
        [ExperimentalApi]
        public interface IMarked
        {
        }

        [Fact]
        public void MarkedInterfaceIsFoundByReflection()
        {
            Assert.NotNull(typeof(IMarked).GetCustomAttribute<ExperimentalApiAttribute>());
        }

        [Fact]
        public void OnlyInterfacesTakeTheAttribute()
        {
            AttributeUsageAttribute usage = typeof(ExperimentalApiAttribute).GetCustomAttribute<AttributeUsageAttribute>();

            // ValidOn must equal Interface exactly, so adding any other target, such as Class,
            // fails this test.
            Assert.Equal(AttributeTargets.Interface, usage.ValidOn);
        }
    }
}
