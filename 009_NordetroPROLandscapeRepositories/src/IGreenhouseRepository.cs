/*
 * Declares greenhouse data access: listing summaries by type or as assemblies, reading one
 * greenhouse with its items and distinct layer names, and adding, updating or deleting
 * greenhouses, items and price links. Implementations are disposable, so callers must dispose them
 * after use.
 */
using Nordetro.PROLandscape.Repositories.Models;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.Repositories
{
    public interface IGreenhouseRepository : IDisposable
    {
        List<IEntityGreenhouseSummary> GetGreenhouseList(int greenhouseType);
        IEntityGreenhouse GetGreenhouse(int greenhouseId);
        List<string> GetDistinctLayers(int greenhouseId);
        List<IEntityGreenhouseItem> GetGreenhouseItems(int greenhouseId);
        List<IEntityGreenhouseSummary> GetAssemblyList();
        void AddGreenhouseAssembly(string name);
        void DeleteGreenhouseAssembly(int greenhouseId);
        void DeleteGreenhouseItem(int greenhouseItemId);
        int InsertGreenhouseItem(IEntityGreenhouseItem item);
        void UpdateGreenhouse(IEntityGreenhouse greenHouse);
        List<IEntityGreenhouse> GetGreenhouses();
        /// <summary>
        /// Takes a nullable price id; what a null id does is left to the implementation.
        /// </summary>
        void DeletePriceFromGreenhouse(int? priceid);
    }
}
