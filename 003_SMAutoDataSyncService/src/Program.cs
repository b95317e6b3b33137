using System.ServiceProcess;

namespace SM_AutoDataSyncService
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // ServiceBase.Run blocks until the service stops, and it works only when the Service
            // Control Manager starts the process.
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[]
            {
                new AutoDataSync()
            };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
