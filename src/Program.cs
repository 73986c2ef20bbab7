using System;
using System.Threading;
using System.Windows.Forms;
namespace Sistema_Gestor_Atualiza
{
    static class Program
    {
        /// <summary>
        /// Held in a static field so the named mutex stays referenced, and its name stays taken,
        /// for the whole life of the process.
        /// </summary>
        private static System.Threading.Mutex _mutex = null;        
        [STAThread]        
        static void Main()
        {            
            
            // These two calls must run before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
                if (!IsSingleInstance())
                {
                    // When no process has this name, the array is empty and no update window is
                    // shown.
                    System.Diagnostics.Process[] myProcesses = System.Diagnostics.Process.GetProcessesByName("Sistema Gestor");
                    foreach (System.Diagnostics.Process myProc in myProcesses)
                    {
                        // This only asks the main window to close and returns without waiting for
                        // the process to exit.
                        myProc.CloseMainWindow();
                        Application.Run(new FormAtualizando());
                    }
                }
                else
                {
                    Application.Run(new FormAtualizando());
                }
        }
       
    private static bool IsSingleInstance()
    {
       
        // Opening succeeds only while another process still holds this name.
        try
        {
            // Try to open existing mutex.
            System.Threading.Mutex.OpenExisting("23a84ddc-1d19-43f4-bbf4-25f527c62e70").Dispose();
        }
        catch
        {
            // Failed to open existing mutex means 
            // there is no existing mutex.

            // Create new mutex and specify random signature.
            _mutex = new System.Threading.Mutex(true, "23a84ddc-1d19-43f4-bbf4-25f527c62e70", out bool createdNew);

            // Only one instance if this process created it.
            return createdNew;
        }

        // More than one instance.
        return false;
        }
    }
}
