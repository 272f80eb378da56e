using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Cynovik.Tests
{
	public class RegisterTests
	{
		[Fact]
		public void WaiterOpensANewBillAndAddsABeer()
		{
			Db.Reset();
			int beer = Db.Product("c2", "Caña", 1.5m, 0.5m, 0);
			Ui.CloseAll();
			uiCamareros camareros = new uiCamareros();
			camareros.Show();
			Ui.Click(camareros, "cmdContinuar1");
			uiCuentas cuentas = Ui.Open<uiCuentas>();
			Ui.Click(cuentas, "cmdNuevaCerveza");
			uiProductos productos = Ui.Open<uiProductos>();
			Assert.Equal("Caña", Ui.Get<Label>(productos, "lblTituloItem01").Text);
			Ui.Click(productos, "cmdSumItem01");
			Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM ShoppingCart WHERE ProductID = @p0 AND Quantity = 1", beer));
			Ui.CloseAll();
		}
	}
}
