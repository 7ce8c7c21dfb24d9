using System.Diagnostics;

namespace BSPStarter
{
    public class PublicationStopper
    {
        private readonly ChildProcessesFinder childProcessesFinder = new ChildProcessesFinder();

        /// <summary>
        /// Stops Apache and MySQL together with their child processes; a process that was not
        /// started or has already exited is passed over.
        /// </summary>
        public void ClosePublicationProcesses(Context context)
        {
            CloseProcessTree(context.ApacheProcess);
            CloseProcessTree(context.MySqlProcess);
        }

        private void CloseProcessTree(Process process)
        {
            if (process == null || process.HasExited) return;

            foreach (Process child in childProcessesFinder.FindChildProcesses(process))
            {
                if (!child.HasExited) child.Kill();
            }
            process.Kill();
            process.WaitForExit();
        }
    }
}
