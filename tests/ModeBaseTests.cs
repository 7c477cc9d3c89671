/*
 * Tests two string extensions: null, empty or whitespace-only text becomes two or three dashes,
 * and other text comes back unchanged.
 */
using Xunit;

namespace LangStrResource.Tests
{
    public class ModeBaseTests
    {
        [Fact]
        public void BlankTextShowsAsDashesAndOtherTextStays()
        {
            foreach (var blank in new[] { null, "", "  \t" })
            {
                Assert.Equal("--", blank.To2HorLineEx());
                Assert.Equal("---", blank.To3HorLineEx());
            }

            // Surrounding spaces are kept, so non-blank text is not trimmed.
            Assert.Equal(" Save ", " Save ".To2HorLineEx());
            Assert.Equal(" Save ", " Save ".To3HorLineEx());
        }
    }
}
