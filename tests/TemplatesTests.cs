/*
 * Checks the resource wrapper through reflection and direct calls: every string property must have
 * text, and a culture without its own resources must yield the neutral text.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using FenbeFen.Utility.Language;
using Xunit;

namespace FenbeFen.Tests {
    public class TemplatesTests {
        [Fact]
        public void EveryPropertyReturnsItsText() {
            // The resource properties are non-public statics; the string type check drops Culture
            // and ResourceManager.
            var properties = typeof(Templates).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string)).ToList();

            Assert.Equal(210, properties.Count);
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("OK", Templates.EditorOkButton);
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutralText() {
            Templates.Culture = new CultureInfo("fr-FR");
            try {
                Assert.Equal("Play", Templates.LauncherPlay);
                Assert.Equal("Play", Templates.ResourceManager.GetString("LauncherPlay", Templates.Culture));
            } finally {
                // Culture is shared static state, so resetting it keeps other tests from depending
                // on this one.
                Templates.Culture = null;
            }
        }
    }
}
