/*
 * Finds the processes whose parent is a given process. It asks the native ntdll query for each
 * running process's basic information, which includes its parent id. Matching processes are
 * returned still open, for the caller to use and dispose; the rest are disposed here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace BSPStarter
{
    public class ChildProcessesFinder
    {
        [DllImport("ntdll.dll")]
        private static extern int NtQueryInformationProcess(IntPtr hProcess, int processInformationClass, ref PROCESS_BASIC_INFORMATION processBasicInformation, uint processInformationLength, out uint returnLength);

        /// <summary>
        /// Laid out sequentially to match the native basic-information record that the query fills,
        /// with pointer-sized fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PROCESS_BASIC_INFORMATION
        {
            public IntPtr ExitStatus;
            public IntPtr PebBaseAddress;
            public IntPtr AffinityMask;
            public IntPtr BasePriority;
            public IntPtr Pid;
            public IntPtr ParentPid;
        }

        private int FindParentProcessId(Process process)
        {
            PROCESS_BASIC_INFORMATION processInformation = new PROCESS_BASIC_INFORMATION();
            try
            {
                uint bytesReturned;
                // Information class 0 requests this basic record. If the handle can't be opened,
                // the Win32Exception is swallowed and the returned ParentPid stays zero.
                NtQueryInformationProcess(process.Handle, 0, ref processInformation, (uint)Marshal.SizeOf(processInformation), out bytesReturned);
            }
            catch (Win32Exception)
            {
            }

            return processInformation.ParentPid.ToInt32();
        }

        public List<Process> FindChildProcesses(Process parent)
        {
            List<Process> childProcList = new List<Process>();
            Process[] ps = Process.GetProcesses();
            foreach (Process process in ps)
            {
                // Any other failure, such as a process that exited meanwhile, is swallowed and the
                // process is treated as a non-child.
                try
                {
                    if (FindParentProcessId(process) == parent.Id)
                    {
                        childProcList.Add(process);
                        continue;
                    }
                }
                catch (Exception)
                {
                }
                process.Dispose();
            }
            return childProcList;
        }
    }
}
