namespace Ixravik
{
    /// <summary>Keeps the boot project slots (ApplicationData.BootProject) in order.</summary>
    public static class BootConfigurationManager
    {
        /// <summary>The medium of the slot no longer holds the project: the slot loses its drive.</summary>
        public static void remvDriveName(int pnIndex)
        {
            if (pnIndex >= 0 && pnIndex < ApplicationData.BootProject.LoadLocation.Count)
                ApplicationData.BootProject.LoadLocation[pnIndex] = "";
        }
    }
}
