/*
 * Declares the greenhouse contract: listing greenhouses by GreenhouseType, reading one with its
 * items and distinct layer names, managing assemblies by name, and inserting, deleting or updating
 * items and greenhouses. Each call returns an IServiceResult, and the service is disposable.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IGreenhouseService : IDisposable
    {
        /// <summary>
        /// PrefillCache carries no result value, so callers see only its status.
        /// </summary>
        IServiceResult PrefillCache();
        IServiceResult<List<IGreenhouseSummary>> GetGreenhouseList(GreenhouseType greenouseType);
        IServiceResult<IGreenhouse> GetGreenhouse(int greenhouseId);
        IServiceResult<List<string>> GetDistinctLayers(int greenhouseId);
        IServiceResult<List<IGreenhouseItem>> GetGreenhouseItems(int greenhouseId);
        IServiceResult<List<IGreenhouseSummary>> GetAssemblyList();
        IServiceResult<List<IGreenhouseAssembly>> GetGreenhouseAssembly(int greenhouseId);
        IServiceResult AddGreenhouseAssembly(string name);
        IServiceResult DeleteGreenhouseAssembly(int greenhouseId);

        IServiceResult DeleteGreenhouseItem(int greenhouseItemId);
        IServiceResult<IGreenhouseItem> InsertGreenhouseItem(IGreenhouseItem item);
        IServiceResult UpdateGreenhouse(IGreenhouse greenHouse);
    }
}
