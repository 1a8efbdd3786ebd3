using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Win32;
using System.Reflection;
using System.Configuration.Install;
using System.IO;


namespace InstallCompenent
{
    /// <summary>
    /// Lets installer tools pick up this class.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class Installer1 : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components = null;

        public Installer1()
        {
            InitializeComponent();
        }

        public static void Main()
        {
            foreach (Process eachProcess in Process.GetProcesses())
            {
                try
                {
                    // Matches on name only, so every process with this name is stopped, wherever
                    // it was started from.
                    if (eachProcess.ProcessName == "GaldaTec" || eachProcess.ProcessName == "GaldaTec.exe")
                    {
                        eachProcess.Kill();
                        eachProcess.Close();
                    }
                }
                catch
                { }
            }
        }

        protected override void OnAfterInstall(System.Collections.IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
            // All failures are swallowed so setup never aborts here.
            try
            {
                Assembly assem = Assembly.GetExecutingAssembly();

                // Strips the file name to get the install folder, e.g. "C:\App\Setup.dll" becomes
                // "C:\App". Needs a backslash in Location, or Remove throws.
                String path = assem.Location.Remove(assem.Location.LastIndexOf("\\"));
                // If the executable is missing, Process.Start throws and the startup entry below
                // is never written.
                Process.Start(path + @"\GaldaTec.exe");
                RegistryKey Registrykey = null;
                Registrykey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                Registrykey.SetValue("GaldaTec", path + @"\GaldaTec.exe");
                Registrykey.Close();
            }
            catch
            { }
        }
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        protected override void OnBeforeInstall(System.Collections.IDictionary savedState)
        {
            base.OnBeforeInstall(savedState);
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
            try
            {
                RegistryKey Registrykey = null;
                Registrykey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                // Passing false means a missing value is not an error.
                Registrykey.DeleteValue("GaldaTec", false);
                Registrykey.Close();
                // Running copies are stopped before the folder is deleted, because files of a
                // running executable cannot be removed.
                foreach (Process eachProcess in Process.GetProcesses())
                {
                    if (eachProcess.ProcessName == "GaldaTec" || eachProcess.ProcessName == "GaldaTec.exe")
                    {
                        try
                        {
                            eachProcess.Kill();
                            eachProcess.WaitForExit();
                        }
                        catch
                        { }
                    }
                }
                Assembly assem = Assembly.GetExecutingAssembly();
                String path = assem.Location.Remove(assem.Location.LastIndexOf("\\")) + "\\";
                // Recursive, so everything under the install folder goes, including this assembly.
                Directory.Delete(path, true);
            }
            catch
            { }
        }

        public override void Rollback(System.Collections.IDictionary savedState)
        {
            base.Rollback(savedState);
        }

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
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }
}
