using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cynovik.Tests
{
	/// <summary>The test database, emptied of all but the waiters, and the program's folder as working directory.</summary>
	public static class Db
	{
		private static string ConnectionString
		{
			get { return System.Configuration.ConfigurationManager.ConnectionStrings["Cynovik"].ConnectionString; }
		}

		public static void Reset()
		{
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			Exec("TRUNCATE Products, SellerProducts, ProductRecipes, ShoppingCart, OrderDetails, Orders RESTART IDENTITY");
		}

		public static object Scalar(string sql, params object[] values)
		{
			using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
			{
				conn.Open();
				NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
				for (int i = 0; i < values.Length; i++)
					cmd.Parameters.AddWithValue("p" + i, values[i]);
				return cmd.ExecuteScalar();
			}
		}

		public static void Exec(string sql, params object[] values)
		{
			Scalar(sql, values);
		}

		/// <summary>A settled order of one line.</summary>
		public static void Sale(DateTime when, int productId, int quantity, decimal price, decimal cost)
		{
			int order = (int)Scalar("INSERT INTO Orders (CustomerID, OrderDate) VALUES (1, @p0) RETURNING OrderID", when);
			Exec("INSERT INTO OrderDetails (OrderID, ProductID, Quantity, UnitCost, SellerUnitCost) VALUES (@p0, @p1, @p2, @p3, @p4)", order, productId, quantity, price, cost);
		}

		/// <summary>A product for sale; returns its id.</summary>
		public static int Product(string categoryId, string name, decimal price, decimal cost, int cooking)
		{
			return (int)Scalar("INSERT INTO Products (CategoryID, ModelNumber, ModelName, UnitCost, SellerUnitCost, Cooking, OnSale) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, 1) RETURNING ProductID",
				categoryId, name, price, cost, cooking);
		}
	}

	/// <summary>A line of an open bill.</summary>
	public static class Bill
	{
		public static void Line(int cartId, int productId, int quantity, int quantityCooked, int status)
		{
			Db.Exec("INSERT INTO ShoppingCart (CartID, ProductID, Quantity, QuantityCooked, ProductStatus) VALUES (@p0, @p1, @p2, @p3, @p4)", cartId, productId, quantity, quantityCooked, status);
		}
	}

	/// <summary>What a user does on a form: read its controls, click its buttons.</summary>
	public static class Ui
	{
		public static T Get<T>(object form, string field)
		{
			FieldInfo fi = form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			return (T)fi.GetValue(form);
		}

		public static void Click(Form form, string button)
		{
			Button b = Get<Button>(form, button);
			Assert.True(b.Enabled, button + " is disabled");
			b.PerformClick();
			Application.DoEvents();
			Exception failure = modalFailure;
			modalFailure = null;
			if (failure != null) throw new Exception("in a modal window", failure);
		}

		/// <summary>The open form of a type (the register's views are shown by the controller).</summary>
		public static T Open<T>() where T : Form
		{
			Application.DoEvents();
			foreach (Form f in Application.OpenForms)
				if (f is T && !f.IsDisposed) return (T)f;
			throw new Xunit.Sdk.XunitException(typeof(T).Name + " is not open");
		}

		private static Exception modalFailure;

		/// <summary>
		/// Acts on the next modal window (a dialog or a MessageBox) that fits, from inside its
		/// modal loop: the caller then clicks what opens it. A failure closes the window and is
		/// thrown by the click.
		/// </summary>
		public static void OnModal(Predicate<Form> fits, Action<Form> act)
		{
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
					if (fits(f))
					{
						timer.Dispose();
						try { act(f); }
						catch (Exception x) { modalFailure = x; f.Close(); }
						return;
					}
			};
			timer.Start();
		}

		/// <summary>Answers "Sí" to the next MessageBox.</summary>
		public static void AnswerYes()
		{
			OnModal(f => f.GetType().Name.Contains("MessageBox"), f => { f.DialogResult = DialogResult.Yes; });
		}

		public static void Type(Form form, string textBox, string text)
		{
			TextBox t = Get<TextBox>(form, textBox);
			typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(t, new object[] { EventArgs.Empty });
			t.Text = text;
			typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(t, new object[] { EventArgs.Empty });
		}

		private static uiInicio inicio;

		/// <summary>The start menu, made once as Main makes it (it reads the category trees for every screen).</summary>
		public static uiInicio Start()
		{
			if (inicio == null) inicio = new uiInicio();
			return inicio;
		}

		/// <summary>Starts a waiter's register task as uiCamareros does; the bills screen opens.</summary>
		public static uiCuentas Waiter(int n)
		{
			CloseAll();
			Start();
			uiCamareros camareros = new uiCamareros();
			camareros.Show();
			Click(camareros, "cmdContinuar" + n);
			return Open<uiCuentas>();
		}

		public static void CloseAll()
		{
			foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
				if (f != inicio) f.Dispose();
		}
	}
}
