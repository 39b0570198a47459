using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;

namespace Competent_Media_Player
{
    /// <summary>
    /// Allows only one instance. A second launch forwards its command-line files to the running
    /// window through WM_COPYDATA and then exits.
    /// </summary>
    static class Program
    {
        //Message number
        private const int WM_COPYDATA = 74;

        //for ShowWindow API
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

        //for SetForegroundWindow API
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        //for SendMessage API
        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// Main
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The named mutex, keyed on the product name, marks the first instance. It is created
            // without ownership and claimed by the WaitOne below.
            Mutex mutex = new Mutex(false, Application.ProductName);

            //Get Current Process
            Process myself = Process.GetCurrentProcess();

            //Get Processes
            Process[] ps = Process.GetProcessesByName(myself.ProcessName);

            //check Process number
            int myselfId = myself.Id;

            // A timeout of 0 tests the mutex without blocking; only the first instance gets it and
            // runs the form.
            if (mutex.WaitOne(0, false))
            {

                //enable VisualStyles
                Application.EnableVisualStyles();

                //disable CompatibleTextRenderingDefault
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new MediaPlayer());
                // 所有したまま閉じると放棄されたミューテックスになるので解放する
                mutex.ReleaseMutex();
            }
            else
            {

                //if command line plarameter Length = 1
                //that not exist command line parameter
                if (Environment.GetCommandLineArgs().Length == 1)
                {

                    //enable VisualStyles
                    Application.EnableVisualStyles();

                    //Show Message box
                    System.Windows.Forms.MessageBox.Show(Application.ProductName + " は既に実行されています。", "二重起動の防止", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                //loop in Process
                foreach (Process p in ps)
                {

                    //another process ok
                    if (p.Id != myselfId)
                    {

                        //Show Window from normality
                        ShowWindow(p.MainWindowHandle, 1);

                        //Bring the window to the foreground
                        SetForegroundWindow(p.MainWindowHandle);

                        //if command line parameter Length > 1
                        //that External file associated execution
                        if (Environment.GetCommandLineArgs().Length > 1)
                        {

                            //Using Message sand Path
                            for (int i = 1; i < Environment.GetCommandLineArgs().Length; i++)
                            {

                                //Get your lookings file path
                                string filePath = Environment.GetCommandLineArgs()[i];

                                //write copy data
                                COPYDATASTRUCT wcopy = new COPYDATASTRUCT();

                                //set file path and file path length
                                wcopy.dwData = (IntPtr)1351;
                                // Byte count for UTF-16 including the terminating null: a
                                // 10-character path gives (10+1)*2 = 22 bytes.
                                wcopy.cbData = (uint)((filePath.Length + 1) * 2);
                                // The unmanaged copy must stay alive until SendMessage returns;
                                // SendMessage is synchronous, so freeing it right after the call
                                // is in order.
                                wcopy.lpData = Marshal.StringToHGlobalUni(filePath);

                                //Send the message
                                SendMessage(p.MainWindowHandle, WM_COPYDATA, 0, ref wcopy);
                                Marshal.FreeHGlobal(wcopy.lpData);
                            }
                        }
                    }
                }
            }
            // Keeps the mutex reachable until here so it is not collected, and its ownership
            // released, while the first instance is still running.
            GC.KeepAlive(mutex); 
            mutex.Close();
        }

    }
}
