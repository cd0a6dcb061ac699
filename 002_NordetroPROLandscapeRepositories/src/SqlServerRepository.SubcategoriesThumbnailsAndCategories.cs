/*
 * Reads and writes catalogue data (subcategories, categories, poly types, picture thumbnails,
 * picture details and one kind of quote line) through plain parameterised SQL. Every method builds
 * its own SqlCommand on the class's shared connection field and disposes it, and its reader,
 * before returning. Entities are obtained from ServiceLocator.Current and filled column by column
 * from the reader. Single-row getters throw NordetroRecordNotFoundException when nothing matches.
 * List getters return an empty list instead. The quote-thumbnail methods chain calls, first
 * collecting object ids from GetProductList and then querying pictures per id on the same
 * connection.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
	public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
	{
		#region Sub Category methods

		/// <summary>
		/// Returns the translated names of one category's subcategories, ordered by SubcategoryID.
		/// An unknown CategoryId gives an empty list, not an exception.
		/// </summary>
		public List<IEntitySubcategoryName> GetSubcategoryNames(int CategoryId)
		{
			List<IEntitySubcategoryName> list = new List<IEntitySubcategoryName>();
			// The Locale join only requires that the translation's locale exists; it does not pick
			// one. A subcategory with a translation row in each of two locales therefore comes
			// back twice with the same SubcategoryID and two different names. For example,
			// subcategory 12 with two translations yields two entries for 12.
			string query = "select S.SubcategoryID, T.[Name] as SubcategoryName, Updateable \r\n" +
						   "  from Subcategories as S \r\n" +
						   " inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID  \r\n" +
						   " inner join [ItemTranslation] as T on T.TranslationID = ST.TranslationID  \r\n" +
						   " inner join Locale as L on L.LocaleID = ST.LocaleID  \r\n" +
						   " where S.CategoryId = @CategoryId\r\n" +
						   " order by S.SubcategoryID";

			// The command runs on the shared connection, so that connection must already be open.
			// No other reader may be active on it while this one is being read.
			using (SqlCommand command = new SqlCommand(query, connection))
			{
				command.Parameters.AddValue("@CategoryId", CategoryId);
				using (SqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// Each row asks the service locator for an entity of the interface type,
						// so the concrete class is whatever the locator is configured to supply.
						IEntitySubcategoryName subcategory = ServiceLocator.Current.Get<IEntitySubcategoryName>();
						subcategory.SubcategoryId = reader.ReadInt32("SubcategoryID");
						subcategory.SubcategoryName = reader.ReadString("SubcategoryName");
						subcategory.Updateable = reader.ReadBoolean("Updateable");
						list.Add(subcategory);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same query and mapping as the overload above, but without the CategoryId filter, so it
		/// spans all categories. The same one-row-per-translation behaviour applies.
		/// </summary>
		public List<IEntitySubcategoryName> GetSubcategoryNames()
		{
			List<IEntitySubcategoryName> list = new List<IEntitySubcategoryName>();
			string query = "select S.SubcategoryID, T.[Name] as SubcategoryName, Updateable \r\n" +
						   "  from Subcategories as S \r\n" +
						   " inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID  \r\n" +
						   " inner join [ItemTranslation] as T on T.TranslationID = ST.TranslationID  \r\n" +
						   " inner join Locale as L on L.LocaleID = ST.LocaleID  \r\n" +
						   " order by S.SubcategoryID";

			using (SqlCommand command = new SqlCommand(query, connection))
			{
				using (SqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						IEntitySubcategoryName subcategory = ServiceLocator.Current.Get<IEntitySubcategoryName>();
						subcategory.SubcategoryId = reader.ReadInt32("SubcategoryID");
						subcategory.SubcategoryName = reader.ReadString("SubcategoryName");
						subcategory.Updateable = reader.ReadBoolean("Updateable");
						list.Add(subcategory);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Builds a flat category/subcategory listing with each subcategory's ImagePath and
		/// SubcategoryPathName. Rows are ordered by category and then subcategory, so rows of one
		/// category are contiguous.
		/// </summary>
		public List<IEntitySubcategoryPathItem> GetSubcategoryPaths()
		{
			List<IEntitySubcategoryPathItem> list = new List<IEntitySubcategoryPathItem>();
			// Both translation joins are filtered to LocaleID 1033. A subcategory appears at most
			// once per matching translation row, and it is dropped entirely if it or its category
			// lacks a 1033 translation.
			string query = "select C.CategoryID,\r\n" +
						   "       T1.[Name] as CategoryName,\r\n" +
						   "       S.SubcategoryID,\r\n" +
						   "       T2.[Name] as SubcategoryName,\r\n" +
						   "       S.ImagePath,\r\n" +
						   "\t   S.SubcategoryPathName\r\n" +
						   "  from Subcategories as S\r\n" +
						   " inner join Categories as C on C.CategoryID = S.CategoryID \r\n" +
						   " inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID  \r\n" +
						   " inner join [ItemTranslation] as T1 on T1.TranslationID = CT.TranslationID \r\n" +
						   " inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID  \r\n" +
						   " inner join [ItemTranslation] as T2 on T2.TranslationID = ST.TranslationID \r\n" +
						   " where CT.LocaleID = 1033\r\n" +
						   "   and ST.LocaleID = 1033\r\n" +
						   " order by C.CategoryID, S.SubcategoryID";
			using (SqlCommand command = new SqlCommand(query, connection))
			{
				using (SqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						IEntitySubcategoryPathItem item = ServiceLocator.Current.Get<IEntitySubcategoryPathItem>();
						item.CategoryId = reader.ReadInt32("CategoryID");
						item.CategoryName = reader.ReadString("CategoryName");
						item.SubcategoryId = reader.ReadInt32("SubcategoryID");
						item.SubcategoryName = reader.ReadString("SubcategoryName");
						item.SubcategoryPathName = reader.ReadString("SubcategoryPathName");
						item.ImagePath = reader.ReadString("ImagePath");
						list.Add(item);
					}
				}
			}
			return list;
		}


		/// <summary>
		/// Writes back only ImagePath for the given SubcategoryId. Names, category and
		/// SubcategoryPathName on the item are ignored.
		/// </summary>
		public void UpdateSubcategoryPath(IEntitySubcategoryPathItem item)
		{
			string query = "update Subcategories set ImagePath = @ImagePath where SubcategoryId = @SubcategoryId";
			using (SqlCommand command = new SqlCommand(query, connection))
			{
				command.Parameters.AddValue("@ImagePath", 230, item.ImagePath);
				command.Parameters.AddValue("@SubcategoryId", item.SubcategoryId);
				// The affected-row count is discarded, so an id that matches no row completes
				// silently.
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Loads one subcategory with its pricing and labour fields. Nullable columns are read with
		/// the nullable readers and the rest with the plain ones.
		/// </summary>
		public IEntitySubcategory GetSubcategory(int id)
		{
			string query = "select s.SubcategoryId,\r\n" +
						   "       CategoryId,\r\n" +
						   "\t   it.[Name],\r\n" +
						   "\t   SubcategoryDiscount,\r\n" +
						   "\t   ImagePath,\r\n" +
						   "\t   PlannerSLB,\r\n" +
						   "\t   LaborType,\r\n" +
						   "\t   RateId,\r\n" +
						   "\t   Updateable,\r\n" +
						   "\t   SubcategoryPathName,\r\n" +
						   "\t   CostMethod,\r\n" +
						   "\t   Multiplier\r\n" +
						   "  from Subcategories as s\r\n" +
						   " inner join SubcategoryTranslation as st on st.SubcategoryId = s.SubcategoryId \r\n" +
						   " inner join Locale as l on l.LocaleId = st.LocaleId \r\n" +
						   " inner join ItemTranslation as it on it.TranslationId = st.TranslationId \r\n" +
						   " where s.SubcategoryId = @SubcategoryId";
			using (SqlCommand command = new SqlCommand(query, connection))
			{
				command.Parameters.AddValue("@SubcategoryId", id);
				using (SqlDataReader reader = command.ExecuteReader())
				{
					// Only the first row is used. With no order by and no locale filter, a
					// subcategory that has several translations returns whichever translation's
					// Name the server yields first.
					if (reader.Read())
					{
						IEntitySubcategory entity = ServiceLocator.Current.Get<IEntitySubcategory>();
						entity.SubcategoryId = reader.ReadInt32("SubcategoryId");
						entity.CategoryId = reader.ReadInt32("CategoryId");
						entity.Name = reader.ReadString("Name");
						entity.Discount = reader.ReadNullableDouble("SubcategoryDiscount");
						entity.ImagePath = reader.ReadString("ImagePath");
						entity.PlannerSLB = reader.ReadString("PlannerSLB");
						entity.LaborType = reader.ReadNullableInt32("LaborType");
						entity.RateId = reader.ReadNullableInt32("RateId");
						entity.Updateable = reader.ReadBoolean("Updateable");
						entity.PathName = reader.ReadString("SubcategoryPathName");
						entity.CostMethod = reader.ReadNullableInt32("CostMethod");
						entity.Multiplier = reader.ReadNullableDouble("Multiplier");
						return entity;
					}
				}
			}

			// Reached only when the reader had no row, which includes an id that exists in
			// Subcategories but has no translation, because the joins are inner.
			throw new NordetroRecordNotFoundException(ErrorStrings.Error_SubcategoryNotFound);
		}

		#endregion

		#region Quote methods

		/// <summary>
		/// Inserts one WGQuoteDetails row and returns the new identity value, also storing it in
		/// detail.ItemId so the caller's object carries its key.
		/// </summary>
		public int InsertWGQuoteDetail(IEntityWGQuoteDetail detail)
		{
			// The insert and the SCOPE_IDENTITY select are sent as one batch. ExecuteReader then
			// sees the select's single row. SCOPE_IDENTITY limits the value to this scope, so
			// identities produced by triggers are not picked up.
			string query = "insert into WGQuoteDetails ([QuoteId], [SKU], [SizeOrUnit], [Description], [ObjectId], [PriceId], [WGKit], [WGLocation] )\r\n" +
						   "                                            values (@QuoteId, @SKU, @SizeOrUnit, @Description, @ObjectId, @PriceId, @WGKit, @WGLocation)\r\n" +
						   "                             select SCOPE_IDENTITY() as ItemId";

			using (SqlCommand command = new SqlCommand(query, connection))
			{
				command.Parameters.AddValue("@QuoteId", detail.QuoteId);
				command.Parameters.AddValue("@SKU", 50, detail.SKU);
				command.Parameters.AddValue("@SizeOrUnit", 50, detail.SizeOrUnit);
				command.Parameters.AddValue("@Description", 255, detail.Description);
				command.Parameters.AddValue("@ObjectId", detail.ObjectId);
				command.Parameters.AddValue("@PriceId", detail.PriceId);
				command.Parameters.AddValue("@WGKit", detail.WGKit);
				command.Parameters.AddValue("@WGLocation", 8, detail.WGLocation);

				using (SqlDataReader reader = command.ExecuteReader())
				{
					if (reader.Read())
					{
						// This is the only place the method's result is produced. The passed-in
						// detail is mutated before it is returned.
						detail.ItemId = reader.ReadInt32("ItemId");
						return detail.ItemId;
					}
				}
			}
			// Thrown if the batch produced no readable row. In that case the insert may or may not
			// have been applied.
			throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
		}

		#endregion

		#region Polytype methods

		/// <summary>
		/// Returns every PolyType row unordered. An empty table gives an empty list.
		/// </summary>
		public List<IEntityPolyType> GetPolyTypes()
		{
			List<IEntityPolyType> list = new List<IEntityPolyType>();
			string query = "select [PolyId], [PolyGroup], [SubcategoryIdList] from [PolyType]";
			using (SqlCommand command = new SqlCommand(query, connection))
			{
				using (SqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						IEntityPolyType polytype = ServiceLocator.Current.Get<IEntityPolyType>();
						polytype.PolyId = reader.ReadInt32("PolyId");
						polytype.PolyGroup = reader.ReadString("PolyGroup");
						// SubcategoryIdList is kept as the raw stored string. Nothing here parses
						// or validates its contents.
						polytype.SubcategoryIdList = reader.ReadString("SubcategoryIdList");
						list.Add(polytype);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Overwrites PolyGroup and SubcategoryIdList for the matching PolyId. A missing PolyId
		/// updates nothing and raises no error.
		/// </summary>
		public void UpdatePolyType(IEntityPolyType polyType)
		{
			string query = "update PolyType set PolyGroup = @PolyGroup, SubcategoryIdList = @SubcategoryIdList where PolyId = @PolyId";
			using(SqlCommand command = new SqlCommand(query,connection))
			{
				command.Parameters.AddValue("@PolyGroup", 50, polyType.PolyGroup);
				command.Parameters.AddValue("@SubcategoryIdList", 50, polyType.SubcategoryIdList);
				command.Parameters.AddValue("@PolyId", polyType.PolyId);
				command.ExecuteNonQuery();
			}
		}

		#endregion

		#region Thumbnail methods

		/// <summary>
		/// Loads every picture that has a file name, together with both stored thumbnail blobs and
		/// the ImagePath of the subcategory the picture's object belongs to. On a large Pictures
		/// table this carries every blob in one result.
		/// </summary>
		public List<IEntityThumbnail> GetThumbnails()
		{
			List<IEntityThumbnail> list = new List<IEntityThumbnail>();
			// The inner joins drop pictures whose object is missing, and objects whose subcategory
			// is missing. Such pictures never appear here even when they have a file name.
			string query = "select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex], P.[Thumbnail], P.[BigThumbnail]\r\n" +
						   "   from (([Pictures] as P\r\n" +
						   "   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )\r\n" +
						   "   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )\r\n" +
						   "  where [PictureFileName] is not null\r\n" +
						   "  order by [PictureId]";

			using (SqlCommand command = new SqlCommand(query, connection))
			{
				using (SqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						IEntityThumbnail thumbnail = ServiceLocator.Current.Get<IEntityThumbnail>();
						thumbnail.PictureId = reader.ReadInt32("PictureId");
						thumbnail.ImagePath = reader.ReadString("ImagePath");
						thumbnail.PictureFileName = reader.ReadString("PictureFileName");
						thumbnail.PictureIndex = reader.ReadInt32("PictureIndex");
						thumbnail.Thumbnail = reader.ReadBytes("Thumbnail");
						thumbnail.BigThumbnail = reader.ReadBytes("BigThumbnail");
						list.Add(thumbnail);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Replaces both blobs of one picture together. A caller wanting to change only one must
		/// pass the other's current bytes back in.
		/// </summary>
		public void UpdateThumbnail(IEntityThumbnail thumbnail)
		{
			string query = "update Pictures set Thumbnail = @Thumbnail, BigThumbnail = @BigThumbnail where PictureId = @PictureId";
			using(SqlCommand command = new SqlCommand(query,connection))
			{
				command.Parameters.AddValue("@Thumbnail", thumbnail.Thumbnail);
				command.Parameters.AddValue("@BigThumbnail", thumbnail.BigThumbnail);
				command.Parameters.AddValue("@PictureId", thumbnail.PictureId);
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Collects the distinct non-null ObjectIds referenced by any QuoteDetail row. The query
		/// has no order by, so the list order is whatever the server returns.
		/// </summary>
		public List<int> GetProductList()
		{
			List<int> list = new List<int>();

			string query = "select distinct ObjectId from QuoteDetail where ObjectId is not null";

			using (SqlCommand command = new SqlCommand(query, connection))
			{
				using (SqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						int objectid = reader.ReadInt32("ObjectId");
						list.Add(objectid);
					}
				}
			}
			return list;
		}


		/// <summary>
		/// Same as the overload above, restricted to one QuoteID. A quote with no detail rows, or
		/// only null ObjectIds, gives an empty list.
		/// </summary>
		public List<int> GetProductList(int quoteid)
		{
			List<int> list = new List<int>();

			string query = "select distinct ObjectId from QuoteDetail where ObjectId is not null and QuoteID = @QuoteID";

			using (SqlCommand command = new SqlCommand(query, connection))
			{
				command.Parameters.AddValue("@QuoteID", quoteid);
				using (SqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						int objectid = reader.ReadInt32("ObjectId");
						list.Add(objectid);
					}
				}
			}
			return list;
		}

		//Get thumbs for qte
		public List<IEntityThumbnail> GetQuoteThumbnails()
		{
			// Returns picture metadata without image bytes for every object used in any quote. The
			// rows are grouped by object in product-list order and sorted by PictureId within each
			// object.
			List<IEntityThumbnail> list = new List<IEntityThumbnail>();
			// GetProductList fully reads and disposes its reader before returning. That is
			// required here because the per-object commands below reuse the same connection.
			List<int> productids = GetProductList();
			foreach (int id in productids)
			{
				string query = "select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex], P.[Thumbnail], P.[BigThumbnail]\r\n" +
						   "   from (([Pictures] as P\r\n" +
						   "   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )\r\n" +
						   "   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )\r\n" +
						   "  where [PictureFileName] is not null\r\n" +
						   "    and O.ObjectId = @ObjectId\r\n" +
						   "  order by [PictureId]";

				// One query is issued per object id. For example, ids 5 and 9 mean three round
				// trips in total counting the product list. If object 5 has two named pictures and
				// object 9 has one, the result holds three entries.
				using (SqlCommand command = new SqlCommand(query, connection))
				{
					command.Parameters.AddValue("@ObjectId", id);
					using (SqlDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							IEntityThumbnail thumbnail = ServiceLocator.Current.Get<IEntityThumbnail>();
							thumbnail.PictureId = reader.ReadInt32("PictureId");
							thumbnail.ImagePath = reader.ReadString("ImagePath");
							thumbnail.PictureFileName = reader.ReadString("PictureFileName");
							thumbnail.PictureIndex = reader.ReadInt32("PictureIndex");
							//Set blank for size
							thumbnail.Thumbnail = null;
							// Both blob columns are selected by the query but never copied into
							// the entity. Callers get null for Thumbnail and BigThumbnail, and
							// must use GetThumbnails or GetPicture for the bytes.
							thumbnail.BigThumbnail = null;
							list.Add(thumbnail);
						}
					}
				}
			}

			return list;
		}


		//Get thumbs for qte
		public List<IEntityThumbnail> GetQuoteThumbnails(int quoteId)
		{
			// Per-quote variant of the method above: only objects referenced by this quote's
			// detail rows are looked up, with the same per-object query and null blobs.
			List<IEntityThumbnail> list = new List<IEntityThumbnail>();
			// The ids come from the QuoteDetail table filtered by QuoteID.
			List<int> productids = GetProductList(quoteId);
			foreach (int id in productids)
			{
				string query = "select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex], P.[Thumbnail], P.[BigThumbnail]\r\n" +
						   "   from (([Pictures] as P\r\n" +
						   "   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )\r\n" +
						   "   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )\r\n" +
						   "  where [PictureFileName] is not null\r\n" +
						   "    and O.ObjectId = @ObjectId\r\n" +
						   "  order by [PictureId]";

				using (SqlCommand command = new SqlCommand(query, connection))
				{
					command.Parameters.AddValue("@ObjectId", id);
					using (SqlDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							IEntityThumbnail thumbnail = ServiceLocator.Current.Get<IEntityThumbnail>();
							thumbnail.PictureId = reader.ReadInt32("PictureId");
							thumbnail.ImagePath = reader.ReadString("ImagePath");
							thumbnail.PictureFileName = reader.ReadString("PictureFileName");
							thumbnail.PictureIndex = reader.ReadInt32("PictureIndex");
							//Set blank for size
							thumbnail.Thumbnail = null;
							thumbnail.BigThumbnail = null;
							list.Add(thumbnail);
						}
					}
				}
			}

			return list;
		}

		#endregion

		#region Category methods

		/// <summary>
		/// Loads one category's id, translated name and Updateable flag. As with subcategories, the
		/// first row wins when several translations exist.
		/// </summary>
		public IEntityCategoryItem GetCategory(int CategoryId)
		{
			string query = "select C.CategoryID,\r\n" +
						   "       T1.[Name] as CategoryName,\r\n" +
						   "       C.Updateable\r\n" +
						   "  from Categories as C\r\n" +
						   " inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID \r\n" +
						   " inner join Locale as L on L.LocaleID = CT.LocaleID \r\n" +
						   " inner join [ItemTranslation] as T1 on T1.TranslationID = CT.TranslationID\r\n" +
						   " where C.CategoryID = @CategoryId";

			using (SqlCommand command = new SqlCommand(query, connection))
			{
				command.Parameters.AddValue("@CategoryId", CategoryId);
				using (SqlDataReader reader = command.ExecuteReader())
				{
					if (reader.Read())
					{
						IEntityCategoryItem item = ServiceLocator.Current.Get<IEntityCategoryItem>();
						item.CategoryId = reader.ReadInt32("CategoryID");
						item.CategoryName = reader.ReadString("CategoryName");
						item.Updateable = reader.ReadBoolean("Updateable");
						return item;
					}
				}
			}
			// Also reached for a category that exists but has no translation row, because the
			// joins are inner.
			throw new NordetroRecordNotFoundException(ErrorStrings.Error_CategoryNotFound);
		}

		/// <summary>
		/// Lists all categories ordered by CategoryID, one entry per translation row, so a category
		/// translated into two locales appears twice.
		/// </summary>
		public List<IEntityCategoryItem> GetCategoryList()
		{
			List<IEntityCategoryItem> list = new List<IEntityCategoryItem>();
			string query = "select C.CategoryID,\r\n" +
						   "       T1.[Name] as CategoryName,\r\n" +
						   "       C.Updateable\r\n" +
						   "  from Categories as C\r\n" +
						   " inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID \r\n" +
						   " inner join Locale as L on L.LocaleID = CT.LocaleID \r\n" +
						   " inner join [ItemTranslation] as T1 on T1.TranslationID = CT.TranslationID \r\n" +
						   " order by C.CategoryID";
			using (SqlCommand command = new SqlCommand(query, connection))
			{
				using (SqlDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						IEntityCategoryItem item = ServiceLocator.Current.Get<IEntityCategoryItem>();
						item.CategoryId = reader.ReadInt32("CategoryID");
						item.CategoryName = reader.ReadString("CategoryName");
						item.Updateable = reader.ReadBoolean("Updateable");
						list.Add(item);
					}
				}
			}
			return list;
		}

		#endregion

		/// <summary>
		/// Get an object's picture details
		/// </summary>
		public IEntityPicture GetPicture(int objectid, int index)
		{
			// Selects the picture identified by the pair ObjectId and PictureIndex, with its flags
			// and both thumbnail blobs.
			string query = "select [PictureId], [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID]\r\n" +
							"from [Pictures] where [ObjectId] = @ObjectId and [PictureIndex] = @PictureIndex";
			using (SqlCommand command = new SqlCommand(query, connection))
			{
				command.Parameters.AddValue("@ObjectId", objectid);
				command.Parameters.AddValue("@PictureIndex", index);
				using (SqlDataReader reader = command.ExecuteReader())
				{
					// Only the first matching row is read. The query has no order by, so if the
					// pair is not unique the row chosen is not fixed.
					if (reader.Read())
					{
						IEntityPicture picture = ServiceLocator.Current.Get<IEntityPicture>();
						picture.PictureId = reader.ReadInt32("PictureId");
						picture.ObjectId = reader.ReadInt32("ObjectID");
						picture.PictureFileName = reader.ReadString("PictureFileName");
						picture.PictureIndex = reader.ReadInt32("PictureIndex");
						picture.PictureSeason = reader.ReadInt32("PictureSeason");
						picture.ChangedFlag = reader.ReadBoolean("ChangedFlag");
						picture.Thumbnail = reader.ReadBytes("Thumbnail");
						picture.Favorites = reader.ReadBoolean("Favorites");
						picture.BigThumbnail = reader.ReadBytes("BigThumbnail");
						picture.Default = reader.ReadBoolean("Default");
						// PLPID is the only column here read as nullable. The other columns are
						// read with the non-nullable readers, so a null in them goes to whatever
						// those readers do with null.
						picture.PLPID = reader.ReadNullableInt32("PLPID");
						return picture;
					}
				}
			}

			// Thrown when no picture has this ObjectId and PictureIndex, including an index beyond
			// the object's last picture.
			throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
		}
	}
}
