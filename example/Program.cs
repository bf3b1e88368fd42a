namespace TagIt.Example
{
    using System;
    using System.Collections.Generic;
    using TagIt.Configuration;

    /// <summary>
    /// Prints the custom keys read from the Configuration.xml beside the program.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Loads the custom keys and prints each one as name = expression.
        /// </summary>
        public static void Main()
        {
            foreach (KeyValuePair<string, string> customKey in Configuration.LoadRegexFromXml())
            {
                Console.WriteLine(customKey.Key + " = " + customKey.Value);
            }
        }
    }
}
