/*
 * Windows Forms view that shows the products of the current catalog category in fourteen fixed
 * panels and lets the user add each one to the current cart. On Load, PonerProductos asks the
 * StoreController for the category's rows and fills panels 01 to 14 in order. It stores each
 * product's id in iProductos under its panel number and marks products already in the cart. Each
 * add button sends that stored id to the controller, then CheckCuenta and CheckItemCuenta re-read
 * the cart lines to either open the cart detail or enable the detail button. The back button uses
 * the categories XML loaded in the constructor to find the parent category and trims the
 * navigation path before handing control back to the controller.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Cynovik
{
	/// <summary>
	/// Form driven by the UIProcess controller: every data access and navigation step goes through
	/// StoreController, and the form only reads DataRows and sets control properties.
	/// </summary>
	public class uiProductos : WinFormView
	{
		// Get the Controller by property overloading 
		private Cynovik.conCynovik.StoreController StoreController 
		{
			get
			{
				// Casts the base view's Controller, so an InvalidCastException is thrown if this
				// view is attached to any other controller type.
				return (Cynovik.conCynovik.StoreController)Controller;
			}
		}
		#region Maximize, Minimize, MaximizeBox y MinimizeBox
		/// <summary>
		/// With this flag, RemoveMenu reads its position argument as a zero-based index into the
		/// menu rather than as a command id.
		/// </summary>
		private const int MF_BYPOSITION = 0x400;
		private const int MF_DISABLED = 0x2;
		[System.Runtime.InteropServices.DllImport("USER32")]
		private static extern IntPtr GetSystemMenu(IntPtr hwnd,int revert);
		[System.Runtime.InteropServices.DllImport("USER32")]
		private static extern int GetMenuItemCount(IntPtr hmenu);
		[System.Runtime.InteropServices.DllImport("USER32")]
		private static extern int RemoveMenu(IntPtr hmenu,int npos,int wflags);
		[System.Runtime.InteropServices.DllImport("USER32")]
		private static extern int DrawMenuBar(IntPtr hwnd);
		#endregion Maximize, Minimize, MaximizeBox y MinimizeBox
		/// <summary>
		/// Parsed once per form instance in the constructor and read only by cmdVolver_Click to
		/// find a category's parent.
		/// </summary>
		private XmlDocument xmlCategorias = new XmlDocument();
		/// <summary>
		/// Slot n holds the product id shown in panel n (1 to 14); slot 0 is never written or read
		/// by the handlers. Before Load fills it, each slot holds its own index.
		/// </summary>
		private int[] iProductos = new int[15]{0,1,2,3,4,5,6,7,8,9,10,11,12,13,14};
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cmdVolver;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.GroupBox grpItem14;
		private System.Windows.Forms.Button cmdSumItem14;
		private System.Windows.Forms.Label lblPrecioItem14;
		private System.Windows.Forms.Label lblDescripcionItem14;
		private System.Windows.Forms.Label lblTituloItem14;
		private System.Windows.Forms.PictureBox picItem14;
		private System.Windows.Forms.GroupBox grpItem13;
		private System.Windows.Forms.Button cmdSumItem13;
		private System.Windows.Forms.Label lblPrecioItem13;
		private System.Windows.Forms.Label lblDescripcionItem13;
		private System.Windows.Forms.Label lblTituloItem13;
		private System.Windows.Forms.PictureBox picItem13;
		private System.Windows.Forms.GroupBox grpItem12;
		private System.Windows.Forms.Button cmdSumItem12;
		private System.Windows.Forms.Label lblPrecioItem12;
		private System.Windows.Forms.Label lblDescripcionItem12;
		private System.Windows.Forms.Label lblTituloItem12;
		private System.Windows.Forms.PictureBox picItem12;
		private System.Windows.Forms.GroupBox grpItem11;
		private System.Windows.Forms.Button cmdSumItem11;
		private System.Windows.Forms.Label lblPrecioItem11;
		private System.Windows.Forms.Label lblDescripcionItem11;
		private System.Windows.Forms.Label lblTituloItem11;
		private System.Windows.Forms.PictureBox picItem11;
		private System.Windows.Forms.GroupBox grpItem10;
		private System.Windows.Forms.Button cmdSumItem10;
		private System.Windows.Forms.Label lblPrecioItem10;
		private System.Windows.Forms.Label lblDescripcionItem10;
		private System.Windows.Forms.Label lblTituloItem10;
		private System.Windows.Forms.PictureBox picItem10;
		private System.Windows.Forms.GroupBox grpItem09;
		private System.Windows.Forms.Button cmdSumItem09;
		private System.Windows.Forms.Label lblPrecioItem09;
		private System.Windows.Forms.Label lblDescripcionItem09;
		private System.Windows.Forms.Label lblTituloItem09;
		private System.Windows.Forms.PictureBox picItem09;
		private System.Windows.Forms.GroupBox grpItem08;
		private System.Windows.Forms.Button cmdSumItem08;
		private System.Windows.Forms.Label lblPrecioItem08;
		private System.Windows.Forms.Label lblDescripcionItem08;
		private System.Windows.Forms.Label lblTituloItem08;
		private System.Windows.Forms.PictureBox picItem08;
		private System.Windows.Forms.GroupBox grpItem07;
		private System.Windows.Forms.Button cmdSumItem07;
		private System.Windows.Forms.Label lblPrecioItem07;
		private System.Windows.Forms.Label lblDescripcionItem07;
		private System.Windows.Forms.Label lblTituloItem07;
		private System.Windows.Forms.PictureBox picItem07;
		private System.Windows.Forms.GroupBox grpItem06;
		private System.Windows.Forms.Button cmdSumItem06;
		private System.Windows.Forms.Label lblPrecioItem06;
		private System.Windows.Forms.Label lblDescripcionItem06;
		private System.Windows.Forms.Label lblTituloItem06;
		private System.Windows.Forms.PictureBox picItem06;
		private System.Windows.Forms.GroupBox grpItem05;
		private System.Windows.Forms.Button cmdSumItem05;
		private System.Windows.Forms.Label lblPrecioItem05;
		private System.Windows.Forms.Label lblDescripcionItem05;
		private System.Windows.Forms.Label lblTituloItem05;
		private System.Windows.Forms.PictureBox picItem05;
		private System.Windows.Forms.GroupBox grpItem04;
		private System.Windows.Forms.Button cmdSumItem04;
		private System.Windows.Forms.Label lblPrecioItem04;
		private System.Windows.Forms.Label lblDescripcionItem04;
		private System.Windows.Forms.Label lblTituloItem04;
		private System.Windows.Forms.PictureBox picItem04;
		private System.Windows.Forms.GroupBox grpItem03;
		private System.Windows.Forms.Button cmdSumItem03;
		private System.Windows.Forms.Label lblPrecioItem03;
		private System.Windows.Forms.Label lblDescripcionItem03;
		private System.Windows.Forms.Label lblTituloItem03;
		private System.Windows.Forms.PictureBox picItem03;
		private System.Windows.Forms.GroupBox grpItem02;
		private System.Windows.Forms.Button cmdSumItem02;
		private System.Windows.Forms.Label lblPrecioItem02;
		private System.Windows.Forms.Label lblDescripcionItem02;
		private System.Windows.Forms.Label lblTituloItem02;
		private System.Windows.Forms.PictureBox picItem02;
		private System.Windows.Forms.GroupBox grpItem01;
		private System.Windows.Forms.Button cmdSumItem01;
		private System.Windows.Forms.Label lblPrecioItem01;
		private System.Windows.Forms.Label lblDescripcionItem01;
		private System.Windows.Forms.Label lblTituloItem01;
		private System.Windows.Forms.PictureBox picItem01;
		private System.Windows.Forms.Button cmdCuentas;
		private System.Windows.Forms.Button cmdDetalleCuenta;
		private System.Windows.Forms.GroupBox grpProductos;

		public uiProductos()
		{
			InitializeComponent();

			#region Maximize, Minimize, MaximizeBox y MinimizeBox
			// Eliminar la opción Cerrar y su separador del menú de sistema
			IntPtr hmenu ;
			int count ;
			// Reading this.Handle forces the window handle to exist; revert 0 returns the system
			// menu that the window currently uses, so the removals below change it.
			hmenu = GetSystemMenu(this.Handle,0);
			count = GetMenuItemCount(hmenu);
			// The last item is removed before the one at count-2. In the reverse order the last
			// item would shift down into count-2, and count-1 would then point past the end.
			RemoveMenu(hmenu,count-1,MF_BYPOSITION | MF_DISABLED);
			RemoveMenu(hmenu,count-2,MF_BYPOSITION | MF_DISABLED);
			// The caption bar is redrawn so the trimmed menu takes effect at once.
			DrawMenuBar(this.Handle);
			#endregion Maximize, Minimize, MaximizeBox y MinimizeBox

			// Relies on uiInicio.categorias already holding the categories XML as a string;
			// LoadXml throws XmlException if it is not well formed.
			xmlCategorias.LoadXml(uiInicio.categorias);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Standard dispose pattern: managed components are released only when called from
			// Dispose, not from a finalizer.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiProductos));
			this.cmdVolver = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.grpProductos = new System.Windows.Forms.GroupBox();
			this.grpItem14 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem14 = new System.Windows.Forms.Button();
			this.lblPrecioItem14 = new System.Windows.Forms.Label();
			this.lblDescripcionItem14 = new System.Windows.Forms.Label();
			this.lblTituloItem14 = new System.Windows.Forms.Label();
			this.picItem14 = new System.Windows.Forms.PictureBox();
			this.grpItem13 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem13 = new System.Windows.Forms.Button();
			this.lblPrecioItem13 = new System.Windows.Forms.Label();
			this.lblDescripcionItem13 = new System.Windows.Forms.Label();
			this.lblTituloItem13 = new System.Windows.Forms.Label();
			this.picItem13 = new System.Windows.Forms.PictureBox();
			this.grpItem12 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem12 = new System.Windows.Forms.Button();
			this.lblPrecioItem12 = new System.Windows.Forms.Label();
			this.lblDescripcionItem12 = new System.Windows.Forms.Label();
			this.lblTituloItem12 = new System.Windows.Forms.Label();
			this.picItem12 = new System.Windows.Forms.PictureBox();
			this.grpItem11 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem11 = new System.Windows.Forms.Button();
			this.lblPrecioItem11 = new System.Windows.Forms.Label();
			this.lblDescripcionItem11 = new System.Windows.Forms.Label();
			this.lblTituloItem11 = new System.Windows.Forms.Label();
			this.picItem11 = new System.Windows.Forms.PictureBox();
			this.grpItem10 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem10 = new System.Windows.Forms.Button();
			this.lblPrecioItem10 = new System.Windows.Forms.Label();
			this.lblDescripcionItem10 = new System.Windows.Forms.Label();
			this.lblTituloItem10 = new System.Windows.Forms.Label();
			this.picItem10 = new System.Windows.Forms.PictureBox();
			this.grpItem09 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem09 = new System.Windows.Forms.Button();
			this.lblPrecioItem09 = new System.Windows.Forms.Label();
			this.lblDescripcionItem09 = new System.Windows.Forms.Label();
			this.lblTituloItem09 = new System.Windows.Forms.Label();
			this.picItem09 = new System.Windows.Forms.PictureBox();
			this.grpItem08 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem08 = new System.Windows.Forms.Button();
			this.lblPrecioItem08 = new System.Windows.Forms.Label();
			this.lblDescripcionItem08 = new System.Windows.Forms.Label();
			this.lblTituloItem08 = new System.Windows.Forms.Label();
			this.picItem08 = new System.Windows.Forms.PictureBox();
			this.grpItem07 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem07 = new System.Windows.Forms.Button();
			this.lblPrecioItem07 = new System.Windows.Forms.Label();
			this.lblDescripcionItem07 = new System.Windows.Forms.Label();
			this.lblTituloItem07 = new System.Windows.Forms.Label();
			this.picItem07 = new System.Windows.Forms.PictureBox();
			this.grpItem06 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem06 = new System.Windows.Forms.Button();
			this.lblPrecioItem06 = new System.Windows.Forms.Label();
			this.lblDescripcionItem06 = new System.Windows.Forms.Label();
			this.lblTituloItem06 = new System.Windows.Forms.Label();
			this.picItem06 = new System.Windows.Forms.PictureBox();
			this.grpItem05 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem05 = new System.Windows.Forms.Button();
			this.lblPrecioItem05 = new System.Windows.Forms.Label();
			this.lblDescripcionItem05 = new System.Windows.Forms.Label();
			this.lblTituloItem05 = new System.Windows.Forms.Label();
			this.picItem05 = new System.Windows.Forms.PictureBox();
			this.grpItem04 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem04 = new System.Windows.Forms.Button();
			this.lblPrecioItem04 = new System.Windows.Forms.Label();
			this.lblDescripcionItem04 = new System.Windows.Forms.Label();
			this.lblTituloItem04 = new System.Windows.Forms.Label();
			this.picItem04 = new System.Windows.Forms.PictureBox();
			this.grpItem03 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem03 = new System.Windows.Forms.Button();
			this.lblPrecioItem03 = new System.Windows.Forms.Label();
			this.lblDescripcionItem03 = new System.Windows.Forms.Label();
			this.lblTituloItem03 = new System.Windows.Forms.Label();
			this.picItem03 = new System.Windows.Forms.PictureBox();
			this.grpItem02 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem02 = new System.Windows.Forms.Button();
			this.lblPrecioItem02 = new System.Windows.Forms.Label();
			this.lblDescripcionItem02 = new System.Windows.Forms.Label();
			this.lblTituloItem02 = new System.Windows.Forms.Label();
			this.picItem02 = new System.Windows.Forms.PictureBox();
			this.grpItem01 = new System.Windows.Forms.GroupBox();
			this.cmdSumItem01 = new System.Windows.Forms.Button();
			this.lblPrecioItem01 = new System.Windows.Forms.Label();
			this.lblDescripcionItem01 = new System.Windows.Forms.Label();
			this.lblTituloItem01 = new System.Windows.Forms.Label();
			this.picItem01 = new System.Windows.Forms.PictureBox();
			this.cmdCuentas = new System.Windows.Forms.Button();
			this.cmdDetalleCuenta = new System.Windows.Forms.Button();
			this.grpProductos.SuspendLayout();
			this.grpItem14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem14)).BeginInit();
			this.grpItem13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem13)).BeginInit();
			this.grpItem12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem12)).BeginInit();
			this.grpItem11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem11)).BeginInit();
			this.grpItem10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem10)).BeginInit();
			this.grpItem09.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem09)).BeginInit();
			this.grpItem08.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem08)).BeginInit();
			this.grpItem07.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem07)).BeginInit();
			this.grpItem06.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem06)).BeginInit();
			this.grpItem05.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem05)).BeginInit();
			this.grpItem04.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem04)).BeginInit();
			this.grpItem03.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem03)).BeginInit();
			this.grpItem02.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem02)).BeginInit();
			this.grpItem01.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picItem01)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdVolver
			// 
			this.cmdVolver.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdVolver.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdVolver.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdVolver.FlatAppearance.BorderSize = 2;
			this.cmdVolver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdVolver.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdVolver.ForeColor = System.Drawing.Color.Orange;
			this.cmdVolver.Location = new System.Drawing.Point(769, 657);
			this.cmdVolver.Name = "cmdVolver";
			this.cmdVolver.Size = new System.Drawing.Size(224, 64);
			this.cmdVolver.TabIndex = 4;
			this.cmdVolver.Text = "Añadir Otros Productos a Esta Cuenta";
			this.cmdVolver.UseVisualStyleBackColor = false;
			this.cmdVolver.Click += new System.EventHandler(this.cmdVolver_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdOK.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdOK.FlatAppearance.BorderSize = 2;
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdOK.ForeColor = System.Drawing.Color.Orange;
			this.cmdOK.Location = new System.Drawing.Point(24, 657);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(224, 64);
			this.cmdOK.TabIndex = 5;
			this.cmdOK.Text = "Camareros";
			this.cmdOK.UseVisualStyleBackColor = false;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// grpProductos
			// 
			this.grpProductos.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpProductos.BackColor = System.Drawing.Color.Transparent;
			this.grpProductos.Controls.Add(this.grpItem14);
			this.grpProductos.Controls.Add(this.grpItem13);
			this.grpProductos.Controls.Add(this.grpItem12);
			this.grpProductos.Controls.Add(this.grpItem11);
			this.grpProductos.Controls.Add(this.grpItem10);
			this.grpProductos.Controls.Add(this.grpItem09);
			this.grpProductos.Controls.Add(this.grpItem08);
			this.grpProductos.Controls.Add(this.grpItem07);
			this.grpProductos.Controls.Add(this.grpItem06);
			this.grpProductos.Controls.Add(this.grpItem05);
			this.grpProductos.Controls.Add(this.grpItem04);
			this.grpProductos.Controls.Add(this.grpItem03);
			this.grpProductos.Controls.Add(this.grpItem02);
			this.grpProductos.Controls.Add(this.grpItem01);
			this.grpProductos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpProductos.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.grpProductos.Location = new System.Drawing.Point(8, 8);
			this.grpProductos.Name = "grpProductos";
			this.grpProductos.Size = new System.Drawing.Size(1000, 632);
			this.grpProductos.TabIndex = 6;
			this.grpProductos.TabStop = false;
			this.grpProductos.Text = "Productos";
			// 
			// grpItem14
			// 
			this.grpItem14.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem14.Controls.Add(this.cmdSumItem14);
			this.grpItem14.Controls.Add(this.lblPrecioItem14);
			this.grpItem14.Controls.Add(this.lblDescripcionItem14);
			this.grpItem14.Controls.Add(this.lblTituloItem14);
			this.grpItem14.Controls.Add(this.picItem14);
			this.grpItem14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem14.ForeColor = System.Drawing.Color.Orange;
			this.grpItem14.Location = new System.Drawing.Point(504, 544);
			this.grpItem14.Name = "grpItem14";
			this.grpItem14.Size = new System.Drawing.Size(488, 80);
			this.grpItem14.TabIndex = 30;
			this.grpItem14.TabStop = false;
			// 
			// cmdSumItem14
			// 
			this.cmdSumItem14.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem14.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem14.FlatAppearance.BorderSize = 2;
			this.cmdSumItem14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem14.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem14.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem14.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem14.Name = "cmdSumItem14";
			this.cmdSumItem14.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem14.TabIndex = 14;
			this.cmdSumItem14.Text = "Añadir a la cuenta";
			this.cmdSumItem14.UseVisualStyleBackColor = false;
			this.cmdSumItem14.Click += new System.EventHandler(this.cmdSumItem14_Click);
			// 
			// lblPrecioItem14
			// 
			this.lblPrecioItem14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem14.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem14.Name = "lblPrecioItem14";
			this.lblPrecioItem14.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem14.TabIndex = 13;
			this.lblPrecioItem14.Text = "lblPrecioItem14";
			this.lblPrecioItem14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem14
			// 
			this.lblDescripcionItem14.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem14.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem14.Name = "lblDescripcionItem14";
			this.lblDescripcionItem14.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem14.TabIndex = 11;
			this.lblDescripcionItem14.Text = "lblDescripcionItem14";
			// 
			// lblTituloItem14
			// 
			this.lblTituloItem14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem14.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem14.Name = "lblTituloItem14";
			this.lblTituloItem14.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem14.TabIndex = 10;
			this.lblTituloItem14.Text = "lblTituloItem14";
			// 
			// picItem14
			// 
			this.picItem14.Location = new System.Drawing.Point(344, 16);
			this.picItem14.Name = "picItem14";
			this.picItem14.Size = new System.Drawing.Size(56, 56);
			this.picItem14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem14.TabIndex = 9;
			this.picItem14.TabStop = false;
			// 
			// grpItem13
			// 
			this.grpItem13.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem13.Controls.Add(this.cmdSumItem13);
			this.grpItem13.Controls.Add(this.lblPrecioItem13);
			this.grpItem13.Controls.Add(this.lblDescripcionItem13);
			this.grpItem13.Controls.Add(this.lblTituloItem13);
			this.grpItem13.Controls.Add(this.picItem13);
			this.grpItem13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem13.ForeColor = System.Drawing.Color.Orange;
			this.grpItem13.Location = new System.Drawing.Point(504, 456);
			this.grpItem13.Name = "grpItem13";
			this.grpItem13.Size = new System.Drawing.Size(488, 80);
			this.grpItem13.TabIndex = 29;
			this.grpItem13.TabStop = false;
			// 
			// cmdSumItem13
			// 
			this.cmdSumItem13.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem13.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem13.FlatAppearance.BorderSize = 2;
			this.cmdSumItem13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem13.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem13.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem13.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem13.Name = "cmdSumItem13";
			this.cmdSumItem13.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem13.TabIndex = 14;
			this.cmdSumItem13.Text = "Añadir a la cuenta";
			this.cmdSumItem13.UseVisualStyleBackColor = false;
			this.cmdSumItem13.Click += new System.EventHandler(this.cmdSumItem13_Click);
			// 
			// lblPrecioItem13
			// 
			this.lblPrecioItem13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem13.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem13.Name = "lblPrecioItem13";
			this.lblPrecioItem13.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem13.TabIndex = 13;
			this.lblPrecioItem13.Text = "lblPrecioItem13";
			this.lblPrecioItem13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem13
			// 
			this.lblDescripcionItem13.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem13.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem13.Name = "lblDescripcionItem13";
			this.lblDescripcionItem13.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem13.TabIndex = 11;
			this.lblDescripcionItem13.Text = "lblDescripcionItem13";
			// 
			// lblTituloItem13
			// 
			this.lblTituloItem13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem13.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem13.Name = "lblTituloItem13";
			this.lblTituloItem13.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem13.TabIndex = 10;
			this.lblTituloItem13.Text = "lblTituloItem13";
			// 
			// picItem13
			// 
			this.picItem13.Location = new System.Drawing.Point(344, 16);
			this.picItem13.Name = "picItem13";
			this.picItem13.Size = new System.Drawing.Size(56, 56);
			this.picItem13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem13.TabIndex = 9;
			this.picItem13.TabStop = false;
			// 
			// grpItem12
			// 
			this.grpItem12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem12.Controls.Add(this.cmdSumItem12);
			this.grpItem12.Controls.Add(this.lblPrecioItem12);
			this.grpItem12.Controls.Add(this.lblDescripcionItem12);
			this.grpItem12.Controls.Add(this.lblTituloItem12);
			this.grpItem12.Controls.Add(this.picItem12);
			this.grpItem12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem12.ForeColor = System.Drawing.Color.Orange;
			this.grpItem12.Location = new System.Drawing.Point(504, 368);
			this.grpItem12.Name = "grpItem12";
			this.grpItem12.Size = new System.Drawing.Size(488, 80);
			this.grpItem12.TabIndex = 28;
			this.grpItem12.TabStop = false;
			// 
			// cmdSumItem12
			// 
			this.cmdSumItem12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem12.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem12.FlatAppearance.BorderSize = 2;
			this.cmdSumItem12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem12.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem12.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem12.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem12.Name = "cmdSumItem12";
			this.cmdSumItem12.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem12.TabIndex = 14;
			this.cmdSumItem12.Text = "Añadir a la cuenta";
			this.cmdSumItem12.UseVisualStyleBackColor = false;
			this.cmdSumItem12.Click += new System.EventHandler(this.cmdSumItem12_Click);
			// 
			// lblPrecioItem12
			// 
			this.lblPrecioItem12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem12.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem12.Name = "lblPrecioItem12";
			this.lblPrecioItem12.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem12.TabIndex = 13;
			this.lblPrecioItem12.Text = "lblPrecioItem12";
			this.lblPrecioItem12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem12
			// 
			this.lblDescripcionItem12.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem12.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem12.Name = "lblDescripcionItem12";
			this.lblDescripcionItem12.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem12.TabIndex = 11;
			this.lblDescripcionItem12.Text = "lblDescripcionItem12";
			// 
			// lblTituloItem12
			// 
			this.lblTituloItem12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem12.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem12.Name = "lblTituloItem12";
			this.lblTituloItem12.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem12.TabIndex = 10;
			this.lblTituloItem12.Text = "lblTituloItem12";
			// 
			// picItem12
			// 
			this.picItem12.Location = new System.Drawing.Point(344, 16);
			this.picItem12.Name = "picItem12";
			this.picItem12.Size = new System.Drawing.Size(56, 56);
			this.picItem12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem12.TabIndex = 9;
			this.picItem12.TabStop = false;
			// 
			// grpItem11
			// 
			this.grpItem11.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem11.Controls.Add(this.cmdSumItem11);
			this.grpItem11.Controls.Add(this.lblPrecioItem11);
			this.grpItem11.Controls.Add(this.lblDescripcionItem11);
			this.grpItem11.Controls.Add(this.lblTituloItem11);
			this.grpItem11.Controls.Add(this.picItem11);
			this.grpItem11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem11.ForeColor = System.Drawing.Color.Orange;
			this.grpItem11.Location = new System.Drawing.Point(504, 280);
			this.grpItem11.Name = "grpItem11";
			this.grpItem11.Size = new System.Drawing.Size(488, 80);
			this.grpItem11.TabIndex = 27;
			this.grpItem11.TabStop = false;
			// 
			// cmdSumItem11
			// 
			this.cmdSumItem11.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem11.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem11.FlatAppearance.BorderSize = 2;
			this.cmdSumItem11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem11.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem11.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem11.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem11.Name = "cmdSumItem11";
			this.cmdSumItem11.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem11.TabIndex = 14;
			this.cmdSumItem11.Text = "Añadir a la cuenta";
			this.cmdSumItem11.UseVisualStyleBackColor = false;
			this.cmdSumItem11.Click += new System.EventHandler(this.cmdSumItem11_Click);
			// 
			// lblPrecioItem11
			// 
			this.lblPrecioItem11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem11.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem11.Name = "lblPrecioItem11";
			this.lblPrecioItem11.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem11.TabIndex = 13;
			this.lblPrecioItem11.Text = "lblPrecioItem11";
			this.lblPrecioItem11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem11
			// 
			this.lblDescripcionItem11.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem11.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem11.Name = "lblDescripcionItem11";
			this.lblDescripcionItem11.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem11.TabIndex = 11;
			this.lblDescripcionItem11.Text = "lblDescripcionItem11";
			// 
			// lblTituloItem11
			// 
			this.lblTituloItem11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem11.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem11.Name = "lblTituloItem11";
			this.lblTituloItem11.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem11.TabIndex = 10;
			this.lblTituloItem11.Text = "lblTituloItem11";
			// 
			// picItem11
			// 
			this.picItem11.Location = new System.Drawing.Point(344, 16);
			this.picItem11.Name = "picItem11";
			this.picItem11.Size = new System.Drawing.Size(56, 56);
			this.picItem11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem11.TabIndex = 9;
			this.picItem11.TabStop = false;
			// 
			// grpItem10
			// 
			this.grpItem10.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem10.Controls.Add(this.cmdSumItem10);
			this.grpItem10.Controls.Add(this.lblPrecioItem10);
			this.grpItem10.Controls.Add(this.lblDescripcionItem10);
			this.grpItem10.Controls.Add(this.lblTituloItem10);
			this.grpItem10.Controls.Add(this.picItem10);
			this.grpItem10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem10.ForeColor = System.Drawing.Color.Orange;
			this.grpItem10.Location = new System.Drawing.Point(504, 192);
			this.grpItem10.Name = "grpItem10";
			this.grpItem10.Size = new System.Drawing.Size(488, 80);
			this.grpItem10.TabIndex = 26;
			this.grpItem10.TabStop = false;
			// 
			// cmdSumItem10
			// 
			this.cmdSumItem10.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem10.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem10.FlatAppearance.BorderSize = 2;
			this.cmdSumItem10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem10.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem10.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem10.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem10.Name = "cmdSumItem10";
			this.cmdSumItem10.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem10.TabIndex = 14;
			this.cmdSumItem10.Text = "Añadir a la cuenta";
			this.cmdSumItem10.UseVisualStyleBackColor = false;
			this.cmdSumItem10.Click += new System.EventHandler(this.cmdSumItem10_Click);
			// 
			// lblPrecioItem10
			// 
			this.lblPrecioItem10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem10.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem10.Name = "lblPrecioItem10";
			this.lblPrecioItem10.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem10.TabIndex = 13;
			this.lblPrecioItem10.Text = "lblPrecioItem10";
			this.lblPrecioItem10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem10
			// 
			this.lblDescripcionItem10.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem10.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem10.Name = "lblDescripcionItem10";
			this.lblDescripcionItem10.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem10.TabIndex = 11;
			this.lblDescripcionItem10.Text = "lblDescripcionItem10";
			// 
			// lblTituloItem10
			// 
			this.lblTituloItem10.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem10.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem10.Name = "lblTituloItem10";
			this.lblTituloItem10.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem10.TabIndex = 10;
			this.lblTituloItem10.Text = "lblTituloItem10";
			// 
			// picItem10
			// 
			this.picItem10.Location = new System.Drawing.Point(344, 16);
			this.picItem10.Name = "picItem10";
			this.picItem10.Size = new System.Drawing.Size(56, 56);
			this.picItem10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem10.TabIndex = 9;
			this.picItem10.TabStop = false;
			// 
			// grpItem09
			// 
			this.grpItem09.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem09.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem09.Controls.Add(this.cmdSumItem09);
			this.grpItem09.Controls.Add(this.lblPrecioItem09);
			this.grpItem09.Controls.Add(this.lblDescripcionItem09);
			this.grpItem09.Controls.Add(this.lblTituloItem09);
			this.grpItem09.Controls.Add(this.picItem09);
			this.grpItem09.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem09.ForeColor = System.Drawing.Color.Orange;
			this.grpItem09.Location = new System.Drawing.Point(504, 104);
			this.grpItem09.Name = "grpItem09";
			this.grpItem09.Size = new System.Drawing.Size(488, 80);
			this.grpItem09.TabIndex = 25;
			this.grpItem09.TabStop = false;
			// 
			// cmdSumItem09
			// 
			this.cmdSumItem09.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem09.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem09.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem09.FlatAppearance.BorderSize = 2;
			this.cmdSumItem09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem09.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem09.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem09.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem09.Name = "cmdSumItem09";
			this.cmdSumItem09.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem09.TabIndex = 14;
			this.cmdSumItem09.Text = "Añadir a la cuenta";
			this.cmdSumItem09.UseVisualStyleBackColor = false;
			this.cmdSumItem09.Click += new System.EventHandler(this.cmdSumItem09_Click);
			// 
			// lblPrecioItem09
			// 
			this.lblPrecioItem09.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem09.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem09.Name = "lblPrecioItem09";
			this.lblPrecioItem09.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem09.TabIndex = 13;
			this.lblPrecioItem09.Text = "lblPrecioItem09";
			this.lblPrecioItem09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem09
			// 
			this.lblDescripcionItem09.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem09.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem09.Name = "lblDescripcionItem09";
			this.lblDescripcionItem09.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem09.TabIndex = 11;
			this.lblDescripcionItem09.Text = "lblDescripcionItem09";
			// 
			// lblTituloItem09
			// 
			this.lblTituloItem09.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem09.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem09.Name = "lblTituloItem09";
			this.lblTituloItem09.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem09.TabIndex = 10;
			this.lblTituloItem09.Text = "lblTituloItem09";
			// 
			// picItem09
			// 
			this.picItem09.Location = new System.Drawing.Point(344, 16);
			this.picItem09.Name = "picItem09";
			this.picItem09.Size = new System.Drawing.Size(56, 56);
			this.picItem09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem09.TabIndex = 9;
			this.picItem09.TabStop = false;
			// 
			// grpItem08
			// 
			this.grpItem08.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem08.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem08.Controls.Add(this.cmdSumItem08);
			this.grpItem08.Controls.Add(this.lblPrecioItem08);
			this.grpItem08.Controls.Add(this.lblDescripcionItem08);
			this.grpItem08.Controls.Add(this.lblTituloItem08);
			this.grpItem08.Controls.Add(this.picItem08);
			this.grpItem08.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem08.ForeColor = System.Drawing.Color.Orange;
			this.grpItem08.Location = new System.Drawing.Point(504, 16);
			this.grpItem08.Name = "grpItem08";
			this.grpItem08.Size = new System.Drawing.Size(488, 80);
			this.grpItem08.TabIndex = 24;
			this.grpItem08.TabStop = false;
			// 
			// cmdSumItem08
			// 
			this.cmdSumItem08.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem08.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem08.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem08.FlatAppearance.BorderSize = 2;
			this.cmdSumItem08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem08.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem08.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem08.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem08.Name = "cmdSumItem08";
			this.cmdSumItem08.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem08.TabIndex = 14;
			this.cmdSumItem08.Text = "Añadir a la cuenta";
			this.cmdSumItem08.UseVisualStyleBackColor = false;
			this.cmdSumItem08.Click += new System.EventHandler(this.cmdSumItem08_Click);
			// 
			// lblPrecioItem08
			// 
			this.lblPrecioItem08.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem08.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem08.Name = "lblPrecioItem08";
			this.lblPrecioItem08.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem08.TabIndex = 13;
			this.lblPrecioItem08.Text = "lblPrecioItem08";
			this.lblPrecioItem08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem08
			// 
			this.lblDescripcionItem08.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem08.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem08.Name = "lblDescripcionItem08";
			this.lblDescripcionItem08.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem08.TabIndex = 11;
			this.lblDescripcionItem08.Text = "lblDescripcionItem08";
			// 
			// lblTituloItem08
			// 
			this.lblTituloItem08.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem08.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem08.Name = "lblTituloItem08";
			this.lblTituloItem08.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem08.TabIndex = 10;
			this.lblTituloItem08.Text = "lblTituloItem08";
			// 
			// picItem08
			// 
			this.picItem08.Location = new System.Drawing.Point(344, 16);
			this.picItem08.Name = "picItem08";
			this.picItem08.Size = new System.Drawing.Size(56, 56);
			this.picItem08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem08.TabIndex = 9;
			this.picItem08.TabStop = false;
			// 
			// grpItem07
			// 
			this.grpItem07.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem07.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem07.Controls.Add(this.cmdSumItem07);
			this.grpItem07.Controls.Add(this.lblPrecioItem07);
			this.grpItem07.Controls.Add(this.lblDescripcionItem07);
			this.grpItem07.Controls.Add(this.lblTituloItem07);
			this.grpItem07.Controls.Add(this.picItem07);
			this.grpItem07.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem07.ForeColor = System.Drawing.Color.Orange;
			this.grpItem07.Location = new System.Drawing.Point(8, 544);
			this.grpItem07.Name = "grpItem07";
			this.grpItem07.Size = new System.Drawing.Size(488, 80);
			this.grpItem07.TabIndex = 22;
			this.grpItem07.TabStop = false;
			// 
			// cmdSumItem07
			// 
			this.cmdSumItem07.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem07.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem07.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem07.FlatAppearance.BorderSize = 2;
			this.cmdSumItem07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem07.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem07.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem07.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem07.Name = "cmdSumItem07";
			this.cmdSumItem07.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem07.TabIndex = 14;
			this.cmdSumItem07.Text = "Añadir a la cuenta";
			this.cmdSumItem07.UseVisualStyleBackColor = false;
			this.cmdSumItem07.Click += new System.EventHandler(this.cmdSumItem07_Click);
			// 
			// lblPrecioItem07
			// 
			this.lblPrecioItem07.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem07.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem07.Name = "lblPrecioItem07";
			this.lblPrecioItem07.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem07.TabIndex = 13;
			this.lblPrecioItem07.Text = "lblPrecioItem07";
			this.lblPrecioItem07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem07
			// 
			this.lblDescripcionItem07.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem07.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem07.Name = "lblDescripcionItem07";
			this.lblDescripcionItem07.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem07.TabIndex = 11;
			this.lblDescripcionItem07.Text = "lblDescripcionItem07";
			// 
			// lblTituloItem07
			// 
			this.lblTituloItem07.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem07.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem07.Name = "lblTituloItem07";
			this.lblTituloItem07.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem07.TabIndex = 10;
			this.lblTituloItem07.Text = "lblTituloItem07";
			// 
			// picItem07
			// 
			this.picItem07.Location = new System.Drawing.Point(344, 16);
			this.picItem07.Name = "picItem07";
			this.picItem07.Size = new System.Drawing.Size(56, 56);
			this.picItem07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem07.TabIndex = 9;
			this.picItem07.TabStop = false;
			// 
			// grpItem06
			// 
			this.grpItem06.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem06.Controls.Add(this.cmdSumItem06);
			this.grpItem06.Controls.Add(this.lblPrecioItem06);
			this.grpItem06.Controls.Add(this.lblDescripcionItem06);
			this.grpItem06.Controls.Add(this.lblTituloItem06);
			this.grpItem06.Controls.Add(this.picItem06);
			this.grpItem06.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem06.ForeColor = System.Drawing.Color.Orange;
			this.grpItem06.Location = new System.Drawing.Point(8, 456);
			this.grpItem06.Name = "grpItem06";
			this.grpItem06.Size = new System.Drawing.Size(488, 80);
			this.grpItem06.TabIndex = 21;
			this.grpItem06.TabStop = false;
			// 
			// cmdSumItem06
			// 
			this.cmdSumItem06.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem06.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem06.FlatAppearance.BorderSize = 2;
			this.cmdSumItem06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem06.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem06.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem06.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem06.Name = "cmdSumItem06";
			this.cmdSumItem06.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem06.TabIndex = 14;
			this.cmdSumItem06.Text = "Añadir a la cuenta";
			this.cmdSumItem06.UseVisualStyleBackColor = false;
			this.cmdSumItem06.Click += new System.EventHandler(this.cmdSumItem06_Click);
			// 
			// lblPrecioItem06
			// 
			this.lblPrecioItem06.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem06.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem06.Name = "lblPrecioItem06";
			this.lblPrecioItem06.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem06.TabIndex = 13;
			this.lblPrecioItem06.Text = "lblPrecioItem06";
			this.lblPrecioItem06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem06
			// 
			this.lblDescripcionItem06.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem06.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem06.Name = "lblDescripcionItem06";
			this.lblDescripcionItem06.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem06.TabIndex = 11;
			this.lblDescripcionItem06.Text = "lblDescripcionItem06";
			// 
			// lblTituloItem06
			// 
			this.lblTituloItem06.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem06.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem06.Name = "lblTituloItem06";
			this.lblTituloItem06.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem06.TabIndex = 10;
			this.lblTituloItem06.Text = "lblTituloItem06";
			// 
			// picItem06
			// 
			this.picItem06.Location = new System.Drawing.Point(344, 16);
			this.picItem06.Name = "picItem06";
			this.picItem06.Size = new System.Drawing.Size(56, 56);
			this.picItem06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem06.TabIndex = 9;
			this.picItem06.TabStop = false;
			// 
			// grpItem05
			// 
			this.grpItem05.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem05.Controls.Add(this.cmdSumItem05);
			this.grpItem05.Controls.Add(this.lblPrecioItem05);
			this.grpItem05.Controls.Add(this.lblDescripcionItem05);
			this.grpItem05.Controls.Add(this.lblTituloItem05);
			this.grpItem05.Controls.Add(this.picItem05);
			this.grpItem05.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem05.ForeColor = System.Drawing.Color.Orange;
			this.grpItem05.Location = new System.Drawing.Point(8, 368);
			this.grpItem05.Name = "grpItem05";
			this.grpItem05.Size = new System.Drawing.Size(488, 80);
			this.grpItem05.TabIndex = 20;
			this.grpItem05.TabStop = false;
			// 
			// cmdSumItem05
			// 
			this.cmdSumItem05.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem05.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem05.FlatAppearance.BorderSize = 2;
			this.cmdSumItem05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem05.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem05.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem05.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem05.Name = "cmdSumItem05";
			this.cmdSumItem05.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem05.TabIndex = 14;
			this.cmdSumItem05.Text = "Añadir a la cuenta";
			this.cmdSumItem05.UseVisualStyleBackColor = false;
			this.cmdSumItem05.Click += new System.EventHandler(this.cmdSumItem05_Click);
			// 
			// lblPrecioItem05
			// 
			this.lblPrecioItem05.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem05.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem05.Name = "lblPrecioItem05";
			this.lblPrecioItem05.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem05.TabIndex = 13;
			this.lblPrecioItem05.Text = "lblPrecioItem05";
			this.lblPrecioItem05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem05
			// 
			this.lblDescripcionItem05.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem05.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem05.Name = "lblDescripcionItem05";
			this.lblDescripcionItem05.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem05.TabIndex = 11;
			this.lblDescripcionItem05.Text = "lblDescripcionItem05";
			// 
			// lblTituloItem05
			// 
			this.lblTituloItem05.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem05.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem05.Name = "lblTituloItem05";
			this.lblTituloItem05.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem05.TabIndex = 10;
			this.lblTituloItem05.Text = "lblTituloItem05";
			// 
			// picItem05
			// 
			this.picItem05.Location = new System.Drawing.Point(344, 16);
			this.picItem05.Name = "picItem05";
			this.picItem05.Size = new System.Drawing.Size(56, 56);
			this.picItem05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem05.TabIndex = 9;
			this.picItem05.TabStop = false;
			// 
			// grpItem04
			// 
			this.grpItem04.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem04.Controls.Add(this.cmdSumItem04);
			this.grpItem04.Controls.Add(this.lblPrecioItem04);
			this.grpItem04.Controls.Add(this.lblDescripcionItem04);
			this.grpItem04.Controls.Add(this.lblTituloItem04);
			this.grpItem04.Controls.Add(this.picItem04);
			this.grpItem04.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem04.ForeColor = System.Drawing.Color.Orange;
			this.grpItem04.Location = new System.Drawing.Point(8, 280);
			this.grpItem04.Name = "grpItem04";
			this.grpItem04.Size = new System.Drawing.Size(488, 80);
			this.grpItem04.TabIndex = 19;
			this.grpItem04.TabStop = false;
			// 
			// cmdSumItem04
			// 
			this.cmdSumItem04.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem04.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem04.FlatAppearance.BorderSize = 2;
			this.cmdSumItem04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem04.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem04.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem04.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem04.Name = "cmdSumItem04";
			this.cmdSumItem04.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem04.TabIndex = 14;
			this.cmdSumItem04.Text = "Añadir a la cuenta";
			this.cmdSumItem04.UseVisualStyleBackColor = false;
			this.cmdSumItem04.Click += new System.EventHandler(this.cmdSumItem04_Click);
			// 
			// lblPrecioItem04
			// 
			this.lblPrecioItem04.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem04.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem04.Name = "lblPrecioItem04";
			this.lblPrecioItem04.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem04.TabIndex = 13;
			this.lblPrecioItem04.Text = "lblPrecioItem04";
			this.lblPrecioItem04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem04
			// 
			this.lblDescripcionItem04.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem04.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem04.Name = "lblDescripcionItem04";
			this.lblDescripcionItem04.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem04.TabIndex = 11;
			this.lblDescripcionItem04.Text = "lblDescripcionItem04";
			// 
			// lblTituloItem04
			// 
			this.lblTituloItem04.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem04.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem04.Name = "lblTituloItem04";
			this.lblTituloItem04.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem04.TabIndex = 10;
			this.lblTituloItem04.Text = "lblTituloItem04";
			// 
			// picItem04
			// 
			this.picItem04.Location = new System.Drawing.Point(344, 16);
			this.picItem04.Name = "picItem04";
			this.picItem04.Size = new System.Drawing.Size(56, 56);
			this.picItem04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem04.TabIndex = 9;
			this.picItem04.TabStop = false;
			// 
			// grpItem03
			// 
			this.grpItem03.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem03.Controls.Add(this.cmdSumItem03);
			this.grpItem03.Controls.Add(this.lblPrecioItem03);
			this.grpItem03.Controls.Add(this.lblDescripcionItem03);
			this.grpItem03.Controls.Add(this.lblTituloItem03);
			this.grpItem03.Controls.Add(this.picItem03);
			this.grpItem03.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem03.ForeColor = System.Drawing.Color.Orange;
			this.grpItem03.Location = new System.Drawing.Point(8, 192);
			this.grpItem03.Name = "grpItem03";
			this.grpItem03.Size = new System.Drawing.Size(488, 80);
			this.grpItem03.TabIndex = 18;
			this.grpItem03.TabStop = false;
			// 
			// cmdSumItem03
			// 
			this.cmdSumItem03.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem03.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem03.FlatAppearance.BorderSize = 2;
			this.cmdSumItem03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem03.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem03.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem03.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem03.Name = "cmdSumItem03";
			this.cmdSumItem03.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem03.TabIndex = 14;
			this.cmdSumItem03.Text = "Añadir a la cuenta";
			this.cmdSumItem03.UseVisualStyleBackColor = false;
			this.cmdSumItem03.Click += new System.EventHandler(this.cmdSumItem03_Click);
			// 
			// lblPrecioItem03
			// 
			this.lblPrecioItem03.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem03.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem03.Name = "lblPrecioItem03";
			this.lblPrecioItem03.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem03.TabIndex = 13;
			this.lblPrecioItem03.Text = "lblPrecioItem03";
			this.lblPrecioItem03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem03
			// 
			this.lblDescripcionItem03.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem03.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem03.Name = "lblDescripcionItem03";
			this.lblDescripcionItem03.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem03.TabIndex = 11;
			this.lblDescripcionItem03.Text = "lblDescripcionItem03";
			// 
			// lblTituloItem03
			// 
			this.lblTituloItem03.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem03.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem03.Name = "lblTituloItem03";
			this.lblTituloItem03.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem03.TabIndex = 10;
			this.lblTituloItem03.Text = "lblTituloItem03";
			// 
			// picItem03
			// 
			this.picItem03.Location = new System.Drawing.Point(344, 16);
			this.picItem03.Name = "picItem03";
			this.picItem03.Size = new System.Drawing.Size(56, 56);
			this.picItem03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem03.TabIndex = 9;
			this.picItem03.TabStop = false;
			// 
			// grpItem02
			// 
			this.grpItem02.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem02.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem02.Controls.Add(this.cmdSumItem02);
			this.grpItem02.Controls.Add(this.lblPrecioItem02);
			this.grpItem02.Controls.Add(this.lblDescripcionItem02);
			this.grpItem02.Controls.Add(this.lblTituloItem02);
			this.grpItem02.Controls.Add(this.picItem02);
			this.grpItem02.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem02.ForeColor = System.Drawing.Color.Orange;
			this.grpItem02.Location = new System.Drawing.Point(8, 104);
			this.grpItem02.Name = "grpItem02";
			this.grpItem02.Size = new System.Drawing.Size(488, 80);
			this.grpItem02.TabIndex = 17;
			this.grpItem02.TabStop = false;
			// 
			// cmdSumItem02
			// 
			this.cmdSumItem02.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem02.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem02.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem02.FlatAppearance.BorderSize = 2;
			this.cmdSumItem02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem02.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem02.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem02.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem02.Name = "cmdSumItem02";
			this.cmdSumItem02.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem02.TabIndex = 14;
			this.cmdSumItem02.Text = "Añadir a la cuenta";
			this.cmdSumItem02.UseVisualStyleBackColor = false;
			this.cmdSumItem02.Click += new System.EventHandler(this.cmdSumItem02_Click);
			// 
			// lblPrecioItem02
			// 
			this.lblPrecioItem02.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem02.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem02.Name = "lblPrecioItem02";
			this.lblPrecioItem02.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem02.TabIndex = 13;
			this.lblPrecioItem02.Text = "lblPrecioItem02";
			this.lblPrecioItem02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem02
			// 
			this.lblDescripcionItem02.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem02.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem02.Name = "lblDescripcionItem02";
			this.lblDescripcionItem02.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem02.TabIndex = 11;
			this.lblDescripcionItem02.Text = "lblDescripcionItem02";
			// 
			// lblTituloItem02
			// 
			this.lblTituloItem02.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem02.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem02.Name = "lblTituloItem02";
			this.lblTituloItem02.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem02.TabIndex = 10;
			this.lblTituloItem02.Text = "lblTituloItem02";
			// 
			// picItem02
			// 
			this.picItem02.Location = new System.Drawing.Point(344, 16);
			this.picItem02.Name = "picItem02";
			this.picItem02.Size = new System.Drawing.Size(56, 56);
			this.picItem02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem02.TabIndex = 9;
			this.picItem02.TabStop = false;
			// 
			// grpItem01
			// 
			this.grpItem01.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpItem01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.grpItem01.Controls.Add(this.cmdSumItem01);
			this.grpItem01.Controls.Add(this.lblPrecioItem01);
			this.grpItem01.Controls.Add(this.lblDescripcionItem01);
			this.grpItem01.Controls.Add(this.lblTituloItem01);
			this.grpItem01.Controls.Add(this.picItem01);
			this.grpItem01.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpItem01.ForeColor = System.Drawing.Color.Orange;
			this.grpItem01.Location = new System.Drawing.Point(8, 16);
			this.grpItem01.Name = "grpItem01";
			this.grpItem01.Size = new System.Drawing.Size(488, 80);
			this.grpItem01.TabIndex = 16;
			this.grpItem01.TabStop = false;
			// 
			// cmdSumItem01
			// 
			this.cmdSumItem01.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdSumItem01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cmdSumItem01.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdSumItem01.FlatAppearance.BorderSize = 2;
			this.cmdSumItem01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdSumItem01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSumItem01.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cmdSumItem01.ForeColor = System.Drawing.Color.Orange;
			this.cmdSumItem01.Location = new System.Drawing.Point(408, 16);
			this.cmdSumItem01.Name = "cmdSumItem01";
			this.cmdSumItem01.Size = new System.Drawing.Size(72, 56);
			this.cmdSumItem01.TabIndex = 14;
			this.cmdSumItem01.Text = "Añadir a la cuenta";
			this.cmdSumItem01.UseVisualStyleBackColor = false;
			this.cmdSumItem01.Click += new System.EventHandler(this.cmdSumItem01_Click);
			// 
			// lblPrecioItem01
			// 
			this.lblPrecioItem01.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPrecioItem01.Location = new System.Drawing.Point(224, 32);
			this.lblPrecioItem01.Name = "lblPrecioItem01";
			this.lblPrecioItem01.Size = new System.Drawing.Size(112, 40);
			this.lblPrecioItem01.TabIndex = 13;
			this.lblPrecioItem01.Text = "lblPrecioItem01";
			this.lblPrecioItem01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescripcionItem01
			// 
			this.lblDescripcionItem01.Font = new System.Drawing.Font("Verdana", 8F);
			this.lblDescripcionItem01.Location = new System.Drawing.Point(8, 32);
			this.lblDescripcionItem01.Name = "lblDescripcionItem01";
			this.lblDescripcionItem01.Size = new System.Drawing.Size(216, 40);
			this.lblDescripcionItem01.TabIndex = 11;
			this.lblDescripcionItem01.Text = "lblDescripcionItem01";
			// 
			// lblTituloItem01
			// 
			this.lblTituloItem01.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTituloItem01.Location = new System.Drawing.Point(8, 16);
			this.lblTituloItem01.Name = "lblTituloItem01";
			this.lblTituloItem01.Size = new System.Drawing.Size(328, 16);
			this.lblTituloItem01.TabIndex = 10;
			this.lblTituloItem01.Text = "lblTituloItem01";
			// 
			// picItem01
			// 
			this.picItem01.Location = new System.Drawing.Point(344, 16);
			this.picItem01.Name = "picItem01";
			this.picItem01.Size = new System.Drawing.Size(56, 56);
			this.picItem01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picItem01.TabIndex = 9;
			this.picItem01.TabStop = false;
			// 
			// cmdCuentas
			// 
			this.cmdCuentas.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCuentas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCuentas.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdCuentas.FlatAppearance.BorderSize = 2;
			this.cmdCuentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCuentas.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCuentas.ForeColor = System.Drawing.Color.Orange;
			this.cmdCuentas.Location = new System.Drawing.Point(273, 657);
			this.cmdCuentas.Name = "cmdCuentas";
			this.cmdCuentas.Size = new System.Drawing.Size(224, 64);
			this.cmdCuentas.TabIndex = 11;
			this.cmdCuentas.Text = "Ver Todas las Cuentas";
			this.cmdCuentas.UseVisualStyleBackColor = false;
			this.cmdCuentas.Click += new System.EventHandler(this.cmdCuentas_Click);
			// 
			// cmdDetalleCuenta
			// 
			this.cmdDetalleCuenta.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdDetalleCuenta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdDetalleCuenta.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdDetalleCuenta.FlatAppearance.BorderSize = 2;
			this.cmdDetalleCuenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdDetalleCuenta.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdDetalleCuenta.ForeColor = System.Drawing.Color.Orange;
			this.cmdDetalleCuenta.Location = new System.Drawing.Point(521, 657);
			this.cmdDetalleCuenta.Name = "cmdDetalleCuenta";
			this.cmdDetalleCuenta.Size = new System.Drawing.Size(224, 64);
			this.cmdDetalleCuenta.TabIndex = 10;
			this.cmdDetalleCuenta.Text = "Ver Detalle de Esta Cuenta";
			this.cmdDetalleCuenta.UseVisualStyleBackColor = false;
			this.cmdDetalleCuenta.Click += new System.EventHandler(this.cmdDetalleCuenta_Click);
			// 
			// uiProductos
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1018, 736);
			this.Controls.Add(this.cmdCuentas);
			this.Controls.Add(this.cmdDetalleCuenta);
			this.Controls.Add(this.grpProductos);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdVolver);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "uiProductos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.uiProductos_Load);
			this.grpProductos.ResumeLayout(false);
			this.grpItem14.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem14)).EndInit();
			this.grpItem13.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem13)).EndInit();
			this.grpItem12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem12)).EndInit();
			this.grpItem11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem11)).EndInit();
			this.grpItem10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem10)).EndInit();
			this.grpItem09.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem09)).EndInit();
			this.grpItem08.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem08)).EndInit();
			this.grpItem07.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem07)).EndInit();
			this.grpItem06.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem06)).EndInit();
			this.grpItem05.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem05)).EndInit();
			this.grpItem04.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem04)).EndInit();
			this.grpItem03.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem03)).EndInit();
			this.grpItem02.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem02)).EndInit();
			this.grpItem01.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picItem01)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Métodos
		// Métodos
		private void uiProductos_Load(object sender, System.EventArgs e)
		{
			// The panels are filled on Load rather than in the constructor, so StoreController is
			// used only once Controller has been assigned.
			PonerProductos();
		}

		// Métodos
		private void PonerProductos()
		{
			// iMarco is the panel number (1 to 14) and the iProductos slot; iBoton is the index
			// into grpProductos.Controls. Panels were added in reverse, so Controls[13] is
			// grpItem01 and Controls[0] is grpItem14, which keeps iBoton = 14 - iMarco.
			int iMarco = 1;
			int iBoton = 13;
			string sTitulo = "";
			string sDescripcion = "";
			Image imImage = null;
			string sPrecio = "";

			// Obtimos la categoria en curso
			string sIDCategoria = StoreController.GetCategory();
			// The group box caption shows the navigation path that cmdVolver_Click later trims.
			grpProductos.Text = StoreController.GetNavigationURL();

			// Visualizar productos de la categoria en curso
			DataSet dsProductos = StoreController.GetCatalogProducts(sIDCategoria);
			if (dsProductos.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow dr in dsProductos.Tables[0].Rows)
				{
					// Stops after the fourteenth row, so categories with more products show only
					// their first 14.
					if (iMarco == 15) break;
					// Obtener ID
					iProductos[iMarco] = GetProductID(dr);
					// Obtengo los campos del artículo
					sTitulo = GetTitulo(dr);
					sDescripcion = GetDescripcion(dr);
					imImage = GetImage(dr);
					sPrecio = GetPrecioProducto(dr);

					// Check product on cart already
					if (StoreController.IsInCart(StoreController.GetCartID(), iProductos[iMarco]))
					{
						// Artículo añadido
						grpProductos.Controls[iBoton].Controls[0].Text = "+";
						// An 18-point "+" marks a product already in the current cart, the same
						// look the add handlers give after a click; the else branch restores the
						// designer's 8-point caption.
						grpProductos.Controls[iBoton].Controls[0].Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);

					}
					else
					{
						// Artículo no añadido
						grpProductos.Controls[iBoton].Controls[0].Text = "Añadir a la cuenta";
						grpProductos.Controls[iBoton].Controls[0].Font = new System.Drawing.Font("Verdana", 8.0F, FontStyle.Bold);
					}
					// Each item panel's controls follow the order the designer added them: 0
					// button, 1 price, 2 description, 3 title, 4 picture.
					grpProductos.Controls[iBoton].Controls[3].Text = sTitulo;
					grpProductos.Controls[iBoton].Controls[2].Text = sDescripcion;
					grpProductos.Controls[iBoton].Controls[1].Text = sPrecio;
					((PictureBox)grpProductos.Controls[iBoton].Controls[4]).Image = imImage;

					grpProductos.Controls[iBoton].Visible = true;
					// Both counters move together, so after three products iBoton is 10 and iMarco
					// is 4.
					iBoton--;
					iMarco++;
				}
				// Hides the panels left unfilled. With three products this hides Controls[10] down
				// to Controls[0], that is grpItem04 to grpItem14.
				for (int b = iBoton; b > -1; b--)
				{
					grpProductos.Controls[b].Visible = false;
				}

			}

			// Ocultar productos
			for (int b = iBoton; b > -1; b--)
			{
				// When the category has no rows, iBoton is still 13 here, so all fourteen panels
				// are hidden.
				grpProductos.Controls[b].Visible = false;
			}

			// Sets the detail button from the cart state once the panels are filled.
			CheckItemCuenta();
		}
		private void CheckItemCuenta()
		{
			// Becomes true at the first cart line whose CartId matches the current cart; the loop
			// stops there because a single line is enough.
			bool HayArticulos = false;
			DataTable dtCartItems = StoreController.GetCartItems();
			foreach (DataRow dr in dtCartItems.Rows)
			{
				// CartId is compared through its string form, so a value that is not a valid
				// integer throws FormatException.
				if (StoreController.GetCartID() == int.Parse(dr["CartId"].ToString()))
				{
					HayArticulos = true;
					break;
				}
			}
			if (HayArticulos)
			{
				cmdDetalleCuenta.Text = "Ver Detalle de Esta Cuenta";
				cmdDetalleCuenta.Enabled = true;
			}
			else
			{
				// The caption is cleared as well as disabled, so with an empty cart the button
				// shows as a blank frame.
				cmdDetalleCuenta.Text = "";
				cmdDetalleCuenta.Enabled = false;
			}
		}
		private int GetProductID(DataRow dr)
		{
			// The column is read through its string form; DBNull yields an empty string and
			// int.Parse then throws.
			return int.Parse(dr["ProductID"].ToString());
		}
		private Image GetImage(DataRow dr)
		{
			// Relative paths resolve against the process's current directory. A missing product
			// image falls back to the system placeholder, and Image.FromFile keeps that file open
			// while the Image lives.
			if(!File.Exists(@"img/pro/" + dr["ProductImage"].ToString()))
			{
				return Image.FromFile(@"img/sys/sinimagen.jpg");
			}
			return Image.FromFile(@"img/pro/" + dr["ProductImage"].ToString());
		}
		private string GetTitulo(DataRow dr)
		{
			return dr["ModelName"].ToString();
		}
		private string GetDescripcion(DataRow dr)
		{
			return dr["Description"].ToString();
		}
		private string GetPrecioProducto(DataRow dr)
		{
			// The stored value is turned into text and parsed back with the current culture, so
			// the round trip stays consistent.
			decimal dPrecio = decimal.Parse(dr["UnitCost"].ToString());
			// "N" adds group separators and the culture's default decimals, so 1234.5 shows as
			// "1,234.50 €" under en-US or "1.234,50 €" under es-ES.
			return dPrecio.ToString("N") + " €";
		}
		private void CheckCuenta()
		{
			// Counts every cart line that belongs to the current cart, not the quantities on those
			// lines.
			int iLineas = 0;
			DataTable dtCartItems = StoreController.GetCartItems();
			foreach (DataRow dr in dtCartItems.Rows)
			{
				if (StoreController.GetCartID() == int.Parse(dr["CartId"].ToString()))
				{
					iLineas++;
				}
			}
			// Fires only when the count is exactly 14. The fourteenth distinct line opens the
			// detail view, while a fifteenth or later line does not.
			if (iLineas == 14)
			{
				StoreController.VerDetalle(StoreController.GetCartID());
				
			}
		}
		#endregion Métodos

		#region botones
		private void cmdSumItem01_Click(object sender, System.EventArgs e)
		{
			// The product id comes from the slot filled for panel 01 during Load. The last
			// argument passed is 1.
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[1], 1);
			// Gives the button the same "+" look that PonerProductos uses for items already in the
			// cart.
			cmdSumItem01.Text = "+";
			cmdSumItem01.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			// CheckCuenta runs first and may call VerDetalle at fourteen lines; CheckItemCuenta
			// then enables the detail button now that the cart has at least this line.
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem02_Click(object sender, System.EventArgs e)
		{
			// Same steps as panel 01, using slot 2; every handler reads the slot that matches its
			// own panel number.
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[2], 1);
			cmdSumItem02.Text = "+";
			cmdSumItem02.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem03_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[3], 1);
			cmdSumItem03.Text = "+";
			cmdSumItem03.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem04_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[4], 1);
			cmdSumItem04.Text = "+";
			cmdSumItem04.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem05_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[5], 1);
			cmdSumItem05.Text = "+";
			cmdSumItem05.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem06_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[6], 1);
			cmdSumItem06.Text = "+";
			cmdSumItem06.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem07_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[7], 1);
			cmdSumItem07.Text = "+";
			cmdSumItem07.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem08_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[8], 1);
			cmdSumItem08.Text = "+";
			cmdSumItem08.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem09_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[9], 1);
			cmdSumItem09.Text = "+";
			cmdSumItem09.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem10_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[10], 1);
			cmdSumItem10.Text = "+";
			cmdSumItem10.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem11_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[11], 1);
			cmdSumItem11.Text = "+";
			cmdSumItem11.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem12_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[12], 1);
			cmdSumItem12.Text = "+";
			cmdSumItem12.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem13_Click(object sender, System.EventArgs e)
		{
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[13], 1);
			cmdSumItem13.Text = "+";
			cmdSumItem13.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}
		private void cmdSumItem14_Click(object sender, System.EventArgs e)
		{
			// The last panel reads slot 14, the highest one PonerProductos can fill.
			StoreController.AddToCartOnFly(StoreController.GetCartID(), iProductos[14], 1);
			cmdSumItem14.Text = "+";
			cmdSumItem14.Font = new System.Drawing.Font("Verdana", 18.0F, FontStyle.Bold);
			CheckCuenta();
			CheckItemCuenta();
		}

		private void cmdVolver_Click(object sender, System.EventArgs e)
		{
			// Moves up one level. The path loses its last "/" segment, and the category becomes
			// the id of the current category node's grandparent element in the categories XML.
			string sXpath;
			string sCategoria;
			// Obtengo la URL
			string sNavigateURL = StoreController.GetNavigationURL();
			// Obtengo la categoria actual
			sCategoria = StoreController.GetCategory();
			// Obtengo la URL reducida
			int iUltimaPosicion = sNavigateURL.LastIndexOf("/");
			// Obtengo la nueva URL
			sNavigateURL = sNavigateURL.Substring(0, iUltimaPosicion);
			// Obtengo el nodo de donde viene
			sXpath = "//cat[@id='" + sCategoria + "']";
			// Needs a cat element whose id matches the current category, with a grandparent that
			// has an id attribute. Otherwise SelectSingleNode or one of the ParentNode steps
			// yields null and a NullReferenceException follows. A path with no "/" gives -1 above,
			// and Substring throws ArgumentOutOfRangeException.
			sCategoria = xmlCategorias.SelectSingleNode(sXpath).ParentNode.ParentNode.Attributes.GetNamedItem("id").Value;
			// Añado la URL reducida
			StoreController.AddToNavCart(0, sCategoria, sNavigateURL);
			// AddToNavCart receives the parent category id and the shortened path before control
			// returns through Volver.
			StoreController.Volver();
		}
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// The controller step runs before the waiters form opens. Show is modeless, so this
			// handler returns at once.
			StoreController.OK(); 
			Form fCamareros;
			fCamareros = new uiCamareros();
			fCamareros.Show();
		}
		private void cmdCuentas_Click(object sender, System.EventArgs e)
		{
			// Navigation to the account list is left entirely to the controller.
			StoreController.VerCuentas(); 
		}
		private void cmdDetalleCuenta_Click(object sender, System.EventArgs e)
		{
			// CheckItemCuenta disables this button when the current cart has no lines, so it can
			// be clicked only when there is a cart detail to show.
			StoreController.VerDetalle(StoreController.GetCartID()); 
		} 
		#endregion
	}
}
