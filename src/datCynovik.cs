using System.Collections;
using System.Data;

namespace Cynovik.datCynovik
{
	/// <summary>
	/// Table of a typed DataSet: its columns come from the query that fills it, and it can be
	/// walked row by row (foreach (DataRow r in ds.Products)).
	/// </summary>
	public class RowsTable : DataTable, IEnumerable
	{
		public RowsTable(string tableName) : base(tableName)
		{
		}

		public IEnumerator GetEnumerator()
		{
			return Rows.GetEnumerator();
		}
	}

	/// <summary>Products for sale.</summary>
	public class ProductDS : DataSet
	{
		public ProductDS()
		{
			Tables.Add(new RowsTable("Products"));
		}

		public RowsTable Products
		{
			get { return (RowsTable)Tables["Products"]; }
		}
	}

	/// <summary>Warehouse stock items.</summary>
	public class SellerProductDS : DataSet
	{
		public SellerProductDS()
		{
			Tables.Add(new RowsTable("SellerProducts"));
		}

		public RowsTable SellerProducts
		{
			get { return (RowsTable)Tables["SellerProducts"]; }
		}
	}

	/// <summary>Ingredient lines of a product's recipe.</summary>
	public class RecipeDS : DataSet
	{
		public RecipeDS()
		{
			Tables.Add(new RowsTable("ProductRecipes"));
		}

		public RowsTable ProductRecipes
		{
			get { return (RowsTable)Tables["ProductRecipes"]; }
		}
	}

	/// <summary>Sales and net profit per product over a range of days.</summary>
	public class OrdersDS : DataSet
	{
		public OrdersDS()
		{
			Tables.Add(new RowsTable("Orders"));
		}

		public RowsTable Orders
		{
			get { return (RowsTable)Tables["Orders"]; }
		}
	}

	/// <summary>Aliased by uiPedidos; nothing uses a member of it.</summary>
	public class clsCynovikEntidadPu
	{
	}
}
