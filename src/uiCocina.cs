/*
 * Shows the kitchen queue: each open bill line whose product is cooked in the kitchen (Cooking =
 * 1) and still waits there (ProductStatus = 3). The list is rebuilt on load, on every 5000 ms tick
 * of RefreshTimer and after Listo. Listo sets the chosen line to status 2 through
 * ProductBusinessObject.UpdateProductStatus, so the next rebuild leaves it out.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cynovik.busCynovik;

namespace Cynovik
{
	/// <summary>
	/// Cocina: the dishes of the open bills waiting in the kitchen; "Listo" marks one ready.
	/// </summary>
	public class uiCocina : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpCocina;
		private System.Windows.Forms.ListView lstCocina;
		private System.Windows.Forms.ColumnHeader chCuenta;
		private System.Windows.Forms.ColumnHeader chProducto;
		private System.Windows.Forms.ColumnHeader chUnidades;
		private System.Windows.Forms.Button cmdListo;
		private System.Windows.Forms.Button cmdVolver;
		private System.Windows.Forms.Timer RefreshTimer;

		public uiCocina()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiCocina));
			this.grpCocina = new System.Windows.Forms.GroupBox();
			this.lstCocina = new System.Windows.Forms.ListView();
			this.chCuenta = new System.Windows.Forms.ColumnHeader();
			this.chProducto = new System.Windows.Forms.ColumnHeader();
			this.chUnidades = new System.Windows.Forms.ColumnHeader();
			this.cmdListo = new System.Windows.Forms.Button();
			this.cmdVolver = new System.Windows.Forms.Button();
			this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
			this.grpCocina.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpCocina
			// 
			this.grpCocina.Controls.Add(this.lstCocina);
			this.grpCocina.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCocina.ForeColor = System.Drawing.Color.Orange;
			this.grpCocina.Location = new System.Drawing.Point(15, 8);
			this.grpCocina.Name = "grpCocina";
			this.grpCocina.Size = new System.Drawing.Size(992, 504);
			this.grpCocina.TabIndex = 0;
			this.grpCocina.TabStop = false;
			this.grpCocina.Text = "Platos esperando en cocina";
			// 
			// lstCocina
			// 
			this.lstCocina.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.lstCocina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstCocina.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCuenta,
            this.chProducto,
            this.chUnidades});
			this.lstCocina.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstCocina.ForeColor = System.Drawing.Color.Gold;
			this.lstCocina.FullRowSelect = true;
			this.lstCocina.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstCocina.HideSelection = false;
			this.lstCocina.Location = new System.Drawing.Point(16, 32);
			this.lstCocina.MultiSelect = false;
			this.lstCocina.Name = "lstCocina";
			this.lstCocina.Size = new System.Drawing.Size(960, 456);
			this.lstCocina.TabIndex = 0;
			this.lstCocina.UseCompatibleStateImageBehavior = false;
			this.lstCocina.View = System.Windows.Forms.View.Details;
			// 
			// chCuenta
			// 
			this.chCuenta.Text = "Cuenta";
			this.chCuenta.Width = 160;
			// 
			// chProducto
			// 
			this.chProducto.Text = "Producto";
			this.chProducto.Width = 600;
			// 
			// chUnidades
			// 
			this.chUnidades.Text = "Unidades";
			this.chUnidades.Width = 180;
			// 
			// cmdListo
			// 
			this.cmdListo.BackColor = System.Drawing.Color.Orange;
			this.cmdListo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdListo.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdListo.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdListo.Location = new System.Drawing.Point(15, 528);
			this.cmdListo.Name = "cmdListo";
			this.cmdListo.Size = new System.Drawing.Size(992, 88);
			this.cmdListo.TabIndex = 1;
			this.cmdListo.Text = "Listo";
			this.cmdListo.UseVisualStyleBackColor = false;
			this.cmdListo.Click += new System.EventHandler(this.cmdListo_Click);
			// 
			// cmdVolver
			// 
			this.cmdVolver.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdVolver.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdVolver.FlatAppearance.BorderSize = 2;
			this.cmdVolver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdVolver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdVolver.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdVolver.ForeColor = System.Drawing.Color.Orange;
			this.cmdVolver.Location = new System.Drawing.Point(15, 632);
			this.cmdVolver.Name = "cmdVolver";
			this.cmdVolver.Size = new System.Drawing.Size(992, 88);
			this.cmdVolver.TabIndex = 2;
			this.cmdVolver.Text = "Volver al Menú";
			this.cmdVolver.UseVisualStyleBackColor = false;
			this.cmdVolver.Click += new System.EventHandler(this.cmdVolver_Click);
			// 
			// RefreshTimer
			// 
			this.RefreshTimer.Enabled = true;
			this.RefreshTimer.Interval = 5000;
			this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
			// 
			// uiCocina
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1018, 736);
			this.Controls.Add(this.cmdVolver);
			this.Controls.Add(this.cmdListo);
			this.Controls.Add(this.grpCocina);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "uiCocina";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Cocina";
			this.Load += new System.EventHandler(this.uiCocina_Load);
			this.grpCocina.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void uiCocina_Load(object sender, System.EventArgs e)
		{
			PonerPlatos();
		}

		// Lista los platos de cocina en espera (estado 3): cuenta, producto, unidades por hacer;
		// el plato elegido sigue elegido si aún espera
		private void PonerPlatos()
		{
			// The chosen line's cart and product ids are read before the list is cleared, so the
			// selection survives each refresh.
			int[] iElegido = lstCocina.SelectedItems.Count == 0 ? null : (int[])lstCocina.SelectedItems[0].Tag;
			lstCocina.Items.Clear();
			DataTable dt = new OrderBusinessObject().GetShoppingCartItems();
			foreach (DataRow dr in dt.Select("Cooking = 1 AND ProductStatus = 3"))
			{
				// Units still to make: a line of 5 with 2 already cooked shows 3.
				int iPendientes = int.Parse(dr["Quantity"].ToString()) - int.Parse(dr["QuantityCooked"].ToString());
				ListViewItem lvi = new ListViewItem(new string[] { dr["CartID"].ToString(), dr["ModelName"].ToString(), iPendientes.ToString() });
				// Cart id and product id together name the bill line that Listo updates and that
				// the selection is matched on.
				lvi.Tag = new int[] { int.Parse(dr["CartID"].ToString()), int.Parse(dr["ProductID"].ToString()) };
				lstCocina.Items.Add(lvi);
				if (iElegido != null && iElegido[0] == ((int[])lvi.Tag)[0] && iElegido[1] == ((int[])lvi.Tag)[1])
				{
					lvi.Selected = true;
				}
			}
		}

		private void cmdListo_Click(object sender, System.EventArgs e)
		{
			if (lstCocina.SelectedItems.Count == 0)
			{
				return;
			}
			int[] iLinea = (int[])lstCocina.SelectedItems[0].Tag;
			ProductBusinessObject oBus = new ProductBusinessObject();
			// Status 2 also sets QuantityCooked to Quantity, so units added to the line later are
			// counted from there.
			oBus.UpdateProductStatus(iLinea[0], iLinea[1], 0, 2);
			PonerPlatos();
		}

		private void cmdVolver_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void RefreshTimer_Tick(object sender, System.EventArgs e)
		{
			PonerPlatos();
		}
	}
}
