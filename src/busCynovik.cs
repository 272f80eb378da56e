using System;
using System.Configuration;
using System.Data;
using Npgsql;
using Cynovik.datCynovik;

namespace Cynovik.busCynovik
{
	/// <summary>
	/// Connection to the database named by the connection string "Cynovik" of App.config. SQL
	/// takes its values as parameters @p0, @p1, ... in the order given.
	/// </summary>
	internal static class CynovikDb
	{
		private static NpgsqlCommand Command(NpgsqlConnection conn, string sql, object[] values)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
			for (int i = 0; i < values.Length; i++)
				cmd.Parameters.AddWithValue("p" + i, values[i]);
			return cmd;
		}

		private static NpgsqlConnection Open()
		{
			NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Cynovik"].ConnectionString);
			conn.Open();
			return conn;
		}

		/// <summary>Fills a table of the DataSet; (0, 0) all rows, else rows first .. last - 1.</summary>
		public static void Fill(DataSet ds, string table, int first, int last, string sql, params object[] values)
		{
			using (NpgsqlConnection conn = Open())
			using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(Command(conn, sql, values)))
				adapter.Fill(ds, first, last - first, table);
		}

		public static DataTable Table(string sql, params object[] values)
		{
			DataTable dt = new DataTable();
			using (NpgsqlConnection conn = Open())
			using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(Command(conn, sql, values)))
				adapter.Fill(dt);
			return dt;
		}

		public static int Execute(string sql, params object[] values)
		{
			using (NpgsqlConnection conn = Open())
				return Command(conn, sql, values).ExecuteNonQuery();
		}

		public static object Scalar(string sql, params object[] values)
		{
			using (NpgsqlConnection conn = Open())
				return Command(conn, sql, values).ExecuteScalar();
		}

		/// <summary>Runs the statements in one transaction, each with the same values.</summary>
		public static void Transaction(object[] values, params string[] statements)
		{
			using (NpgsqlConnection conn = Open())
			using (NpgsqlTransaction tx = conn.BeginTransaction())
			{
				foreach (string sql in statements)
					Command(conn, sql, values).ExecuteNonQuery();
				tx.Commit();
			}
		}
	}

	/// <summary>Products for sale, warehouse items, recipes and the kitchen state of bill lines.</summary>
	public class ProductBusinessObject
	{
		private const string ProductColumns = "ProductID, CategoryID, ModelNumber, ModelName, ProductImage, UnitCost, SellerUnitCost, Description, Cooking, OnSale";
		private const string SellerProductColumns = "SellerProductID, CategoryID, ModelName, ProductImage, Description, Quantity, QuantityMetric, UnitCost, AlarmQuantity, AlarmEndDate";

		public void GetProductsByCategoryId(ProductDS ds, string categoryId, int first, int last)
		{
			CynovikDb.Fill(ds, "Products", first, last, "SELECT " + ProductColumns + " FROM Products WHERE CategoryID = @p0 ORDER BY ProductID", categoryId);
		}

		public void GetAllProducts(ProductDS ds, int first, int last)
		{
			CynovikDb.Fill(ds, "Products", first, last, "SELECT " + ProductColumns + " FROM Products ORDER BY ProductID");
		}

		public void GetProductById(ProductDS ds, int productId)
		{
			CynovikDb.Fill(ds, "Products", 0, 0, "SELECT " + ProductColumns + " FROM Products WHERE ProductID = @p0", productId);
		}

		public void CreateProduct(string categoryId, string modelNumber, string modelName, string productImage, string description, decimal unitCost, decimal sellerUnitCost, int cooking, int onSale)
		{
			CynovikDb.Execute("INSERT INTO Products (CategoryID, ModelNumber, ModelName, ProductImage, Description, UnitCost, SellerUnitCost, Cooking, OnSale) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
				categoryId, modelNumber, modelName, productImage, description, unitCost, sellerUnitCost, cooking, onSale);
		}

		public void UpdateProduct(int productId, string categoryId, string modelNumber, string modelName, string productImage, string description, decimal unitCost, decimal sellerUnitCost, int cooking, int onSale)
		{
			CynovikDb.Execute("UPDATE Products SET CategoryID = @p1, ModelNumber = @p2, ModelName = @p3, ProductImage = @p4, Description = @p5, UnitCost = @p6, SellerUnitCost = @p7, Cooking = @p8, OnSale = @p9 WHERE ProductID = @p0",
				productId, categoryId, modelNumber, modelName, productImage, description, unitCost, sellerUnitCost, cooking, onSale);
		}

		/// <summary>Deletes a product with its recipe and the recipe lines that use it.</summary>
		public void DeleteProduct(int productId)
		{
			CynovikDb.Transaction(new object[] { productId },
				"DELETE FROM ProductRecipes WHERE ProductID = @p0 OR (MixProductID = @p0 AND ProductFamily = 1)",
				"DELETE FROM Products WHERE ProductID = @p0");
		}

		public void UpdateProductCost(int productId, decimal sellerUnitCost, decimal unitCost)
		{
			CynovikDb.Execute("UPDATE Products SET SellerUnitCost = @p1, UnitCost = @p2 WHERE ProductID = @p0", productId, sellerUnitCost, unitCost);
		}

		public void GetSellerProductsByCategoryId(SellerProductDS ds, string categoryId, int first, int last)
		{
			CynovikDb.Fill(ds, "SellerProducts", first, last, "SELECT " + SellerProductColumns + " FROM SellerProducts WHERE CategoryID = @p0 ORDER BY SellerProductID", categoryId);
		}

		public void GetAllSellerProducts(SellerProductDS ds, int first, int last)
		{
			CynovikDb.Fill(ds, "SellerProducts", first, last, "SELECT " + SellerProductColumns + " FROM SellerProducts ORDER BY SellerProductID");
		}

		public void GetSellerProductById(SellerProductDS ds, int sellerProductId)
		{
			CynovikDb.Fill(ds, "SellerProducts", 0, 0, "SELECT " + SellerProductColumns + " FROM SellerProducts WHERE SellerProductID = @p0", sellerProductId);
		}

		public void CreateSellerProduct(string categoryId, string modelName, string productImage, string description, decimal quantity, string quantityMetric, decimal unitCost, int alarmQuantity, DateTime alarmEndDate)
		{
			CynovikDb.Execute("INSERT INTO SellerProducts (CategoryID, ModelName, ProductImage, Description, Quantity, QuantityMetric, UnitCost, AlarmQuantity, AlarmEndDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
				categoryId, modelName, productImage, description, quantity, quantityMetric, unitCost, alarmQuantity, alarmEndDate.Date);
		}

		public void UpdateSellerProduct(int sellerProductId, string categoryId, string modelName, string productImage, string description, decimal quantity, string quantityMetric, decimal unitCost, int alarmQuantity, DateTime alarmEndDate)
		{
			CynovikDb.Execute("UPDATE SellerProducts SET CategoryID = @p1, ModelName = @p2, ProductImage = @p3, Description = @p4, Quantity = @p5, QuantityMetric = @p6, UnitCost = @p7, AlarmQuantity = @p8, AlarmEndDate = @p9 WHERE SellerProductID = @p0",
				sellerProductId, categoryId, modelName, productImage, description, quantity, quantityMetric, unitCost, alarmQuantity, alarmEndDate.Date);
		}

		/// <summary>Deletes a warehouse item with the recipe lines that use it.</summary>
		public void DeleteSellerProduct(int sellerProductId)
		{
			CynovikDb.Transaction(new object[] { sellerProductId },
				"DELETE FROM ProductRecipes WHERE MixProductID = @p0 AND ProductFamily = 0",
				"DELETE FROM SellerProducts WHERE SellerProductID = @p0");
		}

		/// <summary>Items running low: 0 &lt; Quantity &lt;= AlarmQuantity.</summary>
		public void GetAlarmSellerProducts(SellerProductDS ds, int first, int last)
		{
			CynovikDb.Fill(ds, "SellerProducts", first, last, "SELECT " + SellerProductColumns + " FROM SellerProducts WHERE Quantity > 0 AND Quantity <= AlarmQuantity ORDER BY SellerProductID");
		}

		/// <summary>Items to buy: none left.</summary>
		public void GetBuySellerProducts(SellerProductDS ds, int first, int last)
		{
			CynovikDb.Fill(ds, "SellerProducts", first, last, "SELECT " + SellerProductColumns + " FROM SellerProducts WHERE Quantity <= 0 ORDER BY SellerProductID");
		}

		/// <summary>Items whose AlarmEndDate falls within the days from .. to.</summary>
		public void GetEndDateSellerProducts(SellerProductDS ds, DateTime from, DateTime to, int first, int last)
		{
			CynovikDb.Fill(ds, "SellerProducts", first, last, "SELECT " + SellerProductColumns + " FROM SellerProducts WHERE AlarmEndDate BETWEEN @p0 AND @p1 ORDER BY AlarmEndDate, SellerProductID", from.Date, to.Date);
		}

		public void GetRecipeByProductId(RecipeDS ds, int productId)
		{
			CynovikDb.Fill(ds, "ProductRecipes", 0, 0, "SELECT ProductID, MixProductID, QuantityOperator, ProductFamily FROM ProductRecipes WHERE ProductID = @p0 ORDER BY RecipeLineID", productId);
		}

		public void DeleteProductRecipe(int productId)
		{
			CynovikDb.Execute("DELETE FROM ProductRecipes WHERE ProductID = @p0", productId);
		}

		public void InsertProductRecipeItem(int productId, int mixProductId, string quantityOperator, int productFamily)
		{
			CynovikDb.Execute("INSERT INTO ProductRecipes (ProductID, MixProductID, QuantityOperator, ProductFamily) VALUES (@p0, @p1, @p2, @p3)", productId, mixProductId, quantityOperator, productFamily);
		}

		/// <summary>
		/// Status of a bill line: 1 served, 2 ready in the kitchen (its units are then all
		/// cooked), 3 waiting in the kitchen.
		/// </summary>
		public void UpdateProductStatus(int cartId, int productId, int customerId, int status)
		{
			CynovikDb.Execute("UPDATE ShoppingCart SET ProductStatus = @p2, QuantityCooked = CASE WHEN @p2 = 2 THEN Quantity ELSE QuantityCooked END WHERE CartID = @p0 AND ProductID = @p1", cartId, productId, status);
		}
	}

	/// <summary>Open bills, settled orders and the profit they make.</summary>
	public class OrderBusinessObject
	{
		// Net profit per product sold in [@p0, @p1), with the total of the range in BeneficioNeto.
		private const string ProfitByProduct =
			"SELECT d.ProductID AS ProductId, p.ModelNumber, SUM(d.Quantity * d.UnitCost) AS Sales, " +
			"SUM(d.Quantity * (d.UnitCost - d.SellerUnitCost)) AS Incoming, " +
			"SUM(SUM(d.Quantity * (d.UnitCost - d.SellerUnitCost))) OVER () AS BeneficioNeto " +
			"FROM Orders o JOIN OrderDetails d ON d.OrderID = o.OrderID JOIN Products p ON p.ProductID = d.ProductID " +
			"WHERE o.OrderDate >= @p0 AND o.OrderDate < @p1 GROUP BY d.ProductID, p.ModelNumber";

		/// <summary>Net profit per product over the whole days from .. to.</summary>
		public void GetOrders(OrdersDS ds, DateTime from, DateTime to, int first, int last)
		{
			CynovikDb.Fill(ds, "Orders", first, last, ProfitByProduct + " ORDER BY d.ProductID", from.Date, to.Date.AddDays(1));
		}

		/// <summary>The row of GetOrders for one product.</summary>
		public void GetOrdersByProductId(OrdersDS ds, DateTime from, DateTime to, int productId, int first, int last)
		{
			CynovikDb.Fill(ds, "Orders", first, last, "SELECT * FROM (" + ProfitByProduct + ") t WHERE ProductId = @p2", from.Date, to.Date.AddDays(1), productId);
		}

		/// <summary>Every line of every open bill, with its product.</summary>
		public DataTable GetShoppingCartItems()
		{
			return CynovikDb.Table("SELECT c.CartID, c.ProductID, c.Quantity, c.QuantityCooked, c.ProductStatus, p.Cooking, p.UnitCost, p.ModelNumber, p.ModelName, p.Description, p.ProductImage " +
				"FROM ShoppingCart c JOIN Products p ON p.ProductID = c.ProductID ORDER BY c.CartID, c.LineID");
		}

		/// <summary>
		/// Adds (or with a negative quantity takes off) units of a product on a bill; a line that
		/// reaches 0 goes. A kitchen product's line waits in the kitchen (status 3) for the units added.
		/// </summary>
		public void AddToShoppingCart(int cartId, int productId, int quantity)
		{
			CynovikDb.Transaction(new object[] { cartId, productId, quantity },
				"INSERT INTO ShoppingCart (CartID, ProductID, Quantity, QuantityCooked, ProductStatus) VALUES (@p0, @p1, 0, 0, 1) ON CONFLICT (CartID, ProductID) DO NOTHING",
				"UPDATE ShoppingCart c SET Quantity = c.Quantity + @p2, ProductStatus = CASE WHEN @p2 > 0 AND p.Cooking = 1 THEN 3 ELSE c.ProductStatus END FROM Products p WHERE p.ProductID = c.ProductID AND c.CartID = @p0 AND c.ProductID = @p1",
				"DELETE FROM ShoppingCart WHERE CartID = @p0 AND ProductID = @p1 AND Quantity <= 0");
		}

		public int GetQuantityCooked(int productId, int cartId)
		{
			object cooked = CynovikDb.Scalar("SELECT QuantityCooked FROM ShoppingCart WHERE CartID = @p0 AND ProductID = @p1", cartId, productId);
			return cooked == null ? 0 : (int)cooked;
		}

		/// <summary>An id that no open bill has.</summary>
		public int GetMaxCartID()
		{
			return (int)CynovikDb.Scalar("SELECT COALESCE(MAX(CartID), 0) + 1 FROM ShoppingCart");
		}

		public int GetCustomerIDByLogon(string logon)
		{
			object id = CynovikDb.Scalar("SELECT CustomerID FROM Customers WHERE Logon = @p0", logon);
			return id == null ? 0 : (int)id;
		}

		/// <summary>
		/// Settles a bill: it becomes an order of the waiter, with each line's sale and cost
		/// price and the discount in whole euros, and leaves the open bills.
		/// </summary>
		public void PlaceOrder(int cartId, int customerId, int discount)
		{
			CynovikDb.Transaction(new object[] { cartId, customerId, discount },
				"INSERT INTO Orders (CustomerID, OrderDate, Discount) VALUES (@p1, now(), @p2)",
				"INSERT INTO OrderDetails (OrderID, ProductID, Quantity, UnitCost, SellerUnitCost) SELECT currval('orders_orderid_seq'), c.ProductID, c.Quantity, p.UnitCost, p.SellerUnitCost FROM ShoppingCart c JOIN Products p ON p.ProductID = c.ProductID WHERE c.CartID = @p0",
				"DELETE FROM ShoppingCart WHERE CartID = @p0");
		}
	}

	/// <summary>Aliased by uiPedidos; nothing uses a member of it.</summary>
	public class clsCynovikLogicaPu
	{
	}
}
