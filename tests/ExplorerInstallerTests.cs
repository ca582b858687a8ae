/*
 * Runs ExplorerInstaller's protected after-install, after-uninstall and after-rollback steps
 * through reflection, then reads HKEY_CLASSES_ROOT to see what they left. The static constructor
 * gives Mono's registry a new temporary folder before either test touches it, so no PelneTec key
 * exists at the start. One test checks the menu entry's text, icon and command and then its
 * removal. The other checks that rollback finishes when nothing is registered.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using ExplorerRegistrator;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    public class ExplorerInstallerTests
    {
        private const string ShellKey = @"*\shell\PelneTec";

        static ExplorerInstallerTests()
        {
            // Mono keeps its registry in files; these tests use a folder of their own.
            string registry = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Set here so it is in place before the first Registry access in this class.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
        }

        // Calls a step the way installutil.exe does: the protected OnAfter... method itself.
        private static void RunStep(ExplorerInstaller installer, string step)
        {
            // An empty Hashtable serves as the state argument. A misspelt step name makes
            // GetMethod return null, and the call then fails.
            typeof(ExplorerInstaller)
                .GetMethod(step, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(installer, new object[] { new Hashtable() });
        }

        [Fact]
        public void InstallAddsMenuEntryAndUninstallRemovesIt()
        {
            using (var installer = new ExplorerInstaller())
            {
                RunStep(installer, "OnAfterInstall");
                using (var key = Registry.ClassesRoot.OpenSubKey(ShellKey))
                using (var command = Registry.ClassesRoot.OpenSubKey(ShellKey + @"\command"))
                {
                    string folder = Path.Combine("DalviLio.com GmbH", "PelneTecExplorer");
                    Assert.Equal("PelneTec ®", key.GetValue(null));
                    Assert.EndsWith(Path.Combine(folder, "favicon.ico"), (string)key.GetValue("Icon"));
                    string exe = Path.Combine(folder, "PelneTecExplorer.exe");
                    // Expected value is the quoted executable under the 32-bit Program Files
                    // folder, followed by a quoted %1 where the shell puts the clicked file's
                    // path.
                    string expected = "\"" + Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), exe) + "\" \"%1\"";
                    Assert.Equal(expected, command.GetValue(null));
                }

                RunStep(installer, "OnAfterUninstall");
                Assert.Null(Registry.ClassesRoot.OpenSubKey(ShellKey));
            }
        }

        [Fact]
        public void RollbackWithNothingRegisteredGoesOn()
        {
            // Unregistering an absent entry throws, which confirms the empty start; the rollback
            // below must not let that failure escape.
            Assert.ThrowsAny<Exception>(() => Registrator.Unregister("PelneTec"));
            using (var installer = new ExplorerInstaller())
            {
                RunStep(installer, "OnAfterRollback");
            }
            Assert.Null(Registry.ClassesRoot.OpenSubKey(ShellKey));
        }
    }
}
