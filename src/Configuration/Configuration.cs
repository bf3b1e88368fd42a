namespace TagIt.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
	/// Represents the user config selection.
	/// </summary>
	public static class Configuration
	{
        /// <summary>
        /// Returns the Congiguration file path.
        /// </summary>
        public static string ConfigurationFile
        {
            get
            {
                return Path.Combine(Application.StartupPath, "Configuration.xml");
            }
        }

        /// <summary>
        /// Read the Configuration.xml file and Load the Regular Expression from it.
        //  Store the name and value as a key value pair, so that they can be accessed on each file save event.
        /// </summary>
        /// <returns>Retruns the dictionary of Key Regular Expression Pair</returns>
        public static Dictionary<string, string> LoadRegexFromXml()
        {
            Dictionary<string, string> customKeys = new Dictionary<string, string>();

            try
            {
                XmlDocument xmlConfiguration = new XmlDocument();
                // External DTDs and entities named in the file are not fetched.
                xmlConfiguration.XmlResolver = null;

                using (FileStream fileStream = new FileStream(ConfigurationFile, FileMode.Open, FileAccess.Read))
                {
                    xmlConfiguration.Load(fileStream);
                }

                // Only key elements directly under a top-level root element are read.
                XmlNodeList nodes = xmlConfiguration.SelectNodes("root/key");

                foreach (XmlNode node in nodes)
                {
                    // Trim strips every leading and trailing @, and Replace drops all quotes, even
                    // inside the pattern. A duplicate or missing name attribute throws and ends
                    // loading; keys added before it are still returned.
                    customKeys.Add(node.Attributes["name"].Value, ExtractExpression(node.InnerText.Trim('@').Replace("\"", string.Empty)));
                }
            }
            catch (Exception)
            {

            }

            return customKeys;
        }

        /// <summary>
        /// Removes a leading verbatim marker and surrounding quotes from an empty Regular Expression value.
        /// </summary>
        /// <param name="value">Specifies the String that needs to extracted.</param>
        /// <returns>Returns the Extracted expression.</returns>
        public static string ExtractExpression(string value)
        {
            // Anchored at both ends, so only a value holding nothing but an optional @ and two
            // optional quotes is emptied.
            string rxExtractor = @"^@?\""?""?$";
            return Regex.Replace(value, rxExtractor, string.Empty);
        }
	}
}
