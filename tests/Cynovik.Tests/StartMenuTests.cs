using System.Configuration;
using System.Windows.Forms;
using Xunit;

namespace Cynovik.Tests
{
	public class StartMenuTests
	{
		[Fact]
		public void StartMenuShowsTheButtonsThatAppParamsActivate()
		{
			Db.Reset();
			uiInicio inicio = Ui.Start();
			inicio.Show();
			{
				foreach (string b in new[] { "cmdRegistradora", "cmdCocina", "cmdProductos", "cmdAlmacen", "cmdPrecios", "cmdPedidosSemanal", "cmdPedidosMensual", "cmdPedidosAnual" })
					Assert.True(Ui.Get<Button>(inicio, b).Visible, b);
				Assert.StartsWith("Rentabilidad Mensual (", Ui.Get<Button>(inicio, "cmdPedidosMensual").Text);
			}
		}
	}
}
