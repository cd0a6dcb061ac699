/*
 * Reads and writes picture, size, render and subcategory rows through the shared connection field.
 * Each method builds its own SqlCommand on that connection and disposes the command and reader
 * before it returns; nothing here opens or closes the connection, so it must already be open.
 * Entities come from ServiceLocator and are filled column by column, and single-row reads throw
 * NordetroRecordNotFoundException when no row comes back. Stored sizes hold encoded apostrophes
 * and quotes, which are decoded after reading so lists, default marks and counts compare on the
 * decoded text. The filter methods OR product, subcategory and category ID groups into one WHERE
 * clause.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Ninject;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using Nordetro.PROLandscape.Repositories.Exceptions;

namespace Nordetro.PROLandscape.Repositories
{
	public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
	{
		/// <summary>
		/// Returns the picture with the given id. A missing row throws
		/// NordetroRecordNotFoundException and never returns null, so callers need not null-check.
		/// </summary>
		public IEntityPicture GetPicture(int pictureId)
		{
			string cmdText = @"select [PictureId], [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID]
from [Pictures] where [PictureID] = @PictureID";

			using (SqlCommand cmd = new SqlCommand(cmdText, this.connection))
			{
				cmd.Parameters.AddValue("@PictureID", pictureId);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					// Only the first row is used; if several rows matched, the rest are ignored.
					if (reader.Read())
					{
						IEntityPicture pic = ServiceLocator.Current.Get<IEntityPicture>();
						pic.PictureId = reader.ReadInt32("PictureId");
						pic.ObjectId = reader.ReadInt32("ObjectID");
						pic.PictureFileName = reader.ReadString("PictureFileName");
						pic.PictureIndex = reader.ReadInt32("PictureIndex");
						pic.PictureSeason = reader.ReadInt32("PictureSeason");
						pic.ChangedFlag = reader.ReadBoolean("ChangedFlag");
						pic.Thumbnail = reader.ReadBytes("Thumbnail");
						pic.Favorites = reader.ReadBoolean("Favorites");
						pic.BigThumbnail = reader.ReadBytes("BigThumbnail");
						pic.Default = reader.ReadBoolean("Default");
						// PLPID is read as nullable, so a NULL column yields null rather than a
						// number.
						pic.PLPID = reader.ReadNullableInt32("PLPID");
						// Returning inside both using blocks still disposes the reader and command
						// before the caller gets the picture.
						return pic;
					}
				}
			}

			// Reached only when Read found no row, so an unknown id always ends here.
			throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
		}


		/// <summary>
		/// Runs two queries: the first collects the distinct sizes priced in the subcategory, all
		/// marked not default; the second finds a price row flagged as default and marks the
		/// matching list entry. Example: sizes "1 gal" and "5 gal" with the flag on a "5 gal" row
		/// give "5 gal" Default = true. An empty subcategory gives an empty list.
		/// </summary>
		public List<IEntitySize> GetSizes(int subcategoryId)
		{
			List<IEntitySize> entitySizes = new List<IEntitySize>();

			// Distinct applies to the stored text, before decoding.
			string cmdText1 = @"select distinct SizeOrUnit
                               from Prices
                               left outer join Objects on Objects.ObjectID = Prices.ObjectID
                              where SubcategoryId = @SubcategoryId";

			using (SqlCommand cmd = new SqlCommand(cmdText1, connection))
			{
				cmd.Parameters.AddValue("@SubcategoryId", subcategoryId);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						IEntitySize entitySize = ServiceLocator.Current.Get<IEntitySize>();
						// Decodes "&amp;#39;" to an apostrophe and "&amp;quot;" to a double quote,
						// so "Men&amp;#39;s" becomes "Men's".
						entitySize.SizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
						entitySize.Default = false;
						entitySizes.Add(entitySize);
					}
				}
			}

			// Only the first flagged row is read below, even if several rows carry the default
			// flag.
			string cmdText2 = @"select SizeOrUnit
                        from Prices
                        left outer join Objects on Objects.ObjectID = Prices.ObjectID
                       where SubcategoryId = @SubcategoryId
                         and DefaultSizeOrUnit = 1";

			using (SqlCommand cmd = new SqlCommand(cmdText2, connection))
			{
				cmd.Parameters.AddValue("@SubcategoryId", subcategoryId);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						// Decoded the same way as the list entries, otherwise the equality test
						// below would miss sizes that contain quotes.
						string defaultSizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
						foreach (IEntitySize es in entitySizes)
							if (es.SizeOrUnit == defaultSizeOrUnit)
							{
								es.Default = true;
								// The break marks only the first equal entry.
								break;
							}
					}
				}
			}

			// With no flagged row, every entry keeps Default = false.
			return entitySizes;
		}


		/// <summary>
		/// Returns the distinct sorted sizes of prices whose object is in products, or belongs to
		/// one of the subcategories, or to one of the categories. None of the lists may be null,
		/// since each Count is read.
		/// </summary>
		public List<IEntitySize> GetSizes(List<int> categories, List<int> subcategories, List<int> products)
		{
			List<IEntitySize> entitySizes = new List<IEntitySize>();

			// With all three lists empty the text would end at "where" with no condition, so an
			// empty list is returned first.
			if ((categories.Count == 0) && (subcategories.Count == 0) && (products.Count == 0))
				return entitySizes;

			string cmdText = @"select distinct p.[SizeOrUnit]
                               from [Prices] as p
                               inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]
                               inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
                               inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]
                                where";

			// One ID is written as "= id" and several as "in (a, b, ...)". Example: products [4]
			// and subcategories [7, 9] give " o.[ObjectID] = 4 or s.[SubcategoryID] in (7, 9)".
			if (products.Count > 0)
			{
				if (products.Count == 1)
					cmdText += string.Format(" o.[ObjectID] = {0}", products[0]);
				else
				{
					cmdText += string.Format(" o.[ObjectID] in (");
					// The flag starts true so no comma precedes the first ID and turns false after
					// it, putting one comma between each later pair.
					bool comma = true;
					for (int i = 0; i < products.Count; i++)
					{
						if (comma == false) { cmdText += ", "; }
						cmdText += string.Format("{0}", products[i]);
						comma = false;
					}
					cmdText += ")";
				}
			}
			if (subcategories.Count > 0)
			{
				// " or" is added only when an earlier group has already written a condition.
				if (products.Count > 0)
					cmdText += " or";
				if (subcategories.Count == 1)
					cmdText += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
				else
				{
					cmdText += string.Format(" s.[SubcategoryID] in (");
					bool comma = true;
					for (int i = 0; i < subcategories.Count; i++)
					{
						if (comma == false) { cmdText += ", "; }
						cmdText += string.Format("{0}", subcategories[i]);
						comma = false;
					}
					cmdText += ")";
				}
			}
			if (categories.Count > 0)
			{
				if ((products.Count > 0) || (subcategories.Count > 0))
					cmdText += " or";
				if (categories.Count == 1)
					cmdText += string.Format(" c.[CategoryID] = {0}", categories[0]);
				else
				{
					cmdText += string.Format(" c.[CategoryID] in (");
					bool comma = true;
					for (int i = 0; i < categories.Count; i++)
					{
						if (comma == false) { cmdText += ", "; }
						cmdText += string.Format("{0}", categories[i]);
						comma = false;
					}
					cmdText += ")";
				}
			}
			// Sorting is on the stored text, so the decoded results keep the order of their
			// encoded forms.
			cmdText += " order by p.[SizeOrUnit]";

			// No parameters are bound; the integer IDs are already formatted into the text.
			using (SqlCommand cmd = new SqlCommand(cmdText, connection))
			using (SqlDataReader reader = cmd.ExecuteReader())
			{
				while (reader.Read())
				{
					IEntitySize entitySize = ServiceLocator.Current.Get<IEntitySize>();
					entitySize.SizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
					// No default marking happens in this overload; every entry stays false.
					entitySize.Default = false;
					entitySizes.Add(entitySize);
				}
			}

			return entitySizes;
		}


		/// <summary>
		/// Counts price rows whose decoded size equals the decoded argument and that match any of
		/// the ID groups. The size must not be null, since Replace is called on it.
		/// </summary>
		public int GetSizeCount(List<int> categories, List<int> subcategories, List<int> products, string size)
		{
			if ((categories.Count == 0) && (subcategories.Count == 0) && (products.Count == 0))
				return 0;

			// count over p.[SizeOrUnit] counts price rows, not distinct sizes: a size on three
			// matching price rows counts 3.
			string cmdText = @"select count(p.[SizeOrUnit])
  from [Prices] as p
 inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]
 inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
 inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]
 where replace(replace(p.[SizeOrUnit], '&amp;#39;', ''''), '&amp;quot;', '""') = @SizeOrUnit
   and (";
			if (products.Count > 0)
			{
				if (products.Count == 1)
					cmdText += string.Format(" o.[ObjectID] = {0}", products[0]);
				else
				{
					cmdText += string.Format(" o.[ObjectID] in (");
					bool comma = true;
					for (int i = 0; i < products.Count; i++)
					{
						if (comma == false) { cmdText += ", "; }
						cmdText += string.Format("{0}", products[i]);
						comma = false;
					}
					cmdText += ")";
				}
			}
			if (subcategories.Count > 0)
			{
				if (products.Count > 0)
					cmdText += " or";
				if (subcategories.Count == 1)
					cmdText += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
				else
				{
					cmdText += string.Format(" s.[SubcategoryID] in (");
					bool comma = true;
					for (int i = 0; i < subcategories.Count; i++)
					{
						if (comma == false) { cmdText += ", "; }
						cmdText += string.Format("{0}", subcategories[i]);
						comma = false;
					}
					cmdText += ")";
				}
			}
			if (categories.Count > 0)
			{
				if ((products.Count > 0) || (subcategories.Count > 0))
					cmdText += " or";
				if (categories.Count == 1)
					cmdText += string.Format(" c.[CategoryID] = {0}", categories[0]);
				else
				{
					cmdText += string.Format(" c.[CategoryID] in (");
					bool comma = true;
					for (int i = 0; i < categories.Count; i++)
					{
						if (comma == false) { cmdText += ", "; }
						cmdText += string.Format("{0}", categories[i]);
						comma = false;
					}
					cmdText += ")";
				}
			}
			cmdText += ")";

			// Stays 0 only if the reader yields no row.
			int sizeCount = 0;

			using (SqlCommand cmd = new SqlCommand(cmdText, connection))
			{
				// The size is decoded here and the SQL replace decodes the stored size. Both turn
				// the encoded forms into a quote or an apostrophe. The parameter is sized to 50
				// characters.
				cmd.Parameters.AddValue("@SizeOrUnit", 50, size.Replace("&amp;#39;", "'").Replace("&amp;#39", "'").Replace("&amp;quot;", "\""));
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
						sizeCount = Convert.ToInt32(reader.GetValue(0));
				}
			}

			return sizeCount;
		}


		/// <summary>
		/// Counts object rows matching any of the ID groups. Unlike the size queries, Prices is not
		/// joined, so an object with many prices is not counted once per price.
		/// </summary>
		public int GetProductCount(List<int> categories, List<int> subcategories, List<int> products)
		{
			if ((categories.Count == 0) && (subcategories.Count == 0) && (products.Count == 0))
				return 0;

			string cmdText = @"select count(o.[ObjectID])
                               from [Objects] as o
                               inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
                               inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]
                                where";

			// The same group building as the size queries; here the WHERE holds only the OR
			// groups, so no enclosing parentheses are needed.
			if (products.Count > 0)
			{
				if (products.Count == 1)
					cmdText += string.Format(" o.[ObjectID] = {0}", products[0]);
				else
				{
					cmdText += string.Format(" o.[ObjectID] in (");
					bool comma = true;
					for (int i = 0; i < products.Count; i++)
					{
						if (comma == false) { cmdText += ", "; }
						cmdText += string.Format("{0}", products[i]);
						comma = false;
					}
					cmdText += ")";
				}
			}
			if (subcategories.Count > 0)
			{
				if (products.Count > 0)
					cmdText += " or";
				if (subcategories.Count == 1)
					cmdText += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
				else
				{
					cmdText += string.Format(" s.[SubcategoryID] in (");
					bool comma = true;
					for (int i = 0; i < subcategories.Count; i++)
					{
						if (comma == false) { cmdText += ", "; }
						cmdText += string.Format("{0}", subcategories[i]);
						comma = false;
					}
					cmdText += ")";
				}
			}
			if (categories.Count > 0)
			{
				if ((products.Count > 0) || (subcategories.Count > 0))
					cmdText += " or";
				if (categories.Count == 1)
					cmdText += string.Format(" c.[CategoryID] = {0}", categories[0]);
				else
				{
					cmdText += string.Format(" c.[CategoryID] in (");
					bool comma = true;
					for (int i = 0; i < categories.Count; i++)
					{
						if (comma == false) { cmdText += ", "; }
						cmdText += string.Format("{0}", categories[i]);
						comma = false;
					}
					cmdText += ")";
				}
			}

			int productCount = 0;

			using (SqlCommand cmd = new SqlCommand(cmdText, connection))
			using (SqlDataReader reader = cmd.ExecuteReader())
			{
				if (reader.Read())
					productCount = Convert.ToInt32(reader.GetValue(0));
			}

			return productCount;
		}


		/// <summary>
		/// Same two-step process as the subcategory overload of GetSizes, filtered by one object
		/// ID: distinct decoded sizes first, then the flagged default size marked on its matching
		/// entry.
		/// </summary>
		public List<IEntitySize> GetSizesByProduct(int productId)
		{
			List<IEntitySize> entitySizes = new List<IEntitySize>();

			string cmdText1 = @"select distinct SizeOrUnit
                               from Prices as P
                               left outer join Objects as O on O.ObjectID = P.ObjectID
                              where O.ObjectId = @ObjectId";

			using (SqlCommand cmd = new SqlCommand(cmdText1, connection))
			{
				cmd.Parameters.AddValue("@ObjectId", productId);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						IEntitySize entitySize = ServiceLocator.Current.Get<IEntitySize>();
						entitySize.SizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
						entitySize.Default = false;
						entitySizes.Add(entitySize);
					}
				}
			}

			// Only the first flagged row is read; with none, all entries stay not default.
			string cmdText2 = @"select SizeOrUnit
                        from Prices as P
                        left outer join Objects as O on O.ObjectID = P.ObjectID
                       where O.ObjectId = @ObjectId
                         and DefaultSizeOrUnit = 1";

			using (SqlCommand cmd = new SqlCommand(cmdText2, connection))
			{
				cmd.Parameters.AddValue("@ObjectId", productId);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						string defaultSizeOrUnit = reader.ReadString("SizeOrUnit").Replace("&amp;#39;", "'").Replace("&amp;quot;", "\"");
						foreach (IEntitySize es in entitySizes)
							if (es.SizeOrUnit == defaultSizeOrUnit)
							{
								es.Default = true;
								break;
							}
					}
				}
			}

			return entitySizes;
		}


		/// <summary>
		/// Overwrites every listed column of the subcategory row chosen by SubcategoryId with the
		/// entity's values. If no row has that id, nothing changes and no error is raised, since
		/// the affected count is not checked.
		/// </summary>
		public void UpdateSubcategory(IEntitySubcategory subcategory)
		{
			string cmdText = @"update [Subcategories]
                                set SubcategoryDiscount = @SubcategoryDiscount,
                                    ImagePath = @ImagePath,
                                    PlannerSLB = @PlannerSLB,
                                    LaborType = @LaborType,
                                    RateId = @RateId,
                                    Updateable = @Updateable,
                                    SubcategoryPathName = @SubcategoryPathName,
                                    CostMethod = @CostMethod,
                                    Multiplier = @Multiplier
                              where SubcategoryId = @SubcategoryId";

			using (SqlCommand cmd = new SqlCommand(cmdText, connection))
			{
				cmd.Parameters.AddValue("@SubcategoryDiscount", subcategory.Discount);
				// The path and name parameters are sized to 230 characters and PlannerSLB to 50.
				cmd.Parameters.AddValue("@ImagePath", 230, subcategory.ImagePath);
				cmd.Parameters.AddValue("@PlannerSLB", 50, subcategory.PlannerSLB);
				cmd.Parameters.AddValue("@LaborType", subcategory.LaborType);
				cmd.Parameters.AddValue("@RateId", subcategory.RateId);
				cmd.Parameters.AddValue("@Updateable", subcategory.Updateable);
				cmd.Parameters.AddValue("@SubcategoryPathName", 230, subcategory.PathName);
				cmd.Parameters.AddValue("@CostMethod", subcategory.CostMethod);
				cmd.Parameters.AddValue("@Multiplier", subcategory.Multiplier);
				cmd.Parameters.AddValue("@SubcategoryId", subcategory.SubcategoryId);
				cmd.ExecuteNonQuery();
			}
		}


		/// <summary>
		/// Overwrites every column of the picture row, including both thumbnails, so the entity
		/// must be fully filled, for example one loaded by GetPicture and then changed. Any field
		/// left unset replaces the stored value.
		/// </summary>
		public void UpdatePicture(IEntityPicture picture)
		{
			string cmdText = @"
update [Pictures]
   set [ObjectID] = @ObjectID,
       [PictureFileName] = @PictureFileName, 
       [PictureIndex] = @PictureIndex,
       [PictureSeason] = @PictureSeason,
       [ChangedFlag] = @ChangedFlag,
       [Thumbnail] = @Thumbnail,
       [Favorites] = @Favorites,
       [BigThumbnail] = @BigThumbnail,
       [Default] = @Default,
       [PLPID] = @PLPID
 where [PictureId] = @PictureId";

			using (SqlCommand cmd = new SqlCommand(cmdText, connection))
			{
				cmd.Parameters.AddValue("@ObjectID", picture.ObjectId);
				// The file name parameter is sized to 255 characters, matching the insert below.
				cmd.Parameters.AddValue("@PictureFileName", 255, picture.PictureFileName);
				cmd.Parameters.AddValue("@PictureIndex", picture.PictureIndex);
				cmd.Parameters.AddValue("@PictureSeason", picture.PictureSeason);
				cmd.Parameters.AddValue("@ChangedFlag", picture.ChangedFlag);
				cmd.Parameters.AddValue("@Thumbnail", picture.Thumbnail);
				cmd.Parameters.AddValue("@Favorites", picture.Favorites);
				cmd.Parameters.AddValue("@BigThumbnail", picture.BigThumbnail);
				cmd.Parameters.AddValue("@Default", picture.Default);
				cmd.Parameters.AddValue("@PLPID", picture.PLPID);
				cmd.Parameters.AddValue("@PictureId", picture.PictureId);
				cmd.ExecuteNonQuery();
			}
		}


		/// <summary>
		/// Inserts a picture and returns its new id, also storing it on the passed entity.
		/// </summary>
		public int InsertPicture(IEntityPicture picture)
		{
			// The insert and the SCOPE_IDENTITY select run as one batch, so the reader gets the
			// identity created by this insert in this scope rather than one made by a trigger.
			string cmdText = @"insert into [Pictures] ( [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID])
                                           values ( @ObjectId, @PictureFileName, @PictureIndex, @PictureSeason, @ChangedFlag, @Thumbnail, @Favorites, @BigThumbnail, @Default, @PLPID)
                             select SCOPE_IDENTITY() as PictureId";

			using (SqlCommand cmd = new SqlCommand(cmdText, connection))
			{
				cmd.Parameters.AddValue("@ObjectID", picture.ObjectId);
				cmd.Parameters.AddValue("@PictureFileName", 255, picture.PictureFileName);
				cmd.Parameters.AddValue("@PictureIndex", picture.PictureIndex);
				cmd.Parameters.AddValue("@PictureSeason", picture.PictureSeason);
				cmd.Parameters.AddValue("@ChangedFlag", picture.ChangedFlag);
				cmd.Parameters.AddValue("@Thumbnail", picture.Thumbnail);
				cmd.Parameters.AddValue("@Favorites", picture.Favorites);
				cmd.Parameters.AddValue("@BigThumbnail", picture.BigThumbnail);
				cmd.Parameters.AddValue("@Default", picture.Default);
				cmd.Parameters.AddValue("@PLPID", picture.PLPID);

				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					if (reader.Read())
					{
						// The entity is updated in place, so the caller's object carries the new
						// id after the call.
						picture.PictureId = reader.ReadInt32("PictureId");
						return picture.PictureId;
					}
				}
			}

			// Reached only when the batch returned no row with the new id.
			throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
		}


		/// <summary>
		/// Makes the picture at pictureIndex the object's only default. The clear must run before
		/// the set; in the other order the new default would be cleared too. If no picture has that
		/// index, the object ends with no default, and if several share it, all become default.
		/// </summary>
		public void SetDefaultPicture(int objectid, int pictureIndex)
		{
			string cmdText1 = @"update [Pictures] set [Default] = 0 where [ObjectId] = @ObjectId";
			using (SqlCommand cmd = new SqlCommand(cmdText1, connection))
			{
				cmd.Parameters.AddValue("@ObjectId", objectid);
				cmd.ExecuteNonQuery();
			}

			string cmdText2 = @"update [Pictures] set [Default] = 1 where [ObjectId] = @ObjectId and [PictureIndex] = @PictureIndex";
			using (SqlCommand cmd = new SqlCommand(cmdText2, connection))
			{
				cmd.Parameters.AddValue("@ObjectId", objectid);
				cmd.Parameters.AddValue("@PictureIndex", pictureIndex);
				cmd.ExecuteNonQuery();
			}
		}


		/// <summary>
		/// Returns the render of one object. The inner joins mean a render whose object or that
		/// object's subcategory row is absent is not found and throws.
		/// </summary>
		public IEntityRender GetRender(int productId)
		{
			string cmdText = @"select RenderId, o.ObjectId, HandImage, PastelImage, WaterColorImage, PhotoImage,
                                    ColoredPencilImage, StylizedImage, PencilSketchImage, BlendedWatercolorImage
                               from (( Render as r
                              inner join Objects as o on o.ObjectID = r.ObjectID )
                              inner join Subcategories as s on s.SubcategoryID = o.SubcategoryID )
                              where r.ObjectID = @ObjectId";

			using (SqlCommand cmd = new SqlCommand(cmdText, connection))
			{
				cmd.Parameters.AddValue("@ObjectId", productId);
				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					// Only the first row is read if the object has several renders.
					if (reader.Read())
					{
						IEntityRender render = ServiceLocator.Current.Get<IEntityRender>();
						render.RenderId = reader.ReadInt32("RenderID");
						render.ObjectId = reader.ReadInt32("ObjectID");
						render.HandImage = reader.ReadString("HandImage");
						render.PastelImage = reader.ReadString("PastelImage");
						render.WaterColorImage = reader.ReadString("WaterColorImage");
						render.PhotoImage = reader.ReadString("PhotoImage");
						render.ColoredPencilImage = reader.ReadString("ColoredPencilImage");
						render.StylizedImage = reader.ReadString("StylizedImage");
						render.PencilSketchImage = reader.ReadString("PencilSketchImage");
						render.BlendedWatercolorImage = reader.ReadString("BlendedWatercolorImage");
						return render;
					}
				}
			}

			throw new NordetroRecordNotFoundException(ErrorStrings.Error_RenderNotFound);
		}


		public void UpdateRender(IEntityRender render)
		{
			string cmdText = @"update [Render]
                                set [ObjectId] = @ObjectId,
                                    [HandImage] = @HandImage,
                                    [PastelImage] = @PastelImage,
                                    [WaterColorImage] = @WaterColorImage,
                                    [PhotoImage] = @PhotoImage,
                                    [ColoredPencilImage] = @ColoredPencilImage,
                                    [StylizedImage] = @StylizedImage,
                                    [PencilSketchImage] = @PencilSketchImage,
                                    [BlendedWatercolorImage] = @BlendedWatercolorImage
                              where [RenderId] = @RenderId";

			using (SqlCommand cmd = new SqlCommand(cmdText, connection))
			{
				cmd.Parameters.AddValue("@ObjectId", render.ObjectId);
				// Each image parameter is sized to 32 characters.
				cmd.Parameters.AddValue("@HandImage", 32, render.HandImage);
				cmd.Parameters.AddValue("@PastelImage", 32, render.PastelImage);
				cmd.Parameters.AddValue("@WaterColorImage", 32, render.WaterColorImage);
				cmd.Parameters.AddValue("@PhotoImage", 32, render.PhotoImage);
				cmd.Parameters.AddValue("@ColoredPencilImage", 32, render.ColoredPencilImage);
				cmd.Parameters.AddValue("@StylizedImage", 32, render.StylizedImage);
				cmd.Parameters.AddValue("@PencilSketchImage", 32, render.PencilSketchImage);
				cmd.Parameters.AddValue("@BlendedWatercolorImage", 32, render.BlendedWatercolorImage);
				cmd.Parameters.AddValue("@RenderId", render.RenderId);
				cmd.ExecuteNonQuery();
			}
		}
	}
}
