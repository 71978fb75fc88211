namespace ZALTADOR.General.Registry
{
    /// <summary>
    /// Validates the install of the edition named by Context.
    /// </summary>
    public class Validator
    {
        private static string context = "";

        public static string Context
        {
            set
            {
                context = value;
            }

            get
            {
                return context;
            }
        }

        /// <summary>
        /// True when Context is a known edition code and that edition's install folder,
        /// ZALTADORRegistry.AppPath, exists. Nothing is shown either way.
        /// </summary>
        public static bool Validate()
        {
            if (context.Equals(RegistryConstants.CodeRocketDesigner) || context.Equals(RegistryConstants.DataRocketDesigner) || context.Equals(RegistryConstants.CodeRocketForVisualStudio) || context.Equals(RegistryConstants.CodeRocketForEclipse))
            {
                return System.IO.Directory.Exists(ZALTADORRegistry.AppPath);
            }

            return false;
        }
    }
}
