/*
 * Declares a category with a read-only id and Updateable flag. Only CategoryName can be set.
 */
using System;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ICategoryItem
    {
        int CategoryId { get; }
        string CategoryName { get; set; }
        Boolean Updateable { get; }
    }
}
