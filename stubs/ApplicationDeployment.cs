// Stand-in for ClickOnce deployment (System.Deployment.Application), which Mono's
// System.Deployment does not hold. ClickOnce does not exist here, so the program is never
// network-deployed. Only the members ImageDivider calls are here.
namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        /// <summary>
        /// Like ClickOnce's, this throws when the program is not network-deployed.
        /// </summary>
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("The application is not network-deployed."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }
}
