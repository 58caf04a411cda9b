/*
 * Empty nested Resources class inside Properties in this namespace.
 */
namespace CommonResources
{
    class Properties
    {
        internal class Resources
        {
        }
    }
}
