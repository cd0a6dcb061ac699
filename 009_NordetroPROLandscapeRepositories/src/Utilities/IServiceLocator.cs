using System;

namespace Nordetro.PROLandscape.Repositories.Utilities
{
    /// <summary>
    /// Interface to define a simple service locator pattern.
    /// This is so the Repositories library can in turn locate 
    /// services in the UI/main application, from behind a set of
    /// interfaces (which we'd need to define if we didn't do anything)
    /// </summary>
    internal interface IServiceLocator : IDisposable
    {
        /// <summary>
        /// Obtain an instance of the requested service
        /// </summary>
        /// <typeparam name="T">
        /// Type of service to obtain. The concrete instance that is used to
        /// service this request will typically be "mapped" using an IoC such as Ninject.
        /// </typeparam>
        /// <returns>An instance of the requested interface</returns>
        T Get<T>();
    }
}
