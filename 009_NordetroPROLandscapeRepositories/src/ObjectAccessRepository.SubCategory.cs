/*
 * Saves the editable fields of a subcategory back to the Subcategories table, with one
 * positional-parameter update keyed on SubcategoryId and run on its own ODBC connection.
 */
using System.Data.Odbc;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using System.Data.SqlClient;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class ObjectAccessRepository
    {

        /// <summary>
        /// Overwrites all nine listed columns from the entity, so a field left unset on the entity
        /// replaces the stored value.
        /// </summary>
        public void UpdateSubcategory(IEntitySubcategory subcategory)
        {
            using (var cn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                cn.Open();
                // If no row has the given SubcategoryId, the update changes nothing and no error
                // is raised, because the affected-row count is ignored.
                using (var cm = new OdbcCommand(@"update [Subcategories]
                                set [SubcategoryDiscount] = ?,
                                    [ImagePath] = ?,
                                    [PlannerSLB] = ?,
                                    [LaborType] = ?,
                                    [RateId] = ?,
                                    [Updateable] = ?,
                                    [SubcategoryPathName] = ?,
                                    [CostMethod] = ?,
                                    [Multiplier] = ?
                              where [SubcategoryId] = ?", cn))

                {
                    // The ten parameters are bound by position, so their order must follow the
                    // nine set columns and then the where clause.
                    cm.Parameters.AddValue("@SubcategoryDiscount", subcategory.Discount);
                    cm.Parameters.AddValue("@ImagePath", 230, subcategory.ImagePath);
                    cm.Parameters.AddValue("@PlannerSLB", 50, subcategory.PlannerSLB);
                    cm.Parameters.AddValue("@LaborType", subcategory.LaborType);
                    cm.Parameters.AddValue("@RateId", subcategory.RateId);
                    cm.Parameters.AddValue("@Updateable", subcategory.Updateable);
                    cm.Parameters.AddValue("@SubcategoryPathName", 230, subcategory.PathName);
                    cm.Parameters.AddValue("@CostMethod", subcategory.CostMethod);
                    cm.Parameters.AddValue("@Multiplier",subcategory.Multiplier);
                    // SubcategoryId comes last because its ? marker is in the where clause after
                    // all the set columns.
                    cm.Parameters.AddValue("@SubcategoryId", subcategory.SubcategoryId);
                    cm.ExecuteNonQuery();
                                }
            }
        }


    }
}
