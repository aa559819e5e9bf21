// Stand-in for ClickOnce deployment (System.Deployment, absent from Mono): nothing here is
// network-deployed, so IsNetworkDeployed is false and there is no current deployment.
using System;

namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        public static bool IsNetworkDeployed => false;

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("L'application n'est pas déployée par le réseau."); }
        }

        public Version CurrentVersion { get; private set; }
    }

    public class InvalidDeploymentException : InvalidOperationException
    {
        public InvalidDeploymentException(string message) : base(message) { }
    }
}
