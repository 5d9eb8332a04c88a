using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace KhamSucKhoeLuuDong
{
    internal static class Program
    {

        [DllImport("shell32.dll", SetLastError = true)]
        private static extern void SetCurrentProcessExplicitAppUserModelID([MarshalAs(UnmanagedType.LPWStr)] string AppID);

        /// <summary>
        /// Windows Forms requires the UI thread to be single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs before any window exists so the taskbar groups this process under its own ID.
            // If the call fails, the empty catch lets the app start without it.
            try
            {
                // Dán nhãn ứng dụng duy nhất trên Taskbar Win11 độc lập hoàn toàn với phần mềm khám đa khoa khác
                SetCurrentProcessExplicitAppUserModelID("KhamSucKhoeLuuDong.MedicalApp.UniqueId");
            }
            catch { }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
