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

		/// <summary>A product for sale; returns its id.</summary>
		public static int Product(string categoryId, string name, decimal price, decimal cost, int cooking)
		{
			return (int)Scalar("INSERT INTO Products (CategoryID, ModelNumber, ModelName, UnitCost, SellerUnitCost, Cooking, OnSale) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, 1) RETURNING ProductID",
				categoryId, name, price, cost, cooking);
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
		}

		/// <summary>The open form of a type (the register's views are shown by the controller).</summary>
		public static T Open<T>() where T : Form
		{
			Application.DoEvents();
			foreach (Form f in Application.OpenForms)
				if (f is T && !f.IsDisposed) return (T)f;
			throw new Xunit.Sdk.XunitException(typeof(T).Name + " is not open");
		}

		public static void CloseAll()
		{
			foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
				((Form)f).Dispose();
		}
	}
}
