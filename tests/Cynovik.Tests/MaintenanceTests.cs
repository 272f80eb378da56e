/*
 * Works through the maintenance screens for products, warehouse items and recipes. Each test opens
 * a category browser, enters the detail dialog of its first tile, acts there, and checks the rows
 * written. Other tests make sure a generated picture stays with the row it was generated for, that
 * recipe costs are computed from the ingredient costs, and that deleting an ingredient also takes
 * it out of recipes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Cynovik.busCynovik;
using Xunit;

namespace Cynovik.Tests
{
	/// <summary>Maintenance of products, warehouse items and recipes with their prices.</summary>
	public class MaintenanceTests
	{
		private static void Select(Form form, string list, int index)
		{
			ListView lv = Ui.Get<ListView>(form, list);
			lv.SelectedItems.Clear();
			lv.Items[index].Selected = true;
			// Pumping messages lets the list's selection handlers fill the detail fields before
			// the test reads or types into them.
			Application.DoEvents();
		}

		// Opens the detail dialog of a category from its browser, acts on it and closes it.
		private static void InDetail<T>(Form browser, string tile, Action<Form> act) where T : Form
		{
			// The handler has to be registered before the tile click that opens the dialog; it
			// ends with cmdVolver so that the dialog closes and the click can return.
			Ui.OnModal(f => f is T, f => { act(f); Ui.Click(f, "cmdVolver"); });
			Ui.Click(browser, tile);
		}

		[Fact]
		public void ProductsMaintenanceCreatesEditsAndDeletesAProduct()
		{
			Db.Reset();
			Ui.Start();
			using (uiManProductos man = new uiManProductos())
			{
				man.Show();
				Assert.Equal("Cerveza", Ui.Get<Button>(man, "cmd01").Text);
				// Only five product categories exist at the top level, so the sixth tile is
				// hidden.
				Assert.False(Ui.Get<Button>(man, "cmd06").Visible);
				InDetail<uiManProductosDetalle>(man, "cmd01", detalle =>
				{
					Ui.Click(detalle, "cmdNuevo");
					Ui.Type(detalle, "txtNombreCorto", "Caña");
					Ui.Type(detalle, "txtPrecioVenta", "1,5");
					Ui.Type(detalle, "txtPrecioProducto", "0,5");
					Ui.Get<CheckBox>(detalle, "chkProductoVenta").Checked = true;
					Ui.Click(detalle, "cmdGuardar");
					// The short name fills both ModelNumber and ModelName, and the checkbox sets
					// OnSale to 1. Replace turns the decimal point in the concatenated text into a
					// comma so the string can be compared.
					Assert.Equal("c2 Caña Caña 1,50 0,50 0 1", Db.Scalar("SELECT CategoryID || ' ' || ModelNumber || ' ' || ModelName || ' ' || UnitCost || ' ' || SellerUnitCost || ' ' || Cooking || ' ' || OnSale FROM Products").ToString().Replace('.', ','));

					Select(detalle, "lstProductos", 0);
					Ui.Type(detalle, "txtNombreLargo", "Caña de cerveza");
					Ui.Click(detalle, "cmdGuardar");
					Assert.Equal("Caña de cerveza", Db.Scalar("SELECT ModelName FROM Products"));

					Select(detalle, "lstProductos", 0);
					Ui.AnswerYes();
					Ui.Click(detalle, "cmdBorrar");
					Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM Products"));
				});
				// Once the dialog has closed, the browser is back at its root path "/".
				Assert.Equal("/", Ui.Get<GroupBox>(man, "grpCategorias").Text);
			}
		}

		[Fact]
		public void ProductPictureBelongsOnlyToTheProductItWasMadeFor()
		{
			Db.Reset();
			Ui.Start();
			// This row is given a picture name directly, without any picture having been generated
			// for it.
			Db.Exec("INSERT INTO Products (CategoryID, ModelNumber, ModelName, ProductImage) VALUES ('c2', 'Perdida', 'Perdida', 'perdida.jpg')");
			using (uiManProductos man = new uiManProductos())
			{
				man.Show();
				InDetail<uiManProductosDetalle>(man, "cmd01", detalle =>
				{
					Ui.Click(detalle, "cmdNuevo");
					Ui.Type(detalle, "txtNombreCorto", "Tostada");
					Ui.Click(detalle, "cmdGenerar");
					Ui.Click(detalle, "cmdGuardar");
					string picture = (string)Db.Scalar("SELECT ProductImage FROM Products WHERE ModelNumber = 'Tostada'");
					// Generating before saving stores a file name and writes that file under
					// img/pro.
					Assert.True(File.Exists("img/pro/" + picture));

					Ui.Click(detalle, "cmdNuevo");
					Ui.Type(detalle, "txtNombreCorto", "Zumo");
					Ui.Click(detalle, "cmdGuardar");
					// The next new product, saved without generating, stores an empty name, so
					// Tostada's picture is not carried over.
					Assert.Equal("", Db.Scalar("SELECT ProductImage FROM Products WHERE ModelNumber = 'Zumo'"));

					// Selecting another item first makes the second Select a real change of
					// selection, which loads the row afresh.
					Select(detalle, "lstProductos", 1);
					Select(detalle, "lstProductos", 0);
					Ui.Type(detalle, "txtDescripcion", "sin foto");
					Ui.Click(detalle, "cmdGuardar");
					// Saving the row whose picture name was inserted directly stores an empty
					// ProductImage.
					Assert.Equal("", Db.Scalar("SELECT ProductImage FROM Products WHERE ModelNumber = 'Perdida'"));
				});
			}
		}

		[Fact]
		public void WarehouseMaintenanceCreatesEditsAndDeletesAnItem()
		{
			Db.Reset();
			Ui.Start();
			using (uiManAlmacen man = new uiManAlmacen())
			{
				man.Show();
				// The warehouse browser's first category tile is "Bebidas", and new items made
				// from it get category a2.
				Assert.Equal("Bebidas", Ui.Get<Button>(man, "cmd01").Text);
				InDetail<uiManAlmacenDetalle>(man, "cmd01", detalle =>
				{
					Ui.Click(detalle, "cmdNuevo");
					Ui.Type(detalle, "txtNombre", "Leche");
					Ui.Type(detalle, "txtCantidad", "12");
					Ui.Type(detalle, "txtUnidad", "litros");
					Ui.Type(detalle, "txtAlarmaCantidad", "4");
					Ui.Type(detalle, "txtPrecioProducto", "0,8");
					Ui.Type(detalle, "txtCaducidad", "31/12/2027");
					Ui.Click(detalle, "cmdGuardar");
					// The expiry date is typed as day/month/year and stored as year-month-day.
					// Quantity and cost come back padded to three and four decimals.
					Assert.Equal("a2 Leche 12,000 litros 0,8000 4 2027-12-31", Db.Scalar("SELECT CategoryID || ' ' || ModelName || ' ' || Quantity || ' ' || QuantityMetric || ' ' || UnitCost || ' ' || AlarmQuantity || ' ' || AlarmEndDate FROM SellerProducts").ToString().Replace('.', ','));

					Select(detalle, "lstProductos", 0);
					Ui.Type(detalle, "txtCantidad", "3");
					Ui.Click(detalle, "cmdGuardar");
					// Changing only the quantity field and saving updates that column to 3.
					Assert.Equal(3m, Db.Scalar("SELECT Quantity FROM SellerProducts"));

					Select(detalle, "lstProductos", 0);
					Ui.AnswerYes();
					Ui.Click(detalle, "cmdBorrar");
					Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM SellerProducts"));
				});
			}
		}

		[Fact]
		public void WarehousePictureBelongsOnlyToTheItemItWasMadeFor()
		{
			Db.Reset();
			Ui.Start();
			Db.Exec("INSERT INTO SellerProducts (CategoryID, ModelName, ProductImage, Quantity, QuantityMetric, AlarmEndDate) VALUES ('a2', 'Perdida', 'perdida.jpg', 1, 'kilos', '2030-01-01')");
			using (uiManAlmacen man = new uiManAlmacen())
			{
				man.Show();
				InDetail<uiManAlmacenDetalle>(man, "cmd01", detalle =>
				{
					foreach (string name in new[] { "Agua", "Vino" })
					{
						Ui.Click(detalle, "cmdNuevo");
						Ui.Type(detalle, "txtNombre", name);
						Ui.Type(detalle, "txtUnidad", "litros");
						// Only Agua gets a generated picture, so Vino has to end up with an empty
						// one.
						if (name == "Agua") Ui.Click(detalle, "cmdGenerar");
						Ui.Click(detalle, "cmdGuardar");
					}
					Assert.Equal("", Db.Scalar("SELECT ProductImage FROM SellerProducts WHERE ModelName = 'Vino'"));

					Select(detalle, "lstProductos", 1);
					Select(detalle, "lstProductos", 0);
					Ui.Type(detalle, "txtCantidad", "5");
					Ui.Click(detalle, "cmdGuardar");
					// As with products, saving the item whose picture name was inserted directly
					// leaves ProductImage empty.
					Assert.Equal("", Db.Scalar("SELECT ProductImage FROM SellerProducts WHERE ModelName = 'Perdida'"));
				});
			}
		}

		[Fact]
		public void RecipeIsSavedAndPricesUpdatedFromItsIngredients()
		{
			Db.Reset();
			Ui.Start();
			int bocadillo = Db.Product("c22", "Bocadillo", 3m, 0m, 1);
			int tortilla = Db.Product("c22", "Tortilla", 6m, 2m, 1);
			// Pan would have Tortilla's id if warehouse items were numbered apart from products
			Db.Exec("INSERT INTO SellerProducts (CategoryID, ModelName, QuantityMetric, AlarmEndDate) VALUES ('a14', 'Sal', 'kilos', '2030-01-01')");
			// Pan costs 1,2 per bar, which feeds the recipe cost worked out below.
			Db.Exec("INSERT INTO SellerProducts (CategoryID, ModelName, Quantity, QuantityMetric, UnitCost, AlarmQuantity, AlarmEndDate) VALUES ('a14', 'Pan', 10, 'barras', 1.2, 2, '2030-01-01')");
			using (uiManRecetas man = new uiManRecetas())
			{
				man.Show();
				// cmd05 is clicked before the first category tile, so that the detail dialog opens
				// on the recipes of the Bocadillo category.
				Ui.Click(man, "cmd05");
				InDetail<uiManRecetasDetalle>(man, "cmd01", detalle =>
				{
					// The ingredient list starts with the two warehouse items, Sal and Pan.
					Assert.Equal(2, Ui.Get<ListView>(detalle, "lstGenero").Items.Count);
					Select(detalle, "lstProductos", 0);
					Select(detalle, "lstGenero", 1);
					Ui.Type(detalle, "txtProporcion", "0");
					// A proportion of 0 keeps the add button disabled; 2 is stored as the operator
					// "1/2".
					Assert.False(Ui.Get<Button>(detalle, "cmdSumar").Enabled);
					Ui.Type(detalle, "txtProporcion", "2");
					Ui.Click(detalle, "cmdSumar");
					// Switching the category combo lists products as ingredients, so index 1 now
					// picks Tortilla and a proportion of 4 becomes "1/4".
					Ui.Get<ComboBox>(detalle, "cbCategoria").SelectedIndex = 1;
					Select(detalle, "lstGenero", 1);
					Ui.Type(detalle, "txtProporcion", "4");
					Ui.Click(detalle, "cmdSumar");
					// Pan contributes 1,2 × 1/2 = 0,60 and Tortilla contributes its cost of 2 ×
					// 1/4 = 0,50, which gives 1,10 €.
					Assert.Equal("1,10 €", Ui.Get<TextBox>(detalle, "txtPrecioTotal").Text);
					Ui.Click(detalle, "cmdGuardar");
					// ProductFamily is 0 for the warehouse item and 1 for the product, which tells
					// apart ingredients that share an id.
					Assert.Equal("0 1/2, 1 1/4", Db.Scalar("SELECT string_agg(ProductFamily || ' ' || QuantityOperator, ', ' ORDER BY RecipeLineID) FROM ProductRecipes WHERE ProductID = @p0", bocadillo));

					Select(detalle, "lstProductos", 1);
					Select(detalle, "lstProductos", 0);
					// After reloading the recipe, Tortilla's line shows its 0,50 € share.
					Assert.Equal("0,50 €", Ui.Get<ListView>(detalle, "lstReceta").Items[1].SubItems[4].Text);
					Select(detalle, "lstReceta", 1);
					Ui.Type(detalle, "txtProporcionReceta", "0");
					Assert.False(Ui.Get<Button>(detalle, "cmdEditar").Enabled);
					Ui.Type(detalle, "txtPrecioVenta", "tres");
					// A proportion of 0 disables editing, and a sale price that is not a number
					// disables the update.
					Assert.False(Ui.Get<Button>(detalle, "cmdActualizar").Enabled);
					Ui.Type(detalle, "txtPrecioVenta", "3,5");
					Ui.Click(detalle, "cmdActualizar");
					// The update writes the recipe cost 1,10 to SellerUnitCost and the typed 3,50
					// to UnitCost.
					Assert.Equal("1,10 3,50", Db.Scalar("SELECT SellerUnitCost || ' ' || UnitCost FROM Products WHERE ProductID = @p0", bocadillo).ToString().Replace('.', ','));
				});
			}
		}

		[Fact]
		public void DeletingAnIngredientTakesItOutOfRecipesAndPreciosOpensTheRest()
		{
			Db.Reset();
			Ui.Start();
			int bocadillo = Db.Product("c22", "Bocadillo", 3m, 0m, 1);
			int tortilla = Db.Product("c22", "Tortilla", 6m, 2m, 1);
			string item = "INSERT INTO SellerProducts (CategoryID, ModelName, QuantityMetric, AlarmEndDate) VALUES ('a14', @p0, 'kilos', '2030-01-01') RETURNING SellerProductID";
			int pan = (int)Db.Scalar(item, "Pan");
			int sal = (int)Db.Scalar(item, "Sal");
			ProductBusinessObject products = new ProductBusinessObject();
			products.InsertProductRecipeItem(bocadillo, pan, "1/2", 0);
			products.InsertProductRecipeItem(bocadillo, sal, "1/10", 0);
			products.InsertProductRecipeItem(bocadillo, tortilla, "1/4", 1);
			products.InsertProductRecipeItem(tortilla, pan, "1/8", 0);
			products.DeleteSellerProduct(sal);
			products.DeleteProduct(tortilla);
			// Deleting Sal removes its line from Bocadillo; deleting Tortilla removes both its own
			// recipe and its use inside Bocadillo, which leaves only Bocadillo with Pan.
			Assert.Equal(bocadillo + " " + pan, Db.Scalar("SELECT string_agg(ProductID || ' ' || MixProductID, ', ') FROM ProductRecipes"));
			using (uiManRecetas man = new uiManRecetas())
			{
				man.Show();
				Ui.Click(man, "cmd05");
				InDetail<uiManRecetasDetalle>(man, "cmd01", detalle =>
				{
					Select(detalle, "lstProductos", 0);
					// The detail view still opens Bocadillo's recipe, and the one ingredient left
					// is Pan.
					Assert.Equal("Pan", Ui.Get<ListView>(detalle, "lstReceta").Items[0].SubItems[2].Text);
				});
			}
		}
	}
}
