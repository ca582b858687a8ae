using System;
using System.Collections;
using System.Configuration.Install;

namespace ExplorerRegistrator
{
    [System.ComponentModel.RunInstaller(true)]
    public class ExplorerInstaller : Installer
    {
        /// <summary>
        /// Registry key name under the shell key; Register and Unregister must get the same value,
        /// or uninstall leaves the entry behind.
        /// </summary>
        private const string NameMenu = "PelneTec";
        private const string menuText = "PelneTec ®";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ExplorerInstaller() : base()
        {
            // This call is required by the Designer.
            InitializeComponent();
        }

        protected override void OnAfterInstall(IDictionary savedState)
        {
            try
            {
                // On 32-bit Windows this returns the plain Program Files folder.
                string programFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
                programFiles = System.IO.Path.Combine(programFiles, "DalviLio.com GmbH");
                programFiles = System.IO.Path.Combine(programFiles, "PelneTecExplorer");
                // Holds the install folder before the exe name is added, so the icon path can be
                // built from it.
                string directoryPath = programFiles;
                programFiles = System.IO.Path.Combine(programFiles, "PelneTecExplorer.exe");
                // Quotes both parts so paths with spaces survive; Explorer replaces %1 with the
                // clicked file, e.g. "...\PelneTecExplorer.exe" "C:\My Docs\a.pdf".
                programFiles = "\"" + programFiles + @""" ""%1""";

                directoryPath = System.IO.Path.Combine(directoryPath, "favicon.ico");
                // Any exception here is caught below, so the install finishes without the menu
                // entry.
                Registrator.Register(NameMenu, menuText, programFiles, directoryPath);
            }
            catch (Exception)
            {

            }
            base.OnAfterInstall(savedState);
        }

        protected override void OnAfterRollback(IDictionary savedState)
        {
            try
            {
                // DeleteSubKeyTree throws when the key was never created; the catch lets rollback
                // go on.
                Registrator.Unregister(NameMenu);
            }
            catch (Exception)
            {
            }
            base.OnAfterRollback(savedState);
        }

        protected override void OnAfterUninstall(IDictionary savedState)
        {
            try
            {
                Registrator.Unregister(NameMenu);
            }
            catch (Exception)
            {
            }
            base.OnAfterUninstall(savedState);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
