/*
 * Drives the bill detail and ticket screens through their buttons and checks both the labels they
 * show and the rows they leave in ShoppingCart, Orders and OrderDetails. Each test builds its own
 * bill lines and then opens the waiter's first bill tile to reach the detail view. Closing that
 * bill leads on to the ticket. The printing test then waits for a PDF to appear under HOME and
 * reads it back as text through pdftotext, so that tool has to be on the path and something has to
 * write the printed ticket into that folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Cynovik.Tests
{
	/// <summary>A bill's detail (uiCuenta) and its ticket (uiTicket).</summary>
	public class BillTests
	{
		private static uiCuenta OpenBill(int waiter)
		{
			// The bill tile cmd01 is always the waiter's first open bill, which is the only one
			// each test creates.
			Ui.Click(Ui.Waiter(waiter), "cmd01");
			return Ui.Open<uiCuenta>();
		}

		private static int Quantity(int productId)
		{
			object q = Db.Scalar("SELECT Quantity FROM ShoppingCart WHERE ProductID = @p0", productId);
			// A null result, which is what a line deleted by removing its last unit gives, is read
			// as 0 so that callers can compare it against plain counts.
			return q == null ? 0 : (int)q;
		}

		[Fact]
		public void BillShowsLinesAndTotalChangesUnitsServesReadyDishesAndCloses()
		{
			Db.Reset();
			int beer = Db.Product("c2", "Caña", 1.5m, 0.5m, 0);
			int dish = Db.Product("c22", "Bravas", 4m, 1m, 1);
			// Two beers at 1,50 and one dish at 4,00 make the 7,00 € total checked below.
			Bill.Line(1, beer, 2, 0, 1);
			Bill.Line(1, dish, 1, 1, 2);
			uiCuenta cuenta = OpenBill(1);
			Assert.Equal("Caña", Ui.Get<Label>(cuenta, "lblTituloItem01").Text);
			Assert.Equal("7,00 €", Ui.Get<Label>(cuenta, "lblPrecioTotal").Text.Trim());
			// The dish line was given status 2, which the kitchen button shows as "Listo".
			Assert.Equal("Listo", Ui.Get<Button>(cuenta, "cmdCocina02").Text);
			// Closing stays disabled while a dish is ready but not yet served.
			Assert.False(Ui.Get<Button>(cuenta, "cmdCerrar").Enabled);

			// The current image is kept so that, after the line redraws, the test can check it was
			// disposed.
			System.Drawing.Image picture = Ui.Get<PictureBox>(cuenta, "picItem01").Image;
			Ui.Click(cuenta, "cmdSumItem01");
			Assert.Equal(3, Quantity(beer));
			// the picture the line showed before is let go
			Assert.Throws<ArgumentException>(() => picture.Width);
			Ui.Click(cuenta, "cmdResItem01");
			Assert.Equal(2, Quantity(beer));

			// Serving the ready dish writes status 1 to its row, and once no dish is pending the
			// close button becomes enabled.
			Ui.Click(cuenta, "cmdCocina02");
			Assert.Equal(1, Db.Scalar("SELECT ProductStatus FROM ShoppingCart WHERE ProductID = @p0", dish));
			Assert.True(Ui.Get<Button>(cuenta, "cmdCerrar").Enabled);
			Ui.Click(cuenta, "cmdCerrar");
			// The ticket opened by closing the bill carries the same 7,00 € total.
			Assert.Equal("7,00 €", Ui.Get<Label>(Ui.Open<uiTicket>(), "lblTotalValue").Text);
			Ui.CloseAll();
		}

		[Fact]
		public void BillCanBeClosedOnlyWhenNoDishIsReadyOrWaiting()
		{
			Db.Reset();
			int beer = Db.Product("c2", "Caña", 1.5m, 0.5m, 0);
			int ready = Db.Product("c22", "Bravas", 4m, 1m, 1);
			int served = Db.Product("c22", "Croquetas", 5m, 1m, 1);
			int waiting = Db.Product("c24", "Paella", 9m, 3m, 1);
			Bill.Line(1, ready, 1, 1, 2);
			Bill.Line(1, served, 1, 1, 1);
			uiCuenta cuenta = OpenBill(2);
			// The bill has one ready line (status 2) and one served line (status 1), so a single
			// ready dish is enough to block closing.
			Assert.False(Ui.Get<Button>(cuenta, "cmdCerrar").Enabled);

			Db.Reset();
			Db.Product("c2", "Caña", 1.5m, 0.5m, 0);
			Db.Product("c24", "Paella", 9m, 3m, 1);
			// The literal ids 1 and 2 are the two products inserted just above, so this half
			// depends on product ids starting again at 1.
			Bill.Line(1, 1, 1, 0, 1);
			Bill.Line(1, 2, 1, 0, 3);
			cuenta = OpenBill(2);
			// Status 3 is shown as "En Cocina", and a line in that state also blocks closing.
			Assert.Equal("En Cocina", Ui.Get<Button>(cuenta, "cmdCocina02").Text);
			Assert.False(Ui.Get<Button>(cuenta, "cmdCerrar").Enabled);
			Ui.Click(cuenta, "cmdResItem02");
			// Removing the only unit of the waiting dish deletes its line, which leaves nothing
			// pending and lets the bill close.
			Assert.Equal(0, Quantity(2));
			Assert.True(Ui.Get<Button>(cuenta, "cmdCerrar").Enabled);
			Ui.CloseAll();
		}

		/// <summary>
		/// Builds a bill with a single line of beers at 1,50 each, closes it and returns the
		/// ticket; with 8 beers the total comes to 12,00 €.
		/// </summary>
		private static uiTicket Ticket(int waiter, int beers)
		{
			Db.Reset();
			Bill.Line(1, Db.Product("c2", "Caña", 1.5m, 0.5m, 0), beers, 0, 1);
			Ui.Click(OpenBill(waiter), "cmdCerrar");
			return Ui.Open<uiTicket>();
		}

		private static string Pdf(DateTime after)
		{
			string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
			// Tries up to 100 times, 200 ms apart, which gives the printer about twenty seconds to
			// write the file.
			for (int i = 0; i < 100; i++)
			{
				// Takes the newest PDF written at or after the given time, and only when it is
				// non-empty, so that older files and ones just being created are ignored.
				FileInfo pdf = Directory.Exists(folder) ? new DirectoryInfo(folder).GetFiles("*.pdf").Where(f => f.LastWriteTimeUtc >= after).OrderBy(f => f.LastWriteTimeUtc).LastOrDefault() : null;
				if (pdf != null && pdf.Length > 0)
				{
					// The extra half second gives a file that is still growing time to finish
					// before pdftotext reads it.
					Thread.Sleep(500);
					// pdftotext with -layout and "-" as its output sends the text to standard
					// output, and that output is read whole before waiting for the process to
					// exit.
					Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf.FullName + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
					string text = p.StandardOutput.ReadToEnd();
					p.WaitForExit();
					return text;
				}
				Thread.Sleep(200);
			}
			throw new Xunit.Sdk.XunitException("no PDF printed in " + folder);
		}

		[Fact]
		public void TicketTakesPaymentAndDiscountThenSettlesAndPrintsTheBill()
		{
			uiTicket ticket = Ticket(3, 8);
			Assert.Equal("12,00 €", Ui.Get<Label>(ticket, "lblTotalValue").Text);
			// Printing stays disabled until an amount has been paid.
			Assert.False(Ui.Get<Button>(ticket, "cmdImprimir").Enabled);
			Ui.Click(ticket, "cmdCalcP20");
			// Paying 20 against the 12,00 total gives 8,00 in change.
			Assert.Equal("20,00 €", Ui.Get<Label>(ticket, "lblPagarValue").Text);
			Assert.Equal("8,00 €", Ui.Get<Label>(ticket, "lblCambioValue").Text);
			// The first click enters discount mode, key 2 sets the discount, and the second click
			// leaves discount mode.
			Ui.Click(ticket, "cmdDescuento");
			Ui.Click(ticket, "cmdCalc2");
			Ui.Click(ticket, "cmdDescuento");
			Assert.Equal("- 2,00 €", Ui.Get<Label>(ticket, "lblDescuentoValue").Text);
			Assert.Equal("10,00 €", Ui.Get<Label>(ticket, "lblTotalValueFinal").Text.Trim());
			// With the 2,00 discount the final total is 12 − 2 = 10,00, and the change on the 20
			// paid becomes 10,00.
			Assert.Equal("10,00 €", Ui.Get<Label>(ticket, "lblCambioValue").Text);

			// Going back one second lets a file whose timestamp is rounded down to the second
			// still count as new.
			DateTime before = DateTime.UtcNow.AddSeconds(-1);
			Ui.Click(ticket, "cmdImprimir");
			// Printing settles the bill: the discount is stored on the order of the waiter's
			// customer, the 8 units move to OrderDetails and the cart is emptied.
			Assert.Equal(2, Db.Scalar("SELECT Discount FROM Orders o JOIN Customers c ON c.CustomerID = o.CustomerID WHERE c.Logon = 'Camarero3'"));
			Assert.Equal(8, Db.Scalar("SELECT Quantity FROM OrderDetails"));
			Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM ShoppingCart"));
			Ui.Open<uiCuentas>();
			string printed = Pdf(before);
			Assert.Contains("Caña", printed);
			Assert.Contains("10,00", printed);
			Ui.CloseAll();
		}

		[Fact]
		public void TicketKeypadRestartsAfterCentsAndKeepsTheDiscountBelowTheTotal()
		{
			uiTicket ticket = Ticket(4, 8);
			foreach (string key in new[] { "cmdCalc1", "cmdCalc5", "cmdCalcComa", "cmdCalc5", "cmdCalc0" })
				Ui.Click(ticket, key);
			// The keys 1, 5, comma, 5, 0 build 15,50.
			Assert.Equal("15,50 €", Ui.Get<Label>(ticket, "lblPagarValue").Text);
			Ui.Click(ticket, "cmdCalc5");
			// Once two cents have been typed, the next digit starts a new amount, so 5 gives 5,00
			// instead of being appended.
			Assert.Equal("5,00 €", Ui.Get<Label>(ticket, "lblPagarValue").Text);

			Ui.Click(ticket, "cmdDescuento");
			Ui.Click(ticket, "cmdCalc9");
			// A 9,00 discount is accepted because it is below the 12,00 total.
			Assert.Equal("- 9,00 €", Ui.Get<Label>(ticket, "lblDescuentoValue").Text);

			ticket = Ticket(4, 4);
			Ui.Click(ticket, "cmdDescuento");
			Ui.Click(ticket, "cmdCalc7");
			// With 4 beers the total is 6,00, so a 7,00 discount is refused and the label stays
			// empty.
			Assert.Equal("", Ui.Get<Label>(ticket, "lblDescuentoValue").Text);
			Ui.CloseAll();
		}
	}
}
