// Stand-in for System.Deployment.Application.ApplicationDeployment (ClickOnce), which Mono's
// System.Deployment lacks: the program here is never network deployed.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("The application is not network deployed."); }
        }

        public Version CurrentVersion { get; private set; }
    }
}
