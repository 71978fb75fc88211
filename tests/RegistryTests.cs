/*
 * Checks ZALTADORRegistry and Validator: each edition code's product and folder names, which
 * per-user folders exist after their paths are read, and that validation needs both a known
 * edition and an existing install folder. Parallel runs are turned off because the static Context
 * is set by tests here and in UpdateCheckerTests.
 */
using System;
using System.IO;
using Xunit;
using ZALTADOR.General.Registry;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Creates a folder and, when disposed, removes the topmost folder that it had to create.
    /// </summary>
    sealed class TempFolder : IDisposable
    {
        readonly string made;

        public TempFolder(string path)
        {
            // Walks up from path until the parent exists, so top ends as the highest folder
            // CreateDirectory will make. For example, for a/b/c with only a existing, top is a/b.
            string top = path;
            while (!Directory.Exists(Path.GetDirectoryName(top)))
                top = Path.GetDirectoryName(top);
            // When path already exists nothing is made, so Dispose deletes nothing.
            made = Directory.Exists(path) ? null : top;
            Directory.CreateDirectory(path);
        }

        public void Dispose()
        {
            if (made != null)
                Directory.Delete(made, true);
        }
    }

    public class RegistryTests
    {
        [Theory]
        [InlineData(RegistryConstants.CodeRocketDesigner, ProductConstants.CodeRocket, true, true)]
        [InlineData(RegistryConstants.DataRocketDesigner, ProductConstants.DataRocket, false, true)]
        [InlineData(RegistryConstants.CodeRocketForVisualStudio, ProductConstants.CodeRocket, false, false)]
        [InlineData(RegistryConstants.CodeRocketForEclipse, ProductConstants.CodeRocket, true, false)]
        [InlineData("XYZ", "", false, false)]
        public void EachEditionHasItsNames(string context, string productName, bool sharesCodeDesignerFolder, bool isDesigner)
        {
            // CodeDesigner's ApplicationName is read first so each row can check whether its
            // edition shares that folder name.
            ZALTADORRegistry.Context = RegistryConstants.CodeRocketDesigner;
            string codeDesignerFolder = ZALTADORRegistry.ApplicationName;
            ZALTADORRegistry.Context = context;
            Assert.Equal(productName, ZALTADORRegistry.ProductName);
            // An unknown code such as "XYZ" is expected to give an empty ProductName and
            // ApplicationName.
            Assert.Equal(productName != "", ZALTADORRegistry.ApplicationName != "");
            Assert.Equal(sharesCodeDesignerFolder, ZALTADORRegistry.ApplicationName == codeDesignerFolder);
            Assert.Equal(isDesigner ? ZALTADORRegistry.ApplicationName : "", ZALTADORRegistry.ProcessName);
            Assert.Equal(isDesigner, ZALTADORRegistry.IsDesigner);
        }

        [Fact]
        public void PerUserFoldersAreCreatedAndAllUserOnesOnlyCombined()
        {
            ZALTADORRegistry.Context = RegistryConstants.DataRocketDesigner;
            foreach (string path in new string[] { ZALTADORRegistry.ConfigFilePath, ZALTADORRegistry.TemplatesFilePath, ZALTADORRegistry.CorePath, ZALTADORRegistry.ErrorLogPath })
                Assert.True(Directory.Exists(path), path);
            foreach (string path in new string[] { ZALTADORRegistry.AllUserConfigFilePath, ZALTADORRegistry.AllUserTemplatesFilePath, ZALTADORRegistry.AllUserCoreFilePath, ZALTADORRegistry.AppPath, ZALTADORRegistry.UpdatesPath })
            {
                Assert.Contains(ZALTADORRegistry.ApplicationName, path);
                // Unlike the per-user paths above, these paths must not exist merely because they
                // were read.
                Assert.False(Directory.Exists(path), path);
            }
            Assert.EndsWith(Path.Combine("DefaultTemplates", "HTML", "Documentor.css"), ZALTADORRegistry.DefaultHTMLTemplateFilename);
        }

        [Fact]
        public void ValidatorNeedsAKnownEditionWhoseInstallFolderExists()
        {
            ZALTADORRegistry.Context = Validator.Context = RegistryConstants.DataRocketDesigner;
            // A known edition still fails before its install folder is made.
            Assert.False(Validator.Validate());
            using (new TempFolder(ZALTADORRegistry.AppPath))
            {
                Assert.True(Validator.Validate());
                Validator.Context = "XYZ";
                Assert.False(Validator.Validate());
            }
        }
    }
}
