namespace TagIt.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using TagIt.Configuration;
    using Xunit;

    /// <summary>
    /// Tests the loading of the custom keys and the extraction of their expressions.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// Writes the Configuration.xml that the loader reads and loads it.
        /// </summary>
        private static Dictionary<string, string> Load(string keys)
        {
            File.WriteAllText(Configuration.ConfigurationFile, "<root>" + keys + "</root>");
            return Configuration.LoadRegexFromXml();
        }

        /// <summary>
        /// Each key comes back with its @ and quotes removed, and the file can be written again after a load.
        /// </summary>
        [Fact]
        public void LoadRegexFromXmlReturnsEachKeyCleaned()
        {
            Dictionary<string, string> customKeys = Load("<key name=\"Year\">@\"\\d{4}\"</key><key name=\"Empty\">@\"\"</key>");

            Assert.Equal(2, customKeys.Count);
            Assert.Equal(@"\d{4}", customKeys["Year"]);
            Assert.Equal(string.Empty, customKeys["Empty"]);
            Assert.Empty(Load(string.Empty));
        }

        /// <summary>
        /// A duplicate name keeps only the keys before it, and no file gives no keys.
        /// </summary>
        [Fact]
        public void LoadRegexFromXmlStopsAtAMissingFileOrADuplicateName()
        {
            Dictionary<string, string> customKeys = Load("<key name=\"A\">a</key><key name=\"A\">b</key><key name=\"C\">c</key>");

            Assert.Equal(new Dictionary<string, string> { { "A", "a" } }, customKeys);

            File.Delete(Configuration.ConfigurationFile);
            Assert.Empty(Configuration.LoadRegexFromXml());
        }

        /// <summary>
        /// Only an empty expression is emptied.
        /// </summary>
        [Fact]
        public void ExtractExpressionEmptiesOnlyAnEmptyExpression()
        {
            Assert.Equal(string.Empty, Configuration.ExtractExpression("@\"\""));
            Assert.Equal("@\"\\d+\"", Configuration.ExtractExpression("@\"\\d+\""));
        }
    }
}
