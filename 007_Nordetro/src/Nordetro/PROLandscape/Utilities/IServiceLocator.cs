/*
 * Declares a disposable lookup that returns an instance for a requested type.
 */
using System;

namespace Nordetro.PROLandscape.Utilities
{
    internal interface IServiceLocator : IDisposable
    {
        T Get<T>();
    }
}
