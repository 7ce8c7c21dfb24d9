using System;

namespace CommonResources.Tests
{
    /// <summary>
    /// Runs a test's body in a new application domain whose entry assembly is this test assembly,
    /// as in a program, for the library code that looks beside the entry assembly.
    /// </summary>
    public static class EntryAssemblyHost
    {
        private const string Body = "EntryAssemblyHost.Body";

        private static void Main()
        {
            try
            {
                ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData(Body))();
            }
            catch (Exception e)
            {
                // Assertion exceptions don't cross application domains; their text does.
                throw new Exception(e.ToString());
            }
        }

        public static void Run(CrossAppDomainDelegate body)
        {
            AppDomain domain = AppDomain.CreateDomain(Body, null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData(Body, body);
                domain.ExecuteAssembly(typeof(EntryAssemblyHost).Assembly.Location);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
