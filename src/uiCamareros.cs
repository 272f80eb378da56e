/*
 * A Windows Forms screen with six waiter slots and three stock lists. On load, and on each tick of
 * a 1800000 ms (30 minute) timer, CargarAlmacen clears the three list views and refills them from
 * ProductBusinessObject queries, using one reused SellerProductDS. readProductData turns each row
 * into name, quantity and alarm strings. Each Continuar button hides the form, stores a fixed
 * waiter name in the static logon, and starts the "Registradora" UIP task with that name. Volver
 * closes the form and shows uiInicio.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Cynovik.conCynovik;
using Cynovik.datCynovik;
using Cynovik.busCynovik;

namespace Cynovik
{
	/// <summary>
	/// Descripción breve de uiCamareros.
	/// </summary>
	public class uiCamareros : System.Windows.Forms.Form
	{
		/// <summary>
		/// MF_BYPOSITION makes RemoveMenu treat its position argument as a zero-based index rather
		/// than a command id.
		/// </summary>
		private const int MF_BYPOSITION = 0x400;
		private const int MF_DISABLED = 0x2;

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern IntPtr GetSystemMenu(IntPtr hwnd, int revert);

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int GetMenuItemCount(IntPtr hmenu);

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int RemoveMenu(IntPtr hmenu, int npos, int wflags);

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern int DrawMenuBar(IntPtr hwnd);
		private System.Windows.Forms.GroupBox grpCamarero1;
		private System.Windows.Forms.GroupBox grpCamarero2;
		private System.Windows.Forms.GroupBox grpCamarero3;
		private System.Windows.Forms.GroupBox grpCamarero4;
		private System.Windows.Forms.GroupBox grpCamarero5;
		private System.Windows.Forms.GroupBox grpCamarero6;
		private System.Windows.Forms.Button cmdContinuar1;
		private System.Windows.Forms.Button cmdContinuar2;
		private System.Windows.Forms.Button cmdContinuar3;
		private System.Windows.Forms.Button cmdContinuar4;
		private System.Windows.Forms.Button cmdContinuar5;
		private System.Windows.Forms.Button cmdContinuar6;
		private System.Windows.Forms.PictureBox pbCamarero1;
		private System.Windows.Forms.PictureBox pbCamarero2;
		private System.Windows.Forms.PictureBox pbCamarero3;
		private System.Windows.Forms.PictureBox pbCamarero4;
		private System.Windows.Forms.PictureBox pbCamarero5;
		private System.Windows.Forms.PictureBox pbCamarero6;
		private System.Windows.Forms.GroupBox grpDetalleAlmacen;
		private System.Windows.Forms.ListView lstProductosAlarma;
		private System.Windows.Forms.ColumnHeader chNombre;
		private System.Windows.Forms.ListView lstProductosComprar;
		private System.Windows.Forms.ColumnHeader chNombreProductoCompra;
		private System.Windows.Forms.ColumnHeader chCantidadCompra;
		private System.Windows.Forms.ColumnHeader chAlarmaCompra;
		private System.Windows.Forms.ColumnHeader chCantidad;
		private System.Windows.Forms.ColumnHeader chAlarma;
		/// <summary> 
		/// Variable del diseñador requerida.
		/// </summary>

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Static, so every instance of this form shares one value; the click handlers write it and
		/// the CartTask construction reads it back through logon.
		/// </summary>
		private static string _logon;
		private System.Windows.Forms.Button cmdVolver;
		private System.Windows.Forms.ListView lstProductosCaducidad;
		private System.Windows.Forms.ColumnHeader chNombreCaducidad;
		private System.Windows.Forms.ColumnHeader chCantidadCaducidad;
		private System.Windows.Forms.ColumnHeader chAlarmaCaducidad;
		private System.Windows.Forms.Timer RefreshTimer;

		public static string logon
		{
			set
			{
				_logon=value;
			}
			get
			{
				return _logon;
			}
		}

		public uiCamareros()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			// Removes the last two items of the window's system menu by position, then redraws the
			// menu bar. With 7 items, n is 6 and m is 5; removing index 6 first keeps index 5
			// pointing at the same item for the second call.
			IntPtr hMenu=GetSystemMenu(this.Handle, 0);
			int n= GetMenuItemCount(hMenu)-1;
			int m=n-1;
			RemoveMenu(hMenu, n, MF_BYPOSITION | MF_DISABLED);
			RemoveMenu(hMenu, m, MF_BYPOSITION | MF_DISABLED);
			DrawMenuBar(this.Handle);
		}
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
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
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiCamareros));
			this.grpCamarero1 = new System.Windows.Forms.GroupBox();
			this.pbCamarero1 = new System.Windows.Forms.PictureBox();
			this.cmdContinuar1 = new System.Windows.Forms.Button();
			this.grpCamarero2 = new System.Windows.Forms.GroupBox();
			this.pbCamarero2 = new System.Windows.Forms.PictureBox();
			this.cmdContinuar2 = new System.Windows.Forms.Button();
			this.grpCamarero3 = new System.Windows.Forms.GroupBox();
			this.pbCamarero3 = new System.Windows.Forms.PictureBox();
			this.cmdContinuar3 = new System.Windows.Forms.Button();
			this.cmdVolver = new System.Windows.Forms.Button();
			this.grpCamarero4 = new System.Windows.Forms.GroupBox();
			this.pbCamarero4 = new System.Windows.Forms.PictureBox();
			this.cmdContinuar4 = new System.Windows.Forms.Button();
			this.grpCamarero5 = new System.Windows.Forms.GroupBox();
			this.pbCamarero5 = new System.Windows.Forms.PictureBox();
			this.cmdContinuar5 = new System.Windows.Forms.Button();
			this.grpCamarero6 = new System.Windows.Forms.GroupBox();
			this.pbCamarero6 = new System.Windows.Forms.PictureBox();
			this.cmdContinuar6 = new System.Windows.Forms.Button();
			this.grpDetalleAlmacen = new System.Windows.Forms.GroupBox();
			this.lstProductosCaducidad = new System.Windows.Forms.ListView();
			this.chNombreCaducidad = new System.Windows.Forms.ColumnHeader();
			this.chCantidadCaducidad = new System.Windows.Forms.ColumnHeader();
			this.chAlarmaCaducidad = new System.Windows.Forms.ColumnHeader();
			this.lstProductosComprar = new System.Windows.Forms.ListView();
			this.chNombreProductoCompra = new System.Windows.Forms.ColumnHeader();
			this.chCantidadCompra = new System.Windows.Forms.ColumnHeader();
			this.chAlarmaCompra = new System.Windows.Forms.ColumnHeader();
			this.lstProductosAlarma = new System.Windows.Forms.ListView();
			this.chNombre = new System.Windows.Forms.ColumnHeader();
			this.chCantidad = new System.Windows.Forms.ColumnHeader();
			this.chAlarma = new System.Windows.Forms.ColumnHeader();
			this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
			this.grpCamarero1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero1)).BeginInit();
			this.grpCamarero2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero2)).BeginInit();
			this.grpCamarero3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero3)).BeginInit();
			this.grpCamarero4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero4)).BeginInit();
			this.grpCamarero5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero5)).BeginInit();
			this.grpCamarero6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero6)).BeginInit();
			this.grpDetalleAlmacen.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpCamarero1
			// 
			this.grpCamarero1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpCamarero1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpCamarero1.Controls.Add(this.pbCamarero1);
			this.grpCamarero1.Controls.Add(this.cmdContinuar1);
			this.grpCamarero1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCamarero1.ForeColor = System.Drawing.Color.Orange;
			this.grpCamarero1.Location = new System.Drawing.Point(16, 16);
			this.grpCamarero1.Name = "grpCamarero1";
			this.grpCamarero1.Size = new System.Drawing.Size(320, 141);
			this.grpCamarero1.TabIndex = 3;
			this.grpCamarero1.TabStop = false;
			this.grpCamarero1.Text = "Camarero 1";
			// 
			// pbCamarero1
			// 
			this.pbCamarero1.Location = new System.Drawing.Point(15, 28);
			this.pbCamarero1.Name = "pbCamarero1";
			this.pbCamarero1.Size = new System.Drawing.Size(100, 100);
			this.pbCamarero1.TabIndex = 3;
			this.pbCamarero1.TabStop = false;
			// 
			// cmdContinuar1
			// 
			this.cmdContinuar1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdContinuar1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdContinuar1.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdContinuar1.FlatAppearance.BorderSize = 2;
			this.cmdContinuar1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdContinuar1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdContinuar1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdContinuar1.ForeColor = System.Drawing.Color.Orange;
			this.cmdContinuar1.Location = new System.Drawing.Point(133, 37);
			this.cmdContinuar1.Name = "cmdContinuar1";
			this.cmdContinuar1.Size = new System.Drawing.Size(161, 79);
			this.cmdContinuar1.TabIndex = 1;
			this.cmdContinuar1.Text = "Continuar";
			this.cmdContinuar1.UseVisualStyleBackColor = false;
			this.cmdContinuar1.Click += new System.EventHandler(this.cmdContinuar1_Click);
			// 
			// grpCamarero2
			// 
			this.grpCamarero2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpCamarero2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpCamarero2.Controls.Add(this.pbCamarero2);
			this.grpCamarero2.Controls.Add(this.cmdContinuar2);
			this.grpCamarero2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCamarero2.ForeColor = System.Drawing.Color.Orange;
			this.grpCamarero2.Location = new System.Drawing.Point(352, 16);
			this.grpCamarero2.Name = "grpCamarero2";
			this.grpCamarero2.Size = new System.Drawing.Size(316, 140);
			this.grpCamarero2.TabIndex = 4;
			this.grpCamarero2.TabStop = false;
			this.grpCamarero2.Text = "Camarero 2";
			// 
			// pbCamarero2
			// 
			this.pbCamarero2.Location = new System.Drawing.Point(14, 27);
			this.pbCamarero2.Name = "pbCamarero2";
			this.pbCamarero2.Size = new System.Drawing.Size(100, 100);
			this.pbCamarero2.TabIndex = 2;
			this.pbCamarero2.TabStop = false;
			// 
			// cmdContinuar2
			// 
			this.cmdContinuar2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdContinuar2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdContinuar2.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdContinuar2.FlatAppearance.BorderSize = 2;
			this.cmdContinuar2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdContinuar2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdContinuar2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdContinuar2.ForeColor = System.Drawing.Color.Orange;
			this.cmdContinuar2.Location = new System.Drawing.Point(133, 38);
			this.cmdContinuar2.Name = "cmdContinuar2";
			this.cmdContinuar2.Size = new System.Drawing.Size(161, 79);
			this.cmdContinuar2.TabIndex = 1;
			this.cmdContinuar2.Text = "Continuar";
			this.cmdContinuar2.UseVisualStyleBackColor = false;
			this.cmdContinuar2.Click += new System.EventHandler(this.cmdContinuar2_Click);
			// 
			// grpCamarero3
			// 
			this.grpCamarero3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpCamarero3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpCamarero3.Controls.Add(this.pbCamarero3);
			this.grpCamarero3.Controls.Add(this.cmdContinuar3);
			this.grpCamarero3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCamarero3.ForeColor = System.Drawing.Color.Orange;
			this.grpCamarero3.Location = new System.Drawing.Point(688, 16);
			this.grpCamarero3.Name = "grpCamarero3";
			this.grpCamarero3.Size = new System.Drawing.Size(319, 140);
			this.grpCamarero3.TabIndex = 5;
			this.grpCamarero3.TabStop = false;
			this.grpCamarero3.Text = "Camarero 3";
			// 
			// pbCamarero3
			// 
			this.pbCamarero3.Location = new System.Drawing.Point(16, 27);
			this.pbCamarero3.Name = "pbCamarero3";
			this.pbCamarero3.Size = new System.Drawing.Size(100, 100);
			this.pbCamarero3.TabIndex = 3;
			this.pbCamarero3.TabStop = false;
			// 
			// cmdContinuar3
			// 
			this.cmdContinuar3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdContinuar3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdContinuar3.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdContinuar3.FlatAppearance.BorderSize = 2;
			this.cmdContinuar3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdContinuar3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdContinuar3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdContinuar3.ForeColor = System.Drawing.Color.Orange;
			this.cmdContinuar3.Location = new System.Drawing.Point(133, 38);
			this.cmdContinuar3.Name = "cmdContinuar3";
			this.cmdContinuar3.Size = new System.Drawing.Size(161, 79);
			this.cmdContinuar3.TabIndex = 1;
			this.cmdContinuar3.Text = "Continuar";
			this.cmdContinuar3.UseVisualStyleBackColor = false;
			this.cmdContinuar3.Click += new System.EventHandler(this.cmdContinuar3_Click);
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
			this.cmdVolver.TabIndex = 6;
			this.cmdVolver.Text = "Volver al Menú";
			this.cmdVolver.UseVisualStyleBackColor = false;
			this.cmdVolver.Click += new System.EventHandler(this.cmdVolver_Click);
			// 
			// grpCamarero4
			// 
			this.grpCamarero4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpCamarero4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpCamarero4.Controls.Add(this.pbCamarero4);
			this.grpCamarero4.Controls.Add(this.cmdContinuar4);
			this.grpCamarero4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCamarero4.ForeColor = System.Drawing.Color.Orange;
			this.grpCamarero4.Location = new System.Drawing.Point(16, 173);
			this.grpCamarero4.Name = "grpCamarero4";
			this.grpCamarero4.Size = new System.Drawing.Size(320, 141);
			this.grpCamarero4.TabIndex = 7;
			this.grpCamarero4.TabStop = false;
			this.grpCamarero4.Text = "Camarero 4";
			// 
			// pbCamarero4
			// 
			this.pbCamarero4.Location = new System.Drawing.Point(15, 25);
			this.pbCamarero4.Name = "pbCamarero4";
			this.pbCamarero4.Size = new System.Drawing.Size(100, 100);
			this.pbCamarero4.TabIndex = 3;
			this.pbCamarero4.TabStop = false;
			// 
			// cmdContinuar4
			// 
			this.cmdContinuar4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdContinuar4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdContinuar4.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdContinuar4.FlatAppearance.BorderSize = 2;
			this.cmdContinuar4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdContinuar4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdContinuar4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdContinuar4.ForeColor = System.Drawing.Color.Orange;
			this.cmdContinuar4.Location = new System.Drawing.Point(133, 37);
			this.cmdContinuar4.Name = "cmdContinuar4";
			this.cmdContinuar4.Size = new System.Drawing.Size(161, 79);
			this.cmdContinuar4.TabIndex = 1;
			this.cmdContinuar4.Text = "Continuar";
			this.cmdContinuar4.UseVisualStyleBackColor = false;
			this.cmdContinuar4.Click += new System.EventHandler(this.cmdContinuar4_Click);
			// 
			// grpCamarero5
			// 
			this.grpCamarero5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpCamarero5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpCamarero5.Controls.Add(this.pbCamarero5);
			this.grpCamarero5.Controls.Add(this.cmdContinuar5);
			this.grpCamarero5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCamarero5.ForeColor = System.Drawing.Color.Orange;
			this.grpCamarero5.Location = new System.Drawing.Point(352, 173);
			this.grpCamarero5.Name = "grpCamarero5";
			this.grpCamarero5.Size = new System.Drawing.Size(316, 140);
			this.grpCamarero5.TabIndex = 8;
			this.grpCamarero5.TabStop = false;
			this.grpCamarero5.Text = "Camarero 5";
			// 
			// pbCamarero5
			// 
			this.pbCamarero5.Location = new System.Drawing.Point(14, 25);
			this.pbCamarero5.Name = "pbCamarero5";
			this.pbCamarero5.Size = new System.Drawing.Size(100, 100);
			this.pbCamarero5.TabIndex = 3;
			this.pbCamarero5.TabStop = false;
			// 
			// cmdContinuar5
			// 
			this.cmdContinuar5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdContinuar5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdContinuar5.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdContinuar5.FlatAppearance.BorderSize = 2;
			this.cmdContinuar5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdContinuar5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdContinuar5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdContinuar5.ForeColor = System.Drawing.Color.Orange;
			this.cmdContinuar5.Location = new System.Drawing.Point(133, 38);
			this.cmdContinuar5.Name = "cmdContinuar5";
			this.cmdContinuar5.Size = new System.Drawing.Size(161, 79);
			this.cmdContinuar5.TabIndex = 1;
			this.cmdContinuar5.Text = "Continuar";
			this.cmdContinuar5.UseVisualStyleBackColor = false;
			this.cmdContinuar5.Click += new System.EventHandler(this.cmdContinuar5_Click);
			// 
			// grpCamarero6
			// 
			this.grpCamarero6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpCamarero6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpCamarero6.Controls.Add(this.pbCamarero6);
			this.grpCamarero6.Controls.Add(this.cmdContinuar6);
			this.grpCamarero6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCamarero6.ForeColor = System.Drawing.Color.Orange;
			this.grpCamarero6.Location = new System.Drawing.Point(688, 173);
			this.grpCamarero6.Name = "grpCamarero6";
			this.grpCamarero6.Size = new System.Drawing.Size(316, 140);
			this.grpCamarero6.TabIndex = 9;
			this.grpCamarero6.TabStop = false;
			this.grpCamarero6.Text = "Camarero 6";
			// 
			// pbCamarero6
			// 
			this.pbCamarero6.Location = new System.Drawing.Point(16, 25);
			this.pbCamarero6.Name = "pbCamarero6";
			this.pbCamarero6.Size = new System.Drawing.Size(100, 100);
			this.pbCamarero6.TabIndex = 3;
			this.pbCamarero6.TabStop = false;
			// 
			// cmdContinuar6
			// 
			this.cmdContinuar6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdContinuar6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdContinuar6.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdContinuar6.FlatAppearance.BorderSize = 2;
			this.cmdContinuar6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdContinuar6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdContinuar6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdContinuar6.ForeColor = System.Drawing.Color.Orange;
			this.cmdContinuar6.Location = new System.Drawing.Point(133, 38);
			this.cmdContinuar6.Name = "cmdContinuar6";
			this.cmdContinuar6.Size = new System.Drawing.Size(161, 79);
			this.cmdContinuar6.TabIndex = 1;
			this.cmdContinuar6.Text = "Continuar";
			this.cmdContinuar6.UseVisualStyleBackColor = false;
			this.cmdContinuar6.Click += new System.EventHandler(this.cmdContinuar6_Click);
			// 
			// grpDetalleAlmacen
			// 
			this.grpDetalleAlmacen.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpDetalleAlmacen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpDetalleAlmacen.Controls.Add(this.lstProductosCaducidad);
			this.grpDetalleAlmacen.Controls.Add(this.lstProductosComprar);
			this.grpDetalleAlmacen.Controls.Add(this.lstProductosAlarma);
			this.grpDetalleAlmacen.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpDetalleAlmacen.ForeColor = System.Drawing.Color.Orange;
			this.grpDetalleAlmacen.Location = new System.Drawing.Point(16, 329);
			this.grpDetalleAlmacen.Name = "grpDetalleAlmacen";
			this.grpDetalleAlmacen.Size = new System.Drawing.Size(988, 287);
			this.grpDetalleAlmacen.TabIndex = 10;
			this.grpDetalleAlmacen.TabStop = false;
			this.grpDetalleAlmacen.Text = "Existencias Almacen";
			// 
			// lstProductosCaducidad
			// 
			this.lstProductosCaducidad.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.lstProductosCaducidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstProductosCaducidad.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNombreCaducidad,
            this.chCantidadCaducidad,
            this.chAlarmaCaducidad});
			this.lstProductosCaducidad.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstProductosCaducidad.ForeColor = System.Drawing.Color.Gold;
			this.lstProductosCaducidad.FullRowSelect = true;
			this.lstProductosCaducidad.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstProductosCaducidad.Location = new System.Drawing.Point(19, 149);
			this.lstProductosCaducidad.MultiSelect = false;
			this.lstProductosCaducidad.Name = "lstProductosCaducidad";
			this.lstProductosCaducidad.Size = new System.Drawing.Size(466, 114);
			this.lstProductosCaducidad.TabIndex = 4;
			this.lstProductosCaducidad.UseCompatibleStateImageBehavior = false;
			this.lstProductosCaducidad.View = System.Windows.Forms.View.Details;
			// 
			// chNombreCaducidad
			// 
			this.chNombreCaducidad.Text = "Productos en su último mes de vida";
			this.chNombreCaducidad.Width = 265;
			// 
			// chCantidadCaducidad
			// 
			this.chCantidadCaducidad.Text = "Cantidad";
			this.chCantidadCaducidad.Width = 90;
			// 
			// chAlarmaCaducidad
			// 
			this.chAlarmaCaducidad.Text = "Alarma";
			this.chAlarmaCaducidad.Width = 90;
			// 
			// lstProductosComprar
			// 
			this.lstProductosComprar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.lstProductosComprar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstProductosComprar.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNombreProductoCompra,
            this.chCantidadCompra,
            this.chAlarmaCompra});
			this.lstProductosComprar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstProductosComprar.ForeColor = System.Drawing.Color.Gold;
			this.lstProductosComprar.FullRowSelect = true;
			this.lstProductosComprar.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstProductosComprar.Location = new System.Drawing.Point(499, 29);
			this.lstProductosComprar.MultiSelect = false;
			this.lstProductosComprar.Name = "lstProductosComprar";
			this.lstProductosComprar.Size = new System.Drawing.Size(467, 234);
			this.lstProductosComprar.TabIndex = 3;
			this.lstProductosComprar.UseCompatibleStateImageBehavior = false;
			this.lstProductosComprar.View = System.Windows.Forms.View.Details;
			// 
			// chNombreProductoCompra
			// 
			this.chNombreProductoCompra.Text = "Productos que hay que comprar";
			this.chNombreProductoCompra.Width = 265;
			// 
			// chCantidadCompra
			// 
			this.chCantidadCompra.Text = "Cantidad";
			this.chCantidadCompra.Width = 90;
			// 
			// chAlarmaCompra
			// 
			this.chAlarmaCompra.Text = "Alarma";
			this.chAlarmaCompra.Width = 90;
			// 
			// lstProductosAlarma
			// 
			this.lstProductosAlarma.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.lstProductosAlarma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstProductosAlarma.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNombre,
            this.chCantidad,
            this.chAlarma});
			this.lstProductosAlarma.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstProductosAlarma.ForeColor = System.Drawing.Color.Gold;
			this.lstProductosAlarma.FullRowSelect = true;
			this.lstProductosAlarma.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lstProductosAlarma.Location = new System.Drawing.Point(19, 29);
			this.lstProductosAlarma.MultiSelect = false;
			this.lstProductosAlarma.Name = "lstProductosAlarma";
			this.lstProductosAlarma.Size = new System.Drawing.Size(466, 114);
			this.lstProductosAlarma.TabIndex = 2;
			this.lstProductosAlarma.UseCompatibleStateImageBehavior = false;
			this.lstProductosAlarma.View = System.Windows.Forms.View.Details;
			// 
			// chNombre
			// 
			this.chNombre.Text = "Productos que se están acabando";
			this.chNombre.Width = 265;
			// 
			// chCantidad
			// 
			this.chCantidad.Text = "Cantidad";
			this.chCantidad.Width = 90;
			// 
			// chAlarma
			// 
			this.chAlarma.Text = "Alarma";
			this.chAlarma.Width = 90;
			// 
			// RefreshTimer
			// 
			this.RefreshTimer.Enabled = true;
			this.RefreshTimer.Interval = 1800000;
			this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
			// 
			// uiCamareros
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1018, 736);
			this.Controls.Add(this.grpDetalleAlmacen);
			this.Controls.Add(this.grpCamarero6);
			this.Controls.Add(this.grpCamarero5);
			this.Controls.Add(this.grpCamarero4);
			this.Controls.Add(this.cmdVolver);
			this.Controls.Add(this.grpCamarero3);
			this.Controls.Add(this.grpCamarero2);
			this.Controls.Add(this.grpCamarero1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "uiCamareros";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Camareros";
			this.Load += new System.EventHandler(this.uiCamareros_Load);
			this.grpCamarero1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero1)).EndInit();
			this.grpCamarero2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero2)).EndInit();
			this.grpCamarero3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero3)).EndInit();
			this.grpCamarero4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero4)).EndInit();
			this.grpCamarero5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero5)).EndInit();
			this.grpCamarero6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbCamarero6)).EndInit();
			this.grpDetalleAlmacen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Resets the shared logon to empty before the lists are filled, so no earlier waiter name
		/// remains while this screen is shown.
		/// </summary>
		private void uiCamareros_Load(object sender, System.EventArgs e)
		{
			_logon="";
			CargarAlmacen();
		}

		/// <summary>
		/// Fills the three list views in turn: alarm products, products whose end date falls in the
		/// current month, and products to buy. Each pass clears its list, runs its query into the
		/// same dataset, and adds one item per row that readProductData returns.
		/// </summary>
		private void CargarAlmacen()
		{
			// Items are copied into an ArrayList first, because removing from Items while
			// enumerating Items directly would change the collection being looped over.
			foreach (ListViewItem lvi in new System.Collections.ArrayList(this.lstProductosAlarma.Items))
			{
				this.lstProductosAlarma.Items.Remove(lvi);
			}
			SellerProductDS sellerProductDS = new	SellerProductDS();
			ProductBusinessObject productBO = new ProductBusinessObject();
			productBO.GetAlarmSellerProducts(sellerProductDS,0,0);
			if (sellerProductDS.SellerProducts.Rows.Count != 0)
			{
				foreach(DataRow dr in sellerProductDS.SellerProducts)
				{
					string[] subitems=readProductData(dr);
					if (subitems!=null)
					{
						ListViewItem lvi=new ListViewItem(subitems,0);
						this.lstProductosAlarma.Items.Add(lvi);
					}
				}
			}
			foreach (ListViewItem lvi in new System.Collections.ArrayList(this.lstProductosCaducidad.Items))
			{
				this.lstProductosCaducidad.Items.Remove(lvi);
			}
			// Builds day 1 of the current month from a "day/month/year" string. For month 2, the
			// range passed below runs from day 1 of month 2 to the day before day 1 of month 3,
			// which is the last day of month 2.
			DateTime dInicioMes=DateTime.Parse("1/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Year.ToString());
			DateTime dInicioMesSiguiente=dInicioMes.AddMonths(1);
			// The dataset still holds the alarm rows, so it is cleared first; otherwise those rows
			// would also appear in the end-date list.
			sellerProductDS.Clear();
			productBO.GetEndDateSellerProducts(sellerProductDS,dInicioMes,dInicioMesSiguiente.AddDays(-1),0,0);
			if (sellerProductDS.SellerProducts.Rows.Count != 0)
			{
				foreach(DataRow dr in sellerProductDS.SellerProducts)
				{
					string[] subitems=readProductData(dr);
					if (subitems!=null)
					{
						ListViewItem lvi=new ListViewItem(subitems,0);
						this.lstProductosCaducidad.Items.Add(lvi);
					}
				}
			}
			foreach (ListViewItem lvi in new System.Collections.ArrayList(this.lstProductosComprar.Items))
			{
				this.lstProductosComprar.Items.Remove(lvi);
			}
			// Cleared again so end-date rows do not carry into the buy list.
			sellerProductDS.Clear();
			productBO.GetBuySellerProducts(sellerProductDS, 0, 0);
			if (sellerProductDS.SellerProducts.Rows.Count != 0)
			{
				foreach(DataRow dr in sellerProductDS.SellerProducts)
				{
					string[] subitems=readProductData(dr);
					if (subitems!=null)
					{
						ListViewItem lvi=new ListViewItem(subitems,0);
						this.lstProductosComprar.Items.Add(lvi);
					}
				}
			}
		}

		/// <summary>
		/// Always returns three strings in the column order of each list view: name, quantity with
		/// unit, and alarm quantity with unit.
		/// </summary>
		public string[] readProductData(DataRow dr) 
		{

			string[] subitems=new string[3];
			subitems[0]=GetNombre(dr);
			subitems[1]=GetCantidad(dr);
			subitems[2]=GetAlarmaCantidad(dr);
			return subitems;

		}

		private string GetNombre(DataRow dr)
		{
			return dr["ModelName"].ToString();			
		}

		/// <summary>
		/// Trailing zeros are trimmed only when a decimal comma is present, and a comma left bare
		/// is then dropped. "2,500" becomes "2,5", "3,000" becomes "3", and "100" stays as it is.
		/// The unit follows after a space.
		/// </summary>
		private string GetCantidad(DataRow dr)
		{
			string cant=dr["Quantity"].ToString();
			if (cant.IndexOf(',') > -1) cant=cant.TrimEnd('0');
			if(cant.EndsWith(",")) cant=cant.Remove(cant.Length-1,1);
			return (cant + " " + dr["QuantityMetric"].ToString());			
		}

		/// <summary>
		/// Unlike GetCantidad, the alarm value is shown exactly as ToString gives it, with no
		/// trimming.
		/// </summary>
		private string GetAlarmaCantidad(DataRow dr)
		{
			return (dr["AlarmQuantity"].ToString() + " " + dr["QuantityMetric"].ToString());			
		}

		/// <summary>
		/// This form is closed before a new uiInicio is created and shown, so returning to the menu
		/// does not reuse an earlier menu instance.
		/// </summary>
		private void cmdVolver_Click(object sender, System.EventArgs e)
		{
			Close();
			Form uiInicio = new uiInicio();
			uiInicio.Show();
		}

		/// <summary>
		/// The form is only hidden, not closed. _logon is set before CartTask is built, so the task
		/// receives "Camarero1" through the logon property. The other five handlers differ only in
		/// the name they store.
		/// </summary>
		private void cmdContinuar1_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
			_logon="Camarero1";
			UIPManager.StartTask("Registradora",new CartTask(uiCamareros.logon));
		}

		private void cmdContinuar2_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
			_logon="Camarero2";
			UIPManager.StartTask("Registradora",new CartTask(uiCamareros.logon));
		}

		private void cmdContinuar3_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
			_logon="Camarero3";
			UIPManager.StartTask("Registradora",new CartTask(uiCamareros.logon));
		}

		private void cmdContinuar4_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
			_logon="Camarero4";
			UIPManager.StartTask("Registradora",new CartTask(uiCamareros.logon));
		}

		private void cmdContinuar5_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
			_logon="Camarero5";
			UIPManager.StartTask("Registradora",new CartTask(uiCamareros.logon));
		}

		private void cmdContinuar6_Click(object sender, System.EventArgs e)
		{
			this.Visible=false;
			_logon="Camarero6";
			UIPManager.StartTask("Registradora",new CartTask(uiCamareros.logon));
		}

		/// <summary>
		/// Hiding the form does not stop this timer, so the lists keep refreshing every 30 minutes
		/// while a waiter task runs.
		/// </summary>
		private void RefreshTimer_Tick(object sender, System.EventArgs e)
		{
			CargarAlmacen();
		}
	}
}
