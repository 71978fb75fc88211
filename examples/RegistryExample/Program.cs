/*
 * Prints the names and paths that ZALTADORRegistry reports for one edition code given on the
 * command line. With no argument it does this for each of the four RegistryConstants codes in
 * turn.
 */
using System;
using ZALTADOR.General.Registry;

namespace RegistryExample
{
    /// <summary>
    /// Prints what ZALTADORRegistry gives for the edition code given on the command line, or for
    /// each RegistryConstants code in turn.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Only the first argument is used; any others are ignored.
            string[] contexts = args.Length > 0 ? new string[] { args[0] } : new string[] { RegistryConstants.CodeRocketDesigner, RegistryConstants.DataRocketDesigner, RegistryConstants.CodeRocketForVisualStudio, RegistryConstants.CodeRocketForEclipse };
            foreach (string context in contexts)
            {
                // Context is set through the type, so every value printed below belongs to this
                // edition until the next pass sets it again.
                ZALTADORRegistry.Context = context;
                Console.WriteLine("Context:         " + context);
                Console.WriteLine("ProductName:     " + ZALTADORRegistry.ProductName);
                Console.WriteLine("ApplicationName: " + ZALTADORRegistry.ApplicationName);
                Console.WriteLine("ProcessName:     " + ZALTADORRegistry.ProcessName);
                Console.WriteLine("IsDesigner:      " + ZALTADORRegistry.IsDesigner);
                Console.WriteLine("ConfigFilePath:  " + ZALTADORRegistry.ConfigFilePath);
                Console.WriteLine("AppPath:         " + ZALTADORRegistry.AppPath);
                Console.WriteLine();
            }
        }
    }
}
