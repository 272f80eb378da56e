/*
 * Tests that drive the start menu, the waiters' screen and the kitchen as a user would: each
 * resets the database through Db, opens the forms and reads or clicks their private controls by
 * reflection through Ui. Most tests share the one start menu from Ui.Start. To try other settings,
 * a test copies the configuration file with one text replacement and opens the menu in a new
 * application domain that reads the copy; the answer comes back as a string in that domain's data
 * slot. The culture test calls the private Main and handles the windows it opens with Ui.OnModal
 * handlers queued before the call.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Cynovik.Tests
{
	/// <summary>The start menu, the waiters' screen and the kitchen.</summary>
	public class StartMenuTests
	{
		[Fact]
		public void StartMenuShowsTheButtonsThatAppParamsActivate()
		{
			Db.Reset();
			uiInicio inicio = Ui.Start();
			inicio.Show();
			// With the default settings, each of these buttons must be visible after Show.
			foreach (string b in new[] { "cmdRegistradora", "cmdCocina", "cmdProductos", "cmdAlmacen", "cmdPrecios", "cmdPedidosSemanal", "cmdPedidosMensual", "cmdPedidosAnual" })
				Assert.True(Ui.Get<Button>(inicio, b).Visible, b);
			Assert.StartsWith("Rentabilidad Mensual (", Ui.Get<Button>(inicio, "cmdPedidosMensual").Text);
		}

		// Runs in an application domain of its own, whose settings the test writes.
		private static void OpenStartMenu()
		{
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			try
			{
				uiInicio inicio = new uiInicio();
				inicio.Show();
				// Only a string crosses the domain boundary: the kitchen button's visibility, then
				// the register button's, as in "False True".
				AppDomain.CurrentDomain.SetData("shown", Ui.Get<Button>(inicio, "cmdCocina").Visible + " " + Ui.Get<Button>(inicio, "cmdRegistradora").Visible);
				inicio.Hide();
			}
			catch (ConfigurationException e)
			{
				// A configuration error comes back through the same slot as its message, which the
				// second assertion searches.
				AppDomain.CurrentDomain.SetData("shown", e.Message);
			}
		}

		private static string StartMenuWith(string from, string to)
		{
			Ui.Start(); // libgdiplus gives its only startup token to the first domain that draws: this one, so that its images can be disposed
			string config = Path.GetTempFileName();
			// Every occurrence of from in the configuration text is replaced, not only the first.
			File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace(from, to));
			AppDomain domain = AppDomain.CreateDomain("menu", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
			try
			{
				domain.DoCallBack(OpenStartMenu);
				return (string)domain.GetData("shown");
			}
			finally
			{
				// The finally block runs even if the callback throws, so the domain is unloaded
				// and the copied file deleted either way.
				AppDomain.Unload(domain);
				File.Delete(config);
			}
		}

		[Fact]
		public void StartMenuHidesAPartNotActivatedAndRefusesSettingsWithoutAKey()
		{
			// A Cocina value of "No" hides only the kitchen button. Renaming the key to Bodega
			// leaves no Cocina key, and the error message must then list "Registradora, Cocina".
			Assert.Equal("False True", StartMenuWith("key=\"Cocina\" value=\"Activado\"", "key=\"Cocina\" value=\"No\""));
			Assert.Contains("Registradora, Cocina", StartMenuWith("key=\"Cocina\"", "key=\"Bodega\""));
		}

		[Fact]
		public void MainOpensTheMonthsReportOnAMachineOfAnotherCulture()
		{
			Db.Reset();
			uiInicio tests = Ui.Start();
			string shown = null;
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			try
			{
				// Main blocks inside its modal loops, so both handlers are queued first. The
				// second acts on the menu Main creates, not the shared one, and clicks the monthly
				// report. The first reads that report's end date and pie slice height.
				Ui.OnModal(f => f is uiPedidos, f =>
				{
					shown = Ui.Get<DateTime>(f, "dtFechaFin").ToString("yyyy-MM-dd") + " " + Ui.Get<System.Drawing.PieChart.PieChartControl>(f, "m_panelDrawing").SliceRelativeHeight;
					f.Close();
				});
				Ui.OnModal(f => f is uiInicio && f != tests, f =>
				{
					try { Ui.Click(f, "cmdPedidosMensual"); }
					catch (Exception x) { shown = x.GetBaseException().Message; }
					f.Close();
				});
				typeof(uiInicio).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
			DateTime today = DateTime.Today;
			// The end date is the last day of this month, for example the 29th in a leap-year
			// February.
			Assert.Equal(new DateTime(today.Year, today.Month, DateTime.DaysInMonth(today.Year, today.Month)).ToString("yyyy-MM-dd") + " " + 0.09f, shown);
		}

		[Fact]
		public void WaitersScreenListsStockAlertsAndStartsTheWaitersTask()
		{
			Db.Reset();
			string item = "INSERT INTO SellerProducts (CategoryID, ModelName, Quantity, QuantityMetric, AlarmQuantity, AlarmEndDate) VALUES ('a2', @p0, @p1, 'litros', @p2, @p3)";
			// Aceite is below its alarm quantity (2 against 5), Harina is at 0, Leche's alarm end
			// date is today, and Sal at 20 with a later end date belongs in no list.
			Db.Exec(item, "Aceite", 2m, 5, DateTime.Today.AddYears(1));
			Db.Exec(item, "Harina", 0m, 5, DateTime.Today.AddYears(1));
			Db.Exec(item, "Leche", 20m, 5, DateTime.Today);
			Db.Exec(item, "Sal", 20m, 5, DateTime.Today.AddYears(1));
			Ui.CloseAll();
			Ui.Start();
			uiCamareros camareros = new uiCamareros();
			camareros.Show();
			Assert.Equal(new[] { "Aceite" }, Names(Ui.Get<ListView>(camareros, "lstProductosAlarma")));
			Assert.Equal(new[] { "Leche" }, Names(Ui.Get<ListView>(camareros, "lstProductosCaducidad")));
			Assert.Equal(new[] { "Harina" }, Names(Ui.Get<ListView>(camareros, "lstProductosComprar")));
			Assert.Equal("2 litros", Ui.Get<ListView>(camareros, "lstProductosAlarma").Items[0].SubItems[1].Text);

			// Clicking waiter 5 sets the static logon and opens the bills screen, which Open finds
			// before CloseAll disposes it.
			Ui.Click(camareros, "cmdContinuar5");
			Assert.Equal("Camarero5", uiCamareros.logon);
			Ui.Open<uiCuentas>();
			Ui.CloseAll();
		}

		private static string[] Names(ListView list)
		{
			string[] names = new string[list.Items.Count];
			for (int i = 0; i < names.Length; i++) names[i] = list.Items[i].Text;
			return names;
		}

		[Fact]
		public void KitchenListsWaitingDishesAndMarksOneReady()
		{
			Db.Reset();
			int dish = Db.Product("c22", "Bravas", 4m, 1m, 1);
			int beer = Db.Product("c2", "Caña", 1.5m, 0.5m, 0);
			// Cart 7 holds 3 Bravas with 1 cooked and 1 beer. Only the product created with
			// cooking 1 is listed, and its third column shows 2.
			Bill.Line(7, dish, 3, 1, 3);
			Bill.Line(7, beer, 1, 0, 1);
			Ui.Start();
			using (uiCocina cocina = new uiCocina())
			{
				cocina.Show();
				ListView platos = Ui.Get<ListView>(cocina, "lstCocina");
				Assert.Single(platos.Items);
				Assert.Equal(new[] { "7", "Bravas", "2" }, new[] { platos.Items[0].SubItems[0].Text, platos.Items[0].SubItems[1].Text, platos.Items[0].SubItems[2].Text });
				platos.Items[0].Selected = true;
				// the 5-second refresh keeps the dish the cook has chosen
				typeof(uiCocina).GetMethod("RefreshTimer_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cocina, new object[] { null, EventArgs.Empty });
				Ui.Click(cocina, "cmdListo");
				Assert.Empty(platos.Items);
			}
			// After Listo, the dish's line has status 2 and its cooked count equals the 3 ordered.
			Assert.Equal(2, Db.Scalar("SELECT ProductStatus FROM ShoppingCart WHERE ProductID = @p0", dish));
			Assert.Equal(3, Db.Scalar("SELECT QuantityCooked FROM ShoppingCart WHERE ProductID = @p0", dish));
		}
	}
}
