namespace Nordetro.PROLandscape.Models;

/// <summary>
/// Represents information about a category node which can be tagged to a TreeNode
/// </summary>
public class CategoryNodeInfo
{
    /// <summary>
    /// Category Id
    /// </summary>
    public int CategoryId { get; set; }

    /// <summary>
    /// Subcategory ID
    /// </summary>
    public int? SubcategoryId { get; set; }

    /// <summary>
    /// Product Id
    /// </summary>
    public int? ProductId { get; set; }

    /// <summary>
    /// Indicates whether the node is updatable or not.
    /// </summary>
    public bool Updateable { get; set; }

    /// <summary>
    /// Indicates whether the node is a favorite or not.
    /// </summary>
    public bool Favorite { get; set; }

    /// <summary>
    /// Indicates whether the parent category is a subcategory or not.
    /// </summary>
    public bool ParentSubcategory { get; set; }

    /// <summary>
    /// Name of the parent subcategory.
    /// </summary>
    public string? ParentSubcategoryName { get; set; }

    /// <summary>
    /// Constructs a CategoryNodeInfo object with a category Id only.
    /// </summary>
    /// <param name="categoryid">Category Id</param>
    public CategoryNodeInfo(int categoryid)
    {
        // A category-level node: the subcategory and product stay null, and all flags start false.
        CategoryId = categoryid;
        SubcategoryId = null;
        ProductId = null;

        Updateable = false;
        Favorite = false;
        ParentSubcategory = false;
    }

    /// <summary>
    /// Constructs a CategoryeNodeInfo object containing category and subcategory IDs.
    /// </summary>
    /// <param name="categoryid">Category Id</param>
    /// <param name="subcategoryid">Subcategory Id</param>
    public CategoryNodeInfo(int categoryid, int subcategoryid)
    {
        // A subcategory-level node with no product.
        CategoryId = categoryid;
        SubcategoryId = subcategoryid;
        ProductId = null;

        Updateable = false;
        Favorite = false;
        ParentSubcategory = false;
    }

    /// <summary>
    /// Constructs a CategoryeNodeInfo object containing category, subcategory, and product IDs.
    /// </summary>
    /// <param name="categoryid">Category Id</param>
    /// <param name="subcategoryid">Subcategory Id</param>
    /// <param name="productid">Product Id</param>
    public CategoryNodeInfo(int categoryid, int subcategoryid, int? productid)
    {
        CategoryId = categoryid;
        SubcategoryId = subcategoryid;
        ProductId = productid;

        Updateable = false;
        Favorite = false;
        ParentSubcategory = false;
    }
}
