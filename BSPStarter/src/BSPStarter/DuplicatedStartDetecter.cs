using System;
using System.Security.Policy;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

namespace BSPStarter
{
    public class DuplicatedStartDetecter
    {
        public Mutex mutex = null;

        /// <summary>
        /// The mutex name is derived from the executable path, so only copies started from the same
        /// folder count as duplicates.
        /// </summary>
        public bool IsSingleInstance()
        {
            string sMutexName = Application.ExecutablePath.ToUpper().Replace(':', '_').Replace('\\', '_');

            try
            {
                Mutex.OpenExisting(sMutexName);
            }
            catch (Exception)
            {
                // The mutex is created already owned by this thread, so it must be released on
                // this same thread. A copy that started at the same moment finds it created and
                // does not own it.
                mutex = new Mutex(true, sMutexName, out bool createdNew);
                return createdNew;
            }

            return false;
        }

        /// <summary>
        /// Throws if no mutex was created here or if it was already released.
        /// </summary>
        public void ReleaseMutex()
        {
            mutex.ReleaseMutex();
        }
    }
}
