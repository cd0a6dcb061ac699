/*
 * Opens a symbol file by name, then finds a product's symbol image; it must be disposed.
 */
using System;
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface ISymbolLibrary : IDisposable
  {
    bool Open(string filename);

    System.Drawing.Image FindSymbol(int? productid);
  }
}
