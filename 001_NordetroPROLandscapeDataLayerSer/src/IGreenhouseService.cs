/*
 * Declares the greenhouse data service: it lists, loads and updates greenhouses, reads and edits
 * their items and layers, and manages assemblies. Each member returns an IServiceResult or
 * IServiceResult<T>, so callers get a status code and reasons along with any data. The interface
 * extends IDisposable, so an instance can be held in a using block.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IGreenhouseService : IDisposable
    {
        IServiceResult PrefillCache();
        /// <summary>
        /// Takes a GreenhouseType, which is the type of IGreenhouse.GeneratedBy.
        /// IGreenhouseItem.GreenhouseType is a plain string instead.
        /// </summary>
        IServiceResult<List<IGreenhouseSummary>> GetGreenhouseList(GreenhouseType greenouseType);
        IServiceResult<IGreenhouse> GetGreenhouse(Int32 greenhouseId);
        IServiceResult<List<string>> GetDistinctLayers(Int32 greenhouseId);
        IServiceResult<List<IGreenhouseItem>> GetGreenhouseItems(Int32 greenhouseId);
        IServiceResult<List<IGreenhouseSummary>> GetAssemblyList();
        /// <summary>
        /// Returns IGreenhouseAssembly entries, which are IGreenhouseItem objects extended with
        /// name, SKU and price fields.
        /// </summary>
        IServiceResult<List<IGreenhouseAssembly>> GetGreenhouseAssembly(Int32 greenhouseId);
        IServiceResult AddGreenhouseAssembly(string name);
        IServiceResult DeleteGreenhouseAssembly(Int32 greenhouseId);
        IServiceResult DeleteGreenhouseItem(Int32 greenhouseItemId);
        IServiceResult<IGreenhouseItem> InsertGreenhouseItem(IGreenhouseItem item);
        IServiceResult UpdateGreenhouse(IGreenhouse greenHouse);
    }
}
