/*
 * Carries the state the starter classes share: administrator status, whether the publication is
 * shared on the network, the command-line arguments, the chosen ports and the two server
 * processes.
 */
using System.Diagnostics;

namespace BSPStarter
{
    public class Context
    {
        public bool HasAdministrativeRight => hasAdministrativeRight;

        public bool IsShared
        {
            get { return isShared; }
            set { isShared = value; }
        }

        public string[] Args => args;

        private readonly bool hasAdministrativeRight = false;
        private bool isShared = false;

        private readonly string[] args = null;

        /// <summary>
        /// Written through out parameters during configuration, then read to start the servers,
        /// wait for them and open them.
        /// </summary>
        public int ApachePort = 0;
        public int MysqlPort = 0;

        public Process MySqlProcess = null;
        public Process ApacheProcess = null;

        public Context(bool hasAdministrativeRight, bool isShared, string[] args)
        {
            this.hasAdministrativeRight = hasAdministrativeRight;
            this.isShared = isShared;
            this.args = args;
        }
    }
}
