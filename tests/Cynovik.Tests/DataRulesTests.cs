/*
 * Calls the business objects directly, without any screen, to check the queries and updates the
 * screens depend on. It covers profit per product over a date range with paging, the stock alert
 * lists, the order of recipe lines, and how repeated adds change a bill line's kitchen state.
 */
using System;
using System.Data;
using Cynovik.busCynovik;
using Cynovik.datCynovik;
using Xunit;

namespace Cynovik.Tests
{
	/// <summary>The rules of the data layer that the screens rest on.</summary>
	public class DataRulesTests
	{
		[Fact]
		public void OrdersCountWholeDaysSumProfitPerProductAndPageInOneOrder()
		{
			Db.Reset();
			int a = Db.Product("c2", "A", 2m, 0.5m, 0);
			int b = Db.Product("c2", "B", 3m, 1m, 0);
			int c = Db.Product("c2", "C", 5m, 1m, 0);
			// A's two sales fall at midnight on the first day and late on the last day, B's falls
			// mid-month, and C's two fall just outside the range at either end.
			Db.Sale(new DateTime(2026, 3, 1, 0, 0, 0), a, 2, 2m, 0.5m);
			Db.Sale(new DateTime(2026, 3, 31, 23, 0, 0), a, 1, 2m, 0.5m);
			Db.Sale(new DateTime(2026, 3, 15), b, 4, 3m, 1m);
			Db.Sale(new DateTime(2026, 4, 1, 0, 0, 0), c, 1, 5m, 1m);
			Db.Sale(new DateTime(2026, 2, 28, 23, 59, 0), c, 1, 5m, 1m);

			OrderBusinessObject orders = new OrderBusinessObject();
			OrdersDS all = new OrdersDS();
			// The range starts at noon on the first day but still takes in A's midnight sale, and
			// it ends at midnight on the last day but still takes in the 23:00 sale, so whole days
			// are counted.
			orders.GetOrders(all, new DateTime(2026, 3, 1, 12, 0, 0), new DateTime(2026, 3, 31), 0, 0);
			// A sells 3 units at 2 for 6,00 and, at a cost of 0,5 each, leaves 6 − 1,5 = 4,50; B
			// sells 4 units at 3 for 12,00 and leaves 12 − 4 = 8,00. BeneficioNeto is the sum 4,50
			// + 8,00 = 12,50 on every row.
			Assert.Equal(new[] { "A 6,00 4,50 12,50", "B 12,00 8,00 12,50" }, Rows(all.Orders));

			OrdersDS page = new OrdersDS();
			orders.GetOrders(page, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), 1, 2);
			// With the paging arguments 1 and 2, only B comes back, yet BeneficioNeto is still the
			// total over both products.
			Assert.Equal(new[] { "B 12,00 8,00 12,50" }, Rows(page.Orders));

