namespace TagIt
{
    /// <summary>
    /// Specifies the constants.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Success Property.
        /// </summary>
        public static string Success = "Success";
        
        /// <summary>
        /// Failure Property
        /// </summary>
        public static string Failure = "Failure";

        /// <summary>
        /// Default Key Property.
        /// </summary>
        public static string CustomKey = "CustomKey";

        /// <summary>
        /// Represents the collection of the Special Characters.
        /// </summary>
        public static string SpecialCharacters = "~!@#$%^&*()_+-={}[]:<>./\\|?";
    }
}
