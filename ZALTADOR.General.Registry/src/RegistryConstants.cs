namespace ZALTADOR.General.Registry
{
    /// <summary>
    /// Short edition codes that are compared against ZALTADORRegistry.Context.
    /// </summary>
    public class RegistryConstants
    {
        public const string CodeRocketDesigner = "CRD";
        public const string DataRocketDesigner = "DRD";
        /// <summary>
        /// ApplicationName and ProcessName compare against these same literals inline, so a changed
        /// value here must also change there.
        /// </summary>
        public const string CodeRocketForVisualStudio = "CRFVS";
        public const string CodeRocketForEclipse = "CRFE";
    }
}