			OrdersDS one = new OrdersDS();
			orders.GetOrdersByProductId(one, new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), a, 0, 0);
			// Filtering by A's id keeps that range total of 12,50 too.
			Assert.Equal(new[] { "A 6,00 4,50 12,50" }, Rows(one.Orders));
		}

		private static string[] Rows(DataTable t)
		{
			string[] rows = new string[t.Rows.Count];
			for (int i = 0; i < rows.Length; i++)
				rows[i] = t.Rows[i]["ModelNumber"] + " " + ((decimal)t.Rows[i]["Sales"]).ToString("N") + " " + ((decimal)t.Rows[i]["Incoming"]).ToString("N") + " " + ((decimal)t.Rows[i]["BeneficioNeto"]).ToString("N");
			return rows;
		}

		[Fact]
		public void StockAlertsFollowQuantityAlarmAndEndDate()
		{
			Db.Reset();
			string item = "INSERT INTO SellerProducts (CategoryID, ModelName, Quantity, AlarmQuantity, AlarmEndDate) VALUES ('a2', @p0, @p1, 5, @p2)";
			// All four items have an alarm quantity of 5. A quantity of exactly 5 counts as in
			// alarm, 5,5 does not, and 0 or below belongs on the buy list.
			Db.Exec(item, "en alarma", 5m, new DateTime(2026, 6, 30));
			Db.Exec(item, "sobra", 5.5m, new DateTime(2026, 6, 1));
			Db.Exec(item, "agotado", 0m, new DateTime(2026, 7, 1));
			Db.Exec(item, "debe", -1m, new DateTime(2026, 5, 31));
			ProductBusinessObject products = new ProductBusinessObject();
			Func<Action<SellerProductDS>, string> names = fill =>
			{
				SellerProductDS ds = new SellerProductDS();
				fill(ds);
				string s = "";
				foreach (DataRow r in ds.SellerProducts) s += (s == "" ? "" : ", ") + r["ModelName"];
				return s;
			};
			Assert.Equal("en alarma", names(ds => products.GetAlarmSellerProducts(ds, 0, 0)));
			Assert.Equal("agotado, debe", names(ds => products.GetBuySellerProducts(ds, 0, 0)));
			// The end-date range starts at 9:00 on its first day and still takes in the item dated
			// that day, so it also works in whole days; the results come out in date order.
			Assert.Equal("sobra, en alarma", names(ds => products.GetEndDateSellerProducts(ds, new DateTime(2026, 6, 1, 9, 0, 0), new DateTime(2026, 6, 30), 0, 0)));
		}

		[Fact]
		public void RecipeComesBackInTheOrderItWasWritten()
		{
			Db.Reset();
			ProductBusinessObject products = new ProductBusinessObject();
			products.InsertProductRecipeItem(1, 9, "1/2", 0);
			products.InsertProductRecipeItem(1, 3, "1/4", 1);
			products.InsertProductRecipeItem(2, 5, "1/1", 0);
			RecipeDS recipe = new RecipeDS();
			products.GetRecipeByProductId(recipe, 1);
			Assert.Equal(2, recipe.ProductRecipes.Rows.Count);
			DataRow first = recipe.ProductRecipes.Rows[0];
			// The first row returned is the first line inserted for product 1, with its ingredient
			// id, operator and family unchanged.
			Assert.Equal("9 1/2 0", first["MixProductID"] + " " + first["QuantityOperator"] + " " + first["ProductFamily"]);
		}

		[Fact]
		public void BillLinesWaitInTheKitchenForAddedDishesAndGoWhenEmpty()
		{
			Db.Reset();
			int dish = Db.Product("c22", "Bravas", 4m, 1m, 1);
			OrderBusinessObject bills = new OrderBusinessObject();
			// On an empty cart GetMaxCartID gives 1, and after lines in cart 4 it gives 5, one
			// past the highest cart id.
			Assert.Equal(1, bills.GetMaxCartID());
			bills.AddToShoppingCart(4, dish, 1);
			bills.AddToShoppingCart(4, dish, 1);
			Assert.Equal(5, bills.GetMaxCartID());
			new ProductBusinessObject().UpdateProductStatus(4, dish, 0, 2);
			// Marking the line with status 2 records its two units as cooked.
			Assert.Equal(2, bills.GetQuantityCooked(dish, 4));
			new ProductBusinessObject().UpdateProductStatus(4, dish, 0, 1);
			bills.AddToShoppingCart(4, dish, 1);
			// Adding a dish to a served line (status 1) raises the quantity to 3, keeps the 2
			// cooked units, and puts the line back to waiting with status 3.
			Assert.Equal("3 2 3", Db.Scalar("SELECT Quantity || ' ' || QuantityCooked || ' ' || ProductStatus FROM ShoppingCart"));
			bills.AddToShoppingCart(4, dish, -3);
			// Adding −3 brings the quantity to 0, which deletes the row instead of leaving a zero
			// line.
			Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM ShoppingCart"));
		}
	}
}
