/*
 * Declares an internal, disposable locator that returns an instance for a requested type.
 */
using Ninject;
using System;

namespace Nordetro.PROLandscape.Repositories.Utilities
{
    internal interface IServiceLocator : IDisposable
    {
        /// <summary>
        /// The method takes no name or arguments, so the type T alone decides what is returned.
        /// </summary>
        T Get<T>();
    }
}
