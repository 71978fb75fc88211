namespace ZALTADOR.General.Registry
{
    /// <summary>
    /// Display names for each edition, returned by ZALTADORRegistry.ProductName according to the
    /// current context.
    /// </summary>
    public class ProductConstants
    {
        public const string CodeRocket = "Code Rocket";
        public const string CodeRocketDesigner = "Code Rocket Designer";
        public const string CodeRocketForVisualStudio = "Code Rocket for Visual Studio";
        public const string CodeRocketForEclipse = "Code Rocket for Eclipse";

        /// <summary>
        /// The Data Rocket family has only a designer edition listed here.
        /// </summary>
        public const string DataRocket = "Data Rocket";
        public const string DataRocketDesigner = "Data Rocket Designer";
    }
}
