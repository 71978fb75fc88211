using ZALTADOR.General.Registry;

namespace UpdateChecker
{
    /// <summary>
    /// The edition context this checker is built for.
    /// </summary>
    static class EditionContext
    {
        public const string UPDATE = RegistryConstants.CodeRocketDesigner;
    }
}
