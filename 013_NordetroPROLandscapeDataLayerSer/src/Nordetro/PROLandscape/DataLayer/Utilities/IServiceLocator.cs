/*
 * Resolves instances by type, optionally with a Ninject constructor argument; it must be disposed.
 */
using Ninject.Parameters;
using System;

namespace Nordetro.PROLandscape.DataLayer.Utilities
{
  interface IServiceLocator : IDisposable
  {
    T Get<T>();

    T Get<T>(ConstructorArgument arg);
  }
}
