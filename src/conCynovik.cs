using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using Microsoft.ApplicationBlocks.UIProcess;
using Cynovik.busCynovik;
using Cynovik.datCynovik;

namespace Cynovik.conCynovik
{
	/// <summary>The register task of one waiter: one task id per logon, so he finds his bill again.</summary>
	public class CartTask : ITask
	{
		private static readonly Dictionary<string, Guid> taskIds = new Dictionary<string, Guid>();
		private readonly string logon;

		public CartTask(string logon)
		{
			this.logon = logon;
		}

		public Guid Get()
		{
			Guid taskId;
			return taskIds.TryGetValue(logon, out taskId) ? taskId : Guid.Empty;
		}

		public void Create(Guid taskId)
		{
			taskIds[logon] = taskId;
		}
	}

	/// <summary>
	/// Controller of the register (graph Registradora): the waiter's current bill, category and
	/// navigation URL, the bill lines, settling and printing, and the moves between screens.
	/// </summary>
	public class StoreController : ControllerBase
	{
		private const string CartIdKey = "CartID";
		private const string CategoryKey = "CategoryID";
		private const string NavigationUrlKey = "NavigationURL";
		private const string ReceiptKey = "Receipt";

		public StoreController(State state) : base(state)
		{
		}

		#region State

		public int GetCartID()
		{
			return State[CartIdKey] == null ? 0 : (int)State[CartIdKey];
		}

		public string GetCategory()
		{
			return (string)State[CategoryKey] ?? "";
		}

		public string GetNavigationURL()
		{
			return (string)State[NavigationUrlKey] ?? "";
		}

		/// <summary>Sets the bill, category and URL; 0 and null leave that value as it is.</summary>
		public void AddToNavCart(int cartId, string categoryId, string url)
		{
			if (cartId != 0) State[CartIdKey] = cartId;
			if (categoryId != null) State[CategoryKey] = categoryId;
			if (url != null) State[NavigationUrlKey] = url;
		}

		/// <summary>Category and URL back to the root.</summary>
		public void ResetNavigation()
		{
			State[CategoryKey] = "";
			State[NavigationUrlKey] = "";
		}

		#endregion

		#region Bills

		public DataTable GetCartItems()
		{
			return new OrderBusinessObject().GetShoppingCartItems();
		}

		public int GetMaxCartID()
		{
			return new OrderBusinessObject().GetMaxCartID();
		}

		/// <summary>Products on sale of a Productos node, in Tables[0].</summary>
		public DataSet GetCatalogProducts(string categoryId)
		{
			ProductDS ds = new ProductDS();
			new ProductBusinessObject().GetProductsByCategoryId(ds, categoryId, 0, 0);
			foreach (DataRow dr in ds.Products.Select("OnSale <> 1"))
				dr.Delete();
			ds.AcceptChanges();
			return ds;
		}

		public bool IsInCart(int cartId, int productId)
		{
			return GetCartItems().Select("CartID = " + cartId + " AND ProductID = " + productId).Length > 0;
		}

		public void AddToCartOnFly(int cartId, int productId, int quantity)
		{
			new OrderBusinessObject().AddToShoppingCart(cartId, productId, quantity);
		}

		public int GetQuantityCooked(int productId, int cartId)
		{
			return new OrderBusinessObject().GetQuantityCooked(productId, cartId);
		}

		public int GetCustomerIDByLogon(string logon)
		{
			return new OrderBusinessObject().GetCustomerIDByLogon(logon);
		}

		/// <summary>Settles the current bill into an order of the waiter, keeping its receipt for Imprimir.</summary>
		public void CheckoutOrder(int discount)
		{
			List<string> receipt = new List<string>();
			receipt.Add("Cuenta " + GetCartID());
			decimal total = 0;
			foreach (DataRow dr in GetCartItems().Select("CartID = " + GetCartID()))
			{
				decimal line = (int)dr["Quantity"] * (decimal)dr["UnitCost"];
				total += line;
				receipt.Add(dr["ModelNumber"].ToString().PadRight(24, '.') + (dr["Quantity"] + " x " + ((decimal)dr["UnitCost"]).ToString("N") + " = " + line.ToString("N") + " €").PadLeft(24, '.'));
			}
			if (discount != 0)
				receipt.Add("Descuento".PadRight(24, '.') + ("-" + discount.ToString("N") + " €").PadLeft(24, '.'));
			receipt.Add("Total".PadRight(24, '.') + ((total - discount).ToString("N") + " €").PadLeft(24, '.'));
			receipt.Add(DateTime.Now.ToString("g"));
			new OrderBusinessObject().PlaceOrder(GetCartID(), GetCustomerIDByLogon(uiCamareros.logon), discount);
			State[ReceiptKey] = receipt;
		}

		/// <summary>Prints the receipt of the bill just settled on the default printer, then shows the bills.</summary>
		public void Imprimir()
		{
			List<string> receipt = (List<string>)State[ReceiptKey];
			using (PrintDocument document = new PrintDocument())
			using (Font font = new Font("Courier New", 9))
			{
				document.DocumentName = receipt[0];
				document.PrintPage += (sender, e) =>
				{
					float y = e.MarginBounds.Top;
					foreach (string line in receipt)
					{
						e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
						y += font.GetHeight(e.Graphics) * 1.5f;
					}
				};
				document.Print();
			}
			Navigate("VerCuentas");
		}

		#endregion

		#region Navigation

		private void Navigate(string navigateValue)
		{
			State.NavigateValue = navigateValue;
			Navigate();
		}

		public void NuevaCuenta() { Navigate("NuevaCuenta"); }
		public void VerProductos() { Navigate("VerProductos"); }
		public void VerCuentas() { Navigate("VerCuentas"); }
		public void MasProductos() { Navigate("MasProductos"); }
		public void CerrarCuenta() { Navigate("CerrarCuenta"); }
		public void Volver() { Navigate("Volver"); }

		public void VerDetalle(int cartId)
		{
			AddToNavCart(cartId, null, null);
			Navigate("VerDetalle");
		}

		/// <summary>Ends the waiter's turn: his screen closes, his bill stays for his next turn.</summary>
		public void OK()
		{
			SuspendTask();
		}

		#endregion
	}
}
