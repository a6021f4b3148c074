// Stand-in for the TryResolve extension that Prism adds to CommonServiceLocator (Prism is not
// served by the package registry).
namespace CommonServiceLocator
{
    public static class ServiceLocatorExtensions
    {
        /// <summary>
        /// The instance, or null when the locator cannot build the type.
        /// </summary>
        public static T TryResolve<T>(this IServiceLocator locator) where T : class
        {
            try
            {
                return locator.GetInstance<T>();
            }
            catch (ActivationException)
            {
                return null;
            }
        }
    }
}
