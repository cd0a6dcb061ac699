/*
 * Reads a symbol library stored as an OLE compound file and returns product symbol images from it.
 * Open loads the Directory stream's fixed 200-byte records into an in-memory index; FindSymbol
 * matches a product id against that index, falling back to an index position supplied by the
 * repository, and ExtractImage reads the matching entry's Bitmaps/Color stream and scales it to a
 * 35-pixel square. Open must succeed before FindSymbol returns anything but the default resource
 * image, and both share the native pos and bytesRead buffers. Dispose releases the root storage
 * and frees those buffers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.OS;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Models;

using System.Drawing.Imaging;
using System.IO;

using Resources = Nordetro.PROLandscape.DataLayer.Properties.Resources;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class SymbolLibrary : ISymbolLibrary, IDisposable
    {
        /// <summary>
        /// Entries in Directory stream order; FindSymbol's fallback reads this list by position, so
        /// that order must be kept.
        /// </summary>
        private List<SLBIndex> _pindex = new List<SLBIndex>();
        private IStorage _storage;
        /// <summary>
        /// Side in pixels of the square bitmap every extracted symbol is redrawn into.
        /// </summary>
        private const int imageSize = 35;
        
        /// <summary>
        /// Native scratch buffers for COM out-values: pos receives the 8-byte position from Seek
        /// and bytesRead the 4-byte count from Read.
        /// </summary>
        private IntPtr pos;
        private IntPtr bytesRead;

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// Returns true only when both the root storage and its Directory stream open; the index is
        /// reset first, so a failed call leaves it empty.
        /// </summary>
        public bool Open(string filename)
        {
            bool opened = false;
            _pindex = new List<SLBIndex>();
            pos = Marshal.AllocCoTaskMem(8);
            bytesRead = Marshal.AllocCoTaskMem(4);
            // Opens for reading, since no access flag is given, while other writers to the file
            // are denied.
            if (WindowsNativeMethods.StgOpenStorage(filename,
                                                    null,
                                                    STGM.SHARE_DENY_WRITE,
                                                    IntPtr.Zero,
                                                    0,
                                                    out _storage) == Constants.S_OK)
            {
                IStream pStream = null;
                if (_storage.OpenStream("Directory",
                                        IntPtr.Zero,
                                        STGM.SIMPLE | STGM.SHARE_EXCLUSIVE,
                                        0,
                                        out pStream) == Constants.S_OK)
                {
                    // Seeking 0 from the end (origin 2) writes the stream length into pos; the
                    // second seek (origin 0) rewinds to the start before the records are read.
                    pStream.Seek(0, 2, pos);
                    long size = Marshal.ReadInt64(pos);
                    pStream.Seek(0, 0, pos);
                    // Each record is 200 bytes, so a 1000-byte stream yields 5 entries and a
                    // 1099-byte one also yields 5, its last 99 bytes never read.
                    int count = (int)(size / 200);
                    byte[] buffer = new byte[200];
                    for (int i = 0; i < count; i++)
                    {
                        pStream.Read(buffer, 200, bytesRead);
                        SLBIndex slbIndex = new SLBIndex();
                        // Text fields are fixed-width ASCII padded with NUL: name 0–63,
                        // classification 64–95, description 96–159, storage name 160–191; removing
                        // every NUL leaves only the text.
                        slbIndex.name = Encoding.ASCII.GetString(buffer, 0, 64).Replace("\0", "");
                        slbIndex.classification = Encoding.ASCII.GetString(buffer, 64, 32).Replace("\0", "");
                        slbIndex.description = Encoding.ASCII.GetString(buffer, 96, 64).Replace("\0", "");
                        slbIndex.storageName = Encoding.ASCII.GetString(buffer, 160, 32).Replace("\0", "");
                        // Two 32-bit integers close the record: flags at 192 and, at 196, the
                        // object id that FindSymbol compares product ids with.
                        slbIndex._fSLBF = BitConverter.ToInt32(buffer, 192);
                        slbIndex._idObject = BitConverter.ToInt32(buffer, 196);
                        _pindex.Add(slbIndex);
                    }
                    Release(pStream);
                    pStream = null;
                    opened = true;
                }
            }
            return opened;
        }

        /// <summary>
        /// Returns the 35-pixel symbol for productid, or the ClickToAddSmall resource when the
        /// library is not open or no image comes out; a null productid never equals an entry id, so
        /// it goes straight to the repository lookup.
        /// </summary>
        public Image FindSymbol(int? productid)
        {
            Image image = null;
            List<int> nIndices = new List<int>();

            if (_storage != null)
            {
                foreach (SLBIndex item in _pindex)
                {
                    nIndices.Add(item._idObject);
                    if (item._idObject == productid)
                    {
                        image = ExtractImage(item);
                        break;
                    }
                }

                // No direct match: the repository's SymbolImageIndex is used as a position in
                // _pindex; a missing entity, an out-of-range index or any other exception is
                // swallowed and leaves image null.
                if (image == null)
                {
                    using (IRepository repo = ServiceLocator.Current.Get<IRepository>())
                    {
                        try
                        {
                            IEntitySymbol entity = repo.GetSymbolByProduct(productid);
                            image = ExtractImage(_pindex[entity.SymbolImageIndex]);
                        }
                        catch (Exception) { }
                    }
                }

                if (image != null)
                {
                    return image;
                }
            }

            return Resources.ClickToAddSmall;
        }

        /// <summary>
        /// Walks the entry's substorage, then its Bitmaps substorage, then the Color stream,
        /// returning null if any step fails; each level catches COMException itself, so a failure
        /// deeper in still lets the outer levels be released.
        /// </summary>
        private Image ExtractImage(SLBIndex item)
        {
            Image image = null;
            try
            {
                IStorage storageItem = null;
                if (_storage.OpenStorage(item.storageName,
                                         null,
                                         STGM.SIMPLE | STGM.SHARE_EXCLUSIVE,
                                         IntPtr.Zero,
                                         0,
                                         out storageItem) == Constants.S_OK)
                {
                    try
                    {
                        IStorage pStorageBitmap = null;
                        if (storageItem.OpenStorage("Bitmaps",
                                                    null,
                                                    STGM.SIMPLE | STGM.SHARE_EXCLUSIVE,
                                                    IntPtr.Zero,
                                                    0,
                                                    out pStorageBitmap) == Constants.S_OK)
                        {
                            try
                            {
                                IStream pStreamImage = null;
                                if (pStorageBitmap.OpenStream("Color",
                                                              IntPtr.Zero,
                                                              STGM.SIMPLE | STGM.SHARE_EXCLUSIVE,
                                                              0,
                                                              out pStreamImage) == Constants.S_OK)
                                {
                                    pStreamImage.Seek(0, 2, pos);
                                    long imagesize = Marshal.ReadInt64(pos);
                                    pStreamImage.Seek(0, 0, pos);
                                    byte[] picture = new byte[imagesize];
                                    int total = 0;
                                    MemoryStream stream = new MemoryStream();
                                    // Each Read asks for the bytes still missing and copies
                                    // however many arrived into the memory stream, so a 3000-byte
                                    // image read as 2048 then 952 bytes ends with total at 3000.
                                    while (total < imagesize)
                                    {
                                        pStreamImage.Read(picture, (int)imagesize - total, bytesRead);
                                        int nRead = Marshal.ReadInt32(bytesRead);
                                        stream.Write(picture, 0, nRead);
                                        total += nRead;
                                    }
                                    stream.Seek(0L, SeekOrigin.Begin);
                                    // The decoded image is drawn into a new bitmap and then
                                    // disposed, so the result no longer needs the memory stream.
                                    using (Image temp32bit = Image.FromStream(stream))
                                    {
                                        // Redrawing onto a white 24-bit canvas drops the alpha
                                        // channel, so transparent pixels become white, and scales
                                        // any source size to 35 by 35.
                                        Bitmap temp24bit = new Bitmap(SymbolLibrary.imageSize, SymbolLibrary.imageSize, PixelFormat.Format24bppRgb);
                                        using (Graphics g = Graphics.FromImage(temp24bit))
                                        {
                                            g.Clear(Color.White);
                                            g.DrawImage(temp32bit, 0, 0, SymbolLibrary.imageSize, SymbolLibrary.imageSize);
                                        }
                                        image = temp24bit;
                                    }
                                    Release(pStreamImage);
                                    pStreamImage = null;
                                }
                            }
                            catch (COMException) { }
                            Release(pStorageBitmap);
                            pStorageBitmap = null;
                        }
                    }
                    catch (COMException) { }
                    Release(storageItem);
                    storageItem = null;
                }
            }
            catch (COMException) { }
            return image;
        }

        /// <summary>
        /// FinalReleaseComObject drops every runtime reference to the COM object at once, closing
        /// the compound-file element now rather than at garbage collection; an element opened with
        /// SHARE_EXCLUSIVE cannot be opened again while it is still held.
        /// </summary>
        private void Release(object obj)
        {
            Marshal.FinalReleaseComObject(obj);
        }

        /// <summary>
        /// Frees the buffers and the root storage only on an explicit Dispose and only when a
        /// storage was opened; the finalizer path just marks the object disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    if (_storage != null)
                    {
                        _pindex.Clear();
                        Marshal.FreeCoTaskMem(bytesRead);
                        Marshal.FreeCoTaskMem(pos);
                        Release(_storage);
                        _storage = null;
                    }
                }
                disposedValue = true;
            }
        }

        ~SymbolLibrary()
        {
            // Do not change this code. Put clean-up code in Dispose(bool disposing) above.
            Dispose(false);
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put clean-up code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
