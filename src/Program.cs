/*
 * Starts the Windows Forms viewer on a path chosen by the command line and the Windows major
 * version. With no arguments on a major-5 system, or with a first argument other than "true", it
 * checks for another running copy. It then shows either a warning or a five-second splash followed
 * by the main form. Otherwise it starts its own executable again through the "runas" verb with the
 * argument "false", so the new copy takes the last branch while this one returns from Main.
 */
using CDRViewer.Classes;
using SysFramework.Tools;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CDRViewer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] args)
        {
            // Any exception ends start-up; it is written to the error log.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Any argument at all, even "false", skips this branch, so only argument-less
                // start-ups on a major-5 system take it.
                if (args.Count() == 0 && IsWinXP())
                {
                    if (CheckIfAppRunning())
                    {
                        AnotherInstance another = new AnotherInstance();
                        another.ShowAnotherInstance();
                    }
                    else
                    {
                        Splash splash = new Splash();
                        splash.Show();
                        HandleMessagesFor(5000);
                        splash.Close();
                        Application.Run(new MainForm());
                    }
                }
                else if (args.Length == 0 || args[0].Equals("true"))
                {
                    // Reached with no arguments on any system other than major 5, or with "true"
                    // as the first argument; passing "false" keeps the elevated copy from
                    // relaunching itself again.
                    ProcessStartInfo processInfo = new ProcessStartInfo(Application.ExecutablePath);
                    processInfo.UseShellExecute = true;
                    processInfo.Verb = "runas";
                    processInfo.Arguments = "false";
                    // If the user declines elevation, Process.Start throws and the outer catch
                    // ends the program after logging it.
                    Process.Start(processInfo);
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Reached when the first argument is present and not "true", as for the copy
                    // started through runas.
                    if (CheckIfAppRunning())
                    {
                        AnotherInstance another = new AnotherInstance();
                        another.ShowAnotherInstance();
                    }
                    else
                    {
                        Splash splash = new Splash();
                        splash.Show();
                        HandleMessagesFor(5000);
                        splash.Close();
                        Application.Run(new MainForm());
                    }
                }

            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError("Program", "Main() ", ex);
            }
        }
        /// <summary>
        /// Keeps the shown splash up for the given time while its messages are handled, so it
        /// paints and responds.
        /// </summary>
        private static void HandleMessagesFor(int milliseconds)
        {
            Stopwatch elapsed = Stopwatch.StartNew();
            // With 5000 ms this pumps messages about every 10 ms, roughly 500 passes, until the
            // time is up; the sleep keeps the loop from spinning the processor.
            while (elapsed.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsWinXP()
        {
            bool isWinXp = false;
            OperatingSystem os = Environment.OSVersion;
            // Only major version 5 gives true; 6 and every other value, such as 10, leave the
            // false default.
            if (os.Version.Major == 5) //not greater than XP
            {
                isWinXp = true;
            }
            else if (os.Version.Major == 6)
            {
                isWinXp = false;
            }
            return isWinXp;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckIfAppRunning()
        {
            bool Alreadyexist = false;
            try
            {
                // The count comes only after eight seconds, so a same-named process that exits
                // within that time, such as the launcher of a runas copy, is not counted; start-up
                // is delayed by that wait.
                System.Threading.Thread.Sleep(8000);
                Process[] running = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName);
                // The list includes the current process, so more than one entry means another
                // process with the same name is running; any failure is swallowed and reported as
                // not running.
                if (running.Length > 1)
                {
                    Alreadyexist = true;
                }
            }
            catch (Exception)
            {
            }
            return Alreadyexist;
        }

        internal class AnotherInstance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ShowAnotherInstance()
            {
                try
                {
                    // The title joins the company and product names with a space; once the dialog
                    // closes, Main ends without opening the main form.
                    SysUtil.ShowAlert(CommonMessageClass.CompanyName + " " + CommonMessageClass.ProductName, "Another instance of application is already running.", Choice.YesNo, IconType.Warning);
                }
                catch (Exception e)
                {
                    CommonMessageClass.ObjLogger.LogError("Program", "ShowAnotherInstance() ", e);
                 
                }
            }
        }

    }
}
