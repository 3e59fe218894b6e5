/*
 * Starts an external container executable for one FDT project, tracks that single process, and
 * reports when it exits. LaunchDtmWorks records the process and project together, and CheckProcess
 * clears both once the process has exited. IsProjectOpen and BringToFront act on that tracked
 * process. DtmWorksClosed is raised from the process's Exited callback and carries the project
 * that launch started with.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Welbetor.Prm.Internal.Tool
{
    internal class DtmWorksClosedEventArgs : EventArgs
    {
        public DtmWorksClosedEventArgs(FdtProjectInfo project)
        {
            Project = project;
        }

        public FdtProjectInfo Project { get; set; }
    }
    class FdtDtmWorksController
    {
        #region Win32 API Imports
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        #endregion

        public delegate void DtmWorksClosedHandler(object o, DtmWorksClosedEventArgs e);

        public event DtmWorksClosedHandler DtmWorksClosed;

        private string executablePath;
        private Process runningProcess;
        public FdtProjectInfo OpenedProject { get; private set; }

        const int SW_SHOWNORMAL = 1;
        public FdtDtmWorksController(string prmTopFolder)
        {
            // The path is built by plain concatenation, so a top folder of D:\Prm gives
            // D:\Prm\Program\FMfdtContainer.exe.
            executablePath = prmTopFolder + "\\Program\\FMfdtContainer.exe";
        }
        public bool CheckProcess()
        {
            if (runningProcess == null)
            {
                return false;
            }

            // Once the process has exited, the Process object is disposed and both fields are
            // cleared, so later calls return false without touching a disposed object.
            if (runningProcess.HasExited)
            {
                runningProcess.Dispose();
                runningProcess = null;
                OpenedProject = null;
                return false;
            }
            return true;
        }
        public bool IsProjectOpen(FdtProjectInfo project)
        {
            if (!CheckProcess())
            {
                return false;
            }

            // Reaching here means a live process exists, and LaunchDtmWorks sets it together with
            // OpenedProject. Projects are matched by Id only.
            return OpenedProject.Id.Equals(project.Id);
        }
        public void LaunchDtmWorks(FdtProjectInfo project)
        {
            string openProjectParam = "/ui \"FPMT USER\" /sv \"localhost\" /dp \"\" /dt \"\" /di \"\" /ad \"0\" /td \"000000,0000,0,0\" /ct \"Other\" /pp \"RW\" /cp \"\" /pt \"PRM\" /dk \"\" /md \"DTM_SERVER\" /gi \"\" /dn \"\" /dv \"\" /dr \"\" /pi \"{0}\" /si \"\" /fh \"0x{1}\"";
            // {0} receives the project's id string and {1} receives this process's main window
            // handle in uppercase hex, so a handle of 4660 is written as 0x1234.
            string paramStr = string.Format(openProjectParam, project.GetIdString(), System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle.ToString("X"));
            Process process = new Process();
            // Without this, the Exited event would never be raised.
            process.EnableRaisingEvents = true;
            process.StartInfo.FileName = executablePath;
            process.StartInfo.Arguments = paramStr;
            process.Start();
            // A second launch replaces the tracked process and project without checking the first,
            // but the first process's Exited handler still fires with its own project.
            runningProcess = process;
            OpenedProject = project;
            // Exited is raised on a thread pool thread, so subscribers that touch controls must
            // marshal to the UI thread.
            // The project is passed on as launched, since CheckProcess may clear OpenedProject first.
            runningProcess.Exited += delegate { DtmWorksExited(project); };
        }
        public void BringToFront()
        {
            if (runningProcess != null)
            {
                if (!runningProcess.HasExited)
                {
                    SetForegroundWindow(runningProcess.MainWindowHandle);
                    ShowWindow(runningProcess.MainWindowHandle, SW_SHOWNORMAL);
                }
            }
        }
        private void DtmWorksExited(FdtProjectInfo project)
        {
            if(DtmWorksClosed != null)
            {
                DtmWorksClosed(this, new DtmWorksClosedEventArgs( project));
            }
        }
    }
}
