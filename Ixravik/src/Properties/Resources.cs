/*
 * Creates the ResourceManager for the Ixravik.Properties.Resources resource set of this assembly
 * on first request and returns that same instance on every later request.
 */
namespace Ixravik.Properties
{
    /// <summary>Images and texts of the application (Properties/Resources.resx).</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Ixravik.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
