/*
 * Declares the data operations on greenhouses, assemblies and greenhouse items, using the entity
 * interfaces and plain int ids and string names. Lists come back as List instances, and
 * InsertGreenhouseItem returns an int. The interface extends IDisposable, so callers should
 * dispose an implementation when they are finished with it.
 */
using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories {
  public interface IGreenhouseRepository : IDisposable {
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
  }
}
