/*
 * Opens the yearly profitability view over sales dated in the current year and checks its legend,
 * percentages, pie slices and legend paging, as well as the month-by-month figures of whichever
 * product is chosen.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Cynovik.Tests
{
	/// <summary>Profitability: legend and pie of a range, paging, a product's months.</summary>
	public class ProfitTests
	{
		private static uiPedidos Year()
		{
			// Sales only show up here if they are dated within DateTime.Now.Year, which is why the
			// tests date their sales in the same year.
			int year = DateTime.Now.Year;
			uiPedidos pedidos = new uiPedidos(new DateTime(year, 1, 1), new DateTime(year, 12, 31), "Rentabilidad Anual (" + year + ")");
			pedidos.Show();
			return pedidos;
		}

		[Fact]
		public void YearShowsProfitPerProductPagesTheLegendAndAProductsMonths()
		{
			Db.Reset();
			Ui.Start();
			int year = DateTime.Now.Year;
			int tapa = Db.Product("c22", "Bravas", 4m, 1m, 1);
			Db.Sale(new DateTime(year, 1, 10), tapa, 2, 4m, 1m);
			Db.Sale(new DateTime(year, 2, 10), tapa, 1, 4m, 1m);
			for (int i = 1; i <= 22; i++)
				Db.Sale(new DateTime(year, 1, 11), Db.Product("c2", "Caña" + i, 1.5m, 0.5m, 0), 1, 1.5m, 0.5m);
			using (uiPedidos pedidos = Year())
			{
				Assert.Equal("Bravas", Ui.Get<Label>(pedidos, "lblItem01").Text);
				Assert.Equal("9,00 €", Ui.Get<Label>(pedidos, "lblValue01").Text);
				// Bravas makes 2 × 3 + 1 × 3 = 9,00 out of 9 + 22 = 31, which is 29,03 %.
				Assert.Equal("29,03 %", Ui.Get<Label>(pedidos, "lblPercent01").Text);
				Assert.Equal(23, Ui.Get<System.Drawing.PieChart.PieChartControl>(pedidos, "m_panelDrawing").Values.Length);
				// Page two holds only Caña22, so the first page shows 22 legend items.
				Assert.Equal("2", Ui.Get<Label>(pedidos, "lblPaginaFinal").Text);
				// In January Bravas sold 2 units at 4,00 for 8,00, leaving a profit of 6,00.
				Assert.Equal("Ene: 6,00 € de 8,00 €", "Ene: " + Ui.Get<Label>(pedidos, "lblEneB").Text + " de " + Ui.Get<Label>(pedidos, "lblEneV").Text);

				Ui.Click(pedidos, "cmdMas");
				Assert.Equal("Caña22", Ui.Get<Label>(pedidos, "lblItem01").Text);
				Assert.False(Ui.Get<Label>(pedidos, "lblItem02").Visible);

				// Clicking the colour button of Caña22 switches the month labels to that product,
				// which made 1,00 in January and sold nothing in February.
				Ui.Click(pedidos, "bColor01");
				Assert.Equal("1,00 €", Ui.Get<Label>(pedidos, "lblEneB").Text);
				Assert.Equal("0,00 €", Ui.Get<Label>(pedidos, "lblFebV").Text);
			}
		}

		[Fact]
		public void MonthsShareAndReturnAreNotCarriedFromTheMonthBefore()
		{
			Db.Reset();
			Ui.Start();
			int year = DateTime.Now.Year;
			int tapa = Db.Product("c22", "Bravas", 4m, 1m, 1);
			for (int month = 2; month <= 4; month++)
			{
				// February's sale costs 1 and leaves a profit of 3; the March and April sales cost
				// 4 and leave none.
				Db.Sale(new DateTime(year, month, 1), tapa, 1, 4m, month == 2 ? 1m : 4m);
			}
			using (uiPedidos pedidos = Year())
			{
				Assert.Equal("100,00 %", Ui.Get<Label>(pedidos, "lblFebP").Text);
				Assert.Equal("0,00 %", Ui.Get<Label>(pedidos, "lblMarP").Text);
				Assert.Equal("0,00 %", Ui.Get<Label>(pedidos, "lblAbrP").Text);
				// February shows a 100 % share and a 300 % return (a profit of 3 on a cost of 1),
				// while March and April show 0 % rather than February's figures.
				Assert.Equal("300,00 %", Ui.Get<Label>(pedidos, "lblFebR").Text);
				Assert.Equal("0,00 %", Ui.Get<Label>(pedidos, "lblMarR").Text);
			}
		}
	}
}
