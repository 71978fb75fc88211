/*
 * Resolves the per-user and machine-wide folder paths, and the edition names, for the edition code
 * held in one static context string that every caller in the process shares. Each path property
 * builds on ApplicationName, which maps the context code to a folder name, so Context should be
 * set before any path is read. While the context is empty or unknown, the edition folder name is
 * empty and the paths sit directly under the application-data roots. The per-user path properties
 * create their folder whenever it is missing on a read, while the all-user ones only combine
 * strings.
 */
using System;

namespace ZALTADOR.General.Registry
{
    public class ZALTADORRegistry
    {
        /// <summary>
        /// Starts empty and is read by every name and path property; setting it to null through
        /// Context makes those properties throw, since they call Equals on it.
        /// </summary>
        private static string context = "";

        /// <summary>
        /// Combining with an empty string yields ApplicationName unchanged, e.g. "CodeRocket" for
        /// context "CRD", or an empty string for an unknown context.
        /// </summary>
        private static string ProductSpecificPath
        {
            get 
            {
                String path = "";
                path = System.IO.Path.Combine(path, ApplicationName);
                return path; 
            }
        }

        /// <summary>
        /// For context "DRD" this is the CommonApplicationData folder plus "DataRocket"; with an
        /// empty edition name Path.Combine returns the CommonApplicationData folder itself.
        /// </summary>
        private static string AllUserRootPath
        {
            get
            {
                String path;

                path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                path = System.IO.Path.Combine(path, ProductSpecificPath);

                return path;
            }

        }

        /// <summary>
        /// Same as AllUserRootPath but rooted in the roaming per-user ApplicationData folder.
        /// </summary>
        private static string PerUserRootPath
        {
            get
            {
                String path;

                path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                path = System.IO.Path.Combine(path, ProductSpecificPath);

                return path;
            }

        }

        #region Per-User Settings

        public static String ConfigFilePath
        {
            get
            {
                String path;

                path = System.IO.Path.Combine(PerUserRootPath, "Profile");

                // The check runs on every read, so callers can write into the returned folder
                // straight away; CreateDirectory also creates the edition folder above it if that
                // is missing.
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public static String TemplatesFilePath
        {
            get
            {
                String path;

                path = System.IO.Path.Combine(PerUserRootPath, "UserTemplates");

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public static String CorePath
        {
            get
            {
                String path;

                // Same folder name as AllUserCoreFilePath, but under the per-user root and created
                // on demand.
                path = System.IO.Path.Combine(PerUserRootPath, "SqlCore");

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public static String ErrorLogPath
        {
            get
            {
                String path;

                // Like the other per-user properties, this can throw if the folder cannot be
                // created, e.g. for lack of permission.
                path = System.IO.Path.Combine(PerUserRootPath, "ErrorLogs");

                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                return path;
            }
        }
        #endregion

        #region All-User Settings

        /// <summary>
        /// The all-user paths are returned without creating or checking the folder, so callers must
        /// handle a missing folder themselves.
        /// </summary>
        public static String AllUserConfigFilePath
        {
            get
            {
                String path;

                path = System.IO.Path.Combine(AllUserRootPath, "Profile");

                return path;
            }
        }

        public static String AllUserTemplatesFilePath
        {
            get
            {
                String path;
                
                path = System.IO.Path.Combine(AllUserRootPath, "DefaultTemplates");
    
                return path;
            }
        } 

        public static String AllUserCoreFilePath
        {
            get
            {
                String path;

                path = System.IO.Path.Combine(AllUserRootPath, "SqlCore");

                return path;
            }
        }
        #endregion

        public static string AppPath
        {
            get
            {
                String path;

                // Apps and Updates sit beside the all-user settings folders under the same edition
                // folder.
                path = System.IO.Path.Combine(AllUserRootPath, "Apps");

                return path;
            }
        }

        public static string UpdatesPath
        {
            get
            {
                String path;

                path = System.IO.Path.Combine(AllUserRootPath, "Updates");

                return path;
            }
        }

        /// <summary>
        /// Folder under AppPath where a downloaded update package waits to be installed.
        /// </summary>
        public static string UpdateDir
        {
            get
            {
                return "Updates";
            }
        }

        /// <summary>
        /// File name of the updater, both as it is downloaded and as it is installed in AppPath.
        /// </summary>
        public static string UpdateFilename
        {
            get
            {
                return "Updater.exe";
            }
        }

        public static string DefaultHTMLTemplateFilename
        {
            get
            {
                String path;

                // Nested Combine gives the all-user root, then DefaultTemplates, then HTML, then
                // Documentor.css; the file itself is not checked.
                path = System.IO.Path.Combine(System.IO.Path.Combine(AllUserTemplatesFilePath, "HTML"), "Documentor.css");

                return path;
            }
        }

        public static string DefaultWordTemplateFilename
        {
            get
            {
                String path;

                // Same layout as the HTML template, with a Word subfolder and Documentor.dot.
                path = System.IO.Path.Combine(System.IO.Path.Combine(AllUserTemplatesFilePath, "Word"), "Documentor.dot");

                return path;
            }
        }

        /// <summary>
        /// Determines which context we're getting settings and looking for core files...generally
        /// </summary>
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

        public static string ProductName
        {
            get
            {
                // Equals is an ordinal, case-sensitive comparison, so "crd" matches nothing. All
                // three Code Rocket codes map to the shared "Code Rocket" name, not to their own
                // edition names.
                if(context.Equals(RegistryConstants.CodeRocketDesigner)||context.Equals(RegistryConstants.CodeRocketForEclipse)||context.Equals(RegistryConstants.CodeRocketForVisualStudio))
                {
                    return ProductConstants.CodeRocket;
                }

                if(context.Equals(RegistryConstants.DataRocketDesigner))
                {
                    return ProductConstants.DataRocket;
                }

                // Reached for an empty or unrecognised context.
                return ""; 
            }
        }

        /// <summary>
        /// Use this to retrieve the PATH into the application area
        /// </summary>
        public static string ApplicationName
        {
            get
            {
                // These literals equal the RegistryConstants codes.
                if (context.Equals("CRD"))
                {
                    return "CodeRocket";
                }

                if (context.Equals("DRD"))
                {
                    return "DataRocket";
                }

                if (context.Equals("CRFVS"))
                {
                    return "CodeRocketForVisualStudio";
                }

                // The Eclipse edition shares the "CodeRocket" folder with the designer, so both
                // read the same settings; the Visual Studio edition gets a folder of its own.
                if (context.Equals("CRFE"))
                {
                    return "CodeRocket";
                }

                return "";
            }
        }

        public static string ProcessName
        {
            get
            {
                // Only the two designer codes have a process name; every other context returns an
                // empty string.
                if (context.Equals("CRD"))
                {
                    return "CodeRocket";
                }

                if (context.Equals("DRD"))
                {
                    return "DataRocket";
                }

                return "";
            }
        }

        public static bool IsDesigner
        {
            get
            {
                // True only for the codes "CRD" and "DRD"; the Visual Studio, Eclipse and empty
                // contexts give false.
                return (context.Equals("CRD") || context.Equals("DRD"));
            }
        }

        public static bool IsBeta
        {
            get
            {
                // Fixed at false; the context is not consulted.
                return false;
            }
        }
    }
}
