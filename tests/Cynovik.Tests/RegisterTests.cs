/*
 * Walks the register screens the way a waiter uses them: from the bills grid through categories
 * and products to the bill detail. It checks the colour of each bill tile by its kitchen state,
 * the path shown in each group box title, the limit of twelve bills, and the cart rows written
 * when a product is added.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Cynovik.Tests
{
	/// <summary>The register: bills, categories, products, bill detail and ticket, as a waiter uses them.</summary>
	public class RegisterTests
	{
		[Fact]
		public void BillsShowKitchenColoursAndOpenNewOrExistingBills()
		{
			Db.Reset();
			int beer = Db.Product("c2", "Caña", 1.5m, 0.5m, 0);
			int dish = Db.Product("c22", "Bravas", 4m, 1m, 1);
			Bill.Line(1, beer, 2, 0, 1);
			Bill.Line(2, dish, 1, 0, 3);
			Bill.Line(3, dish, 1, 1, 2);
			uiCuentas cuentas = Ui.Waiter(1);
			Assert.Equal(Color.White, Ui.Get<Button>(cuentas, "cmd01").BackColor);
			Assert.Equal(Color.DarkSalmon, Ui.Get<Button>(cuentas, "cmd02").BackColor);
			// Cart 1 is served and shows white, cart 2 has a dish waiting and shows DarkSalmon
			// with ESPERANDO, and cart 3 has a ready dish and shows DarkSeaGreen.
			Assert.Equal(Color.DarkSeaGreen, Ui.Get<Button>(cuentas, "cmd03").BackColor);
			Assert.Contains("ESPERANDO", Ui.Get<Button>(cuentas, "cmd02").Text);
			// Only three bills exist, so the fourth tile is hidden.
			Assert.False(Ui.Get<Button>(cuentas, "cmd04").Visible);

			Ui.Click(cuentas, "cmd02");
			Assert.Equal("Bravas", Ui.Get<Label>(Ui.Open<uiCuenta>(), "lblTituloItem01").Text);
			Ui.Click(Ui.Open<uiCuenta>(), "cmdVolver");

			Ui.Click(Ui.Open<uiCuentas>(), "cmdNueva");
			uiCategorias categorias = Ui.Open<uiCategorias>();
			Assert.Equal("/", Ui.Get<GroupBox>(categorias, "grpCategorias").Text);
			Ui.Click(categorias, "cmdVolver");

			Ui.Click(Ui.Open<uiCuentas>(), "cmdNuevaVino");
			// The new-bill-with-wine button skips the categories and opens the products of //Vino
			// directly.
			Assert.Equal("//Vino", Ui.Get<GroupBox>(Ui.Open<uiProductos>(), "grpProductos").Text);

			// thirteen bills: twelve are shown and no new one is offered until bills are closed
			for (int cart = 4; cart <= 13; cart++)
				Bill.Line(cart, beer, 1, 0, 1);
			cuentas = Ui.Waiter(1);
			Assert.True(Ui.Get<Button>(cuentas, "cmd12").Visible);
			Assert.False(Ui.Get<Button>(cuentas, "cmdNuevaVino").Enabled);
			Db.Exec("DELETE FROM ShoppingCart WHERE CartID > 11");
			// The private timer handler is called through reflection so that the grid reloads at
			// once instead of waiting for the timer.
			typeof(uiCuentas).GetMethod("RefreshTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cuentas, new object[] { null, EventArgs.Empty });
			Assert.False(Ui.Get<Button>(cuentas, "cmd12").Visible);
			// With eleven bills left, the twelfth tile is hidden and a new bill with wine is
			// offered again.
			Assert.Equal("Nueva Cuenta con Vino", Ui.Get<Button>(cuentas, "cmdNuevaVino").Text);
			Ui.Click(cuentas, "cmdNuevaVino");
			Ui.CloseAll();
		}

		[Fact]
		public void CategoriesGoDownAndUpAndALevelWithProductsOpensThem()
		{
			Db.Reset();
			Db.Product("c22", "Bravas", 4m, 1m, 1);
			Ui.Click(Ui.Waiter(2), "cmdNueva");
			uiCategorias categorias = Ui.Open<uiCategorias>();
			Assert.Equal("Cocina", Ui.Get<Button>(categorias, "cmd05").Text);
			Ui.Click(categorias, "cmd05");
			Assert.Equal("//Cocina", Ui.Get<GroupBox>(categorias, "grpCategorias").Text);
			Assert.Equal("Tapas", Ui.Get<Button>(categorias, "cmd01").Text);
			// Cocina has only the two subcategories Tapas and Platos, so the third tile is hidden.
			Assert.False(Ui.Get<Button>(categorias, "cmd03").Visible);
			Ui.Click(categorias, "cmdVolver");
			Assert.Equal("/", Ui.Get<GroupBox>(categorias, "grpCategorias").Text);
			Assert.True(Ui.Get<Button>(categorias, "cmd05").Visible);

			Ui.Click(categorias, "cmd05");
			Ui.Click(categorias, "cmd01");
			uiProductos productos = Ui.Open<uiProductos>();
			Assert.Equal("//Cocina/Tapas", Ui.Get<GroupBox>(productos, "grpProductos").Text);
			Assert.Equal("Bravas", Ui.Get<Label>(productos, "lblTituloItem01").Text);
			Ui.Click(productos, "cmdVolver");
			categorias = Ui.Open<uiCategorias>();
			// Going back from the products returns to //Cocina, the level they were opened from,
			// and not to the root.
			Assert.Equal("//Cocina", Ui.Get<GroupBox>(categorias, "grpCategorias").Text);
			Assert.Equal("Platos", Ui.Get<Button>(categorias, "cmd02").Text);
			Ui.CloseAll();
		}

		[Fact]
		public void AddingAProductPutsAUnitOnTheBill()
		{
			Db.Reset();
			int beer = Db.Product("c2", "Caña", 1.5m, 0.5m, 0);
			// A product with OnSale set to 0 is not listed, so only Caña appears and the second
			// item box stays hidden.
			Db.Exec("INSERT INTO Products (CategoryID, ModelNumber, ModelName, OnSale) VALUES ('c2', 'Vieja', 'Vieja', 0)");
			Ui.Click(Ui.Waiter(3), "cmdNuevaCerveza");
			uiProductos productos = Ui.Open<uiProductos>();
			Assert.Equal("Caña", Ui.Get<Label>(productos, "lblTituloItem01").Text);
			Assert.Equal("1,50 €", Ui.Get<Label>(productos, "lblPrecioItem01").Text);
			Assert.False(Ui.Get<GroupBox>(productos, "grpItem02").Visible);
			// The bill detail stays disabled until something has been added.
			Assert.False(Ui.Get<Button>(productos, "cmdDetalleCuenta").Enabled);
			Ui.Click(productos, "cmdSumItem01");
			Ui.Click(productos, "cmdSumItem01");
			Assert.Equal("+", Ui.Get<Button>(productos, "cmdSumItem01").Text);
			Assert.Equal(2, Db.Scalar("SELECT Quantity FROM ShoppingCart WHERE CartID = 1 AND ProductID = @p0", beer));
			Ui.Click(productos, "cmdDetalleCuenta");
			// The detail line shows the quantity times the unit price, then a line break and the
			// line total: 2 × 1,50 = 3,00 €.
			Assert.Equal("2 x 1,50\r\n      3,00 €", Ui.Get<Label>(Ui.Open<uiCuenta>(), "lblPrecioItem01").Text);
			Ui.CloseAll();
		}
	}
}
