/*
 * Drives a touch screen of twelve category buttons over an XML category tree, which the
 * constructor parses once into xmlCategorias. On load and after each tap, the current node's
 * children go to PonerNombres. It labels and shows one button per child, stores each child's id in
 * sCategorias by button number and hides the rest. A child named Productos stops this, and the
 * controller opens the product list instead. The current path is kept in the group box caption
 * and, with the category id, in StoreController through AddToNavCart, which Volver later reads to
 * climb to the parent node.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Runtime.InteropServices;
//reemplaza a store controller en las renferencias dentro de cynovik.conCynovik
using Cynovik.conCynovik;

namespace Cynovik
{
	/// <summary>
	/// Summary description for uiCategorias.
	/// </summary>
	public class uiCategorias : WinFormView
	{
		/// <summary>
		/// Button n is bound to sCategorias[n]; in grpCategorias.Controls they sit in reverse
		/// order, so cmd12 is index 0 and cmd01 is index 11.
		/// </summary>
		private System.Windows.Forms.Button cmd01;
		private System.Windows.Forms.Button cmd02;
		private System.Windows.Forms.Button cmd03;
		private System.Windows.Forms.Button cmd04;
		private System.Windows.Forms.Button cmd05;
		private System.Windows.Forms.Button cmd06;
		private System.Windows.Forms.Button cmd07;
		private System.Windows.Forms.Button cmd08;
		private System.Windows.Forms.Button cmd09;
		private System.Windows.Forms.Button cmd10;
		private System.Windows.Forms.Button cmd11;
		private System.Windows.Forms.Button cmd12;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		#region "Ocultar menu control del formulario"
		/// <summary>
		/// Win32 system menu calls used by the constructor; MF_BYPOSITION makes RemoveMenu treat
		/// npos as a zero-based position rather than a command id.
		/// </summary>
		const int MF_BYPOSITION = 0x400;
		[DllImport("User32")]
		private static extern IntPtr GetSystemMenu(IntPtr hwnd,int revert);

		[DllImport("user32")]
		private static extern int GetMenuItemCount(IntPtr hmenu);

		[DllImport("user32")]
		private static extern int RemoveMenu(IntPtr hmenu,int npos,int wflags);

		[DllImport("user32")]
		private static extern int DrawMenuBar(IntPtr hwnd);

		const int MF_DISABLED = 0x00000002;
		#endregion
			
		private System.Windows.Forms.Button cmdVolver;
		private System.Windows.Forms.GroupBox grpCategorias;
		private System.Windows.Forms.Button cmdOK;
		/// <summary>
		/// Path of the last tapped category, built by the click handlers; Load and Volver declare
		/// locals of the same name and leave this field untouched.
		/// </summary>
		private string sNavURL; 
		private string sNavXPath;
		private System.Windows.Forms.Button cmdDetalleCuenta;
		private System.Windows.Forms.Button cmdCuentas;
		/// <summary>
		/// Category tree shared by every method, parsed in the constructor and afterwards only read
		/// through XPath on cat elements with an id attribute.
		/// </summary>
		private XmlDocument xmlCategorias = new XmlDocument();
		/// <summary>
		/// Category id per button number, filled by PonerNombres; index 0 is never written, and
		/// indexes 1 to 12 match cmd01 to cmd12.
		/// </summary>
		private string[] sCategorias = new string[13];	

		public uiCategorias()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Reading Handle creates the window early so its system menu can be edited before the
			// form is shown.
			IntPtr hmenu;
			hmenu = GetSystemMenu(this.Handle,0);
			int cnt = GetMenuItemCount(hmenu);
			// The last item is removed first so that cnt-2 still points at the item that was
			// second to last; in the default system menu these are Close and the separator above
			// it.
			RemoveMenu(hmenu,cnt-1,MF_DISABLED|MF_BYPOSITION);
			RemoveMenu(hmenu,cnt-2,MF_DISABLED|MF_BYPOSITION);
			DrawMenuBar(this.Handle);
			//
			xmlCategorias.LoadXml(uiInicio.categorias);
		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiCategorias));
			this.cmd01 = new System.Windows.Forms.Button();
			this.grpCategorias = new System.Windows.Forms.GroupBox();
			this.cmd12 = new System.Windows.Forms.Button();
			this.cmd11 = new System.Windows.Forms.Button();
			this.cmd10 = new System.Windows.Forms.Button();
			this.cmd09 = new System.Windows.Forms.Button();
			this.cmd08 = new System.Windows.Forms.Button();
			this.cmd07 = new System.Windows.Forms.Button();
			this.cmd06 = new System.Windows.Forms.Button();
			this.cmd05 = new System.Windows.Forms.Button();
			this.cmd04 = new System.Windows.Forms.Button();
			this.cmd03 = new System.Windows.Forms.Button();
			this.cmd02 = new System.Windows.Forms.Button();
			this.cmdVolver = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdDetalleCuenta = new System.Windows.Forms.Button();
			this.cmdCuentas = new System.Windows.Forms.Button();
			this.grpCategorias.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmd01
			// 
			this.cmd01.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd01.BackColor = System.Drawing.Color.Orange;
			this.cmd01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd01.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd01.ForeColor = System.Drawing.Color.Black;
			this.cmd01.Location = new System.Drawing.Point(16, 32);
			this.cmd01.Name = "cmd01";
			this.cmd01.Size = new System.Drawing.Size(224, 176);
			this.cmd01.TabIndex = 0;
			this.cmd01.Text = "iTem01";
			this.cmd01.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd01.UseVisualStyleBackColor = false;
			this.cmd01.Click += new System.EventHandler(this.cmd01_Click);
			// 
			// grpCategorias
			// 
			this.grpCategorias.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpCategorias.BackColor = System.Drawing.Color.Transparent;
			this.grpCategorias.Controls.Add(this.cmd12);
			this.grpCategorias.Controls.Add(this.cmd11);
			this.grpCategorias.Controls.Add(this.cmd10);
			this.grpCategorias.Controls.Add(this.cmd09);
			this.grpCategorias.Controls.Add(this.cmd08);
			this.grpCategorias.Controls.Add(this.cmd07);
			this.grpCategorias.Controls.Add(this.cmd06);
			this.grpCategorias.Controls.Add(this.cmd05);
			this.grpCategorias.Controls.Add(this.cmd04);
			this.grpCategorias.Controls.Add(this.cmd03);
			this.grpCategorias.Controls.Add(this.cmd02);
			this.grpCategorias.Controls.Add(this.cmd01);
			this.grpCategorias.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpCategorias.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.grpCategorias.Location = new System.Drawing.Point(8, 8);
			this.grpCategorias.Name = "grpCategorias";
			this.grpCategorias.Size = new System.Drawing.Size(1000, 632);
			this.grpCategorias.TabIndex = 3;
			this.grpCategorias.TabStop = false;
			this.grpCategorias.Text = "Categorias";
			// 
			// cmd12
			// 
			this.cmd12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd12.BackColor = System.Drawing.Color.Orange;
			this.cmd12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd12.ForeColor = System.Drawing.Color.Black;
			this.cmd12.Location = new System.Drawing.Point(760, 432);
			this.cmd12.Name = "cmd12";
			this.cmd12.Size = new System.Drawing.Size(224, 176);
			this.cmd12.TabIndex = 11;
			this.cmd12.Text = "iTem12";
			this.cmd12.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd12.UseVisualStyleBackColor = false;
			this.cmd12.Click += new System.EventHandler(this.cmd12_Click);
			// 
			// cmd11
			// 
			this.cmd11.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd11.BackColor = System.Drawing.Color.Orange;
			this.cmd11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd11.ForeColor = System.Drawing.Color.Black;
			this.cmd11.Location = new System.Drawing.Point(512, 432);
			this.cmd11.Name = "cmd11";
			this.cmd11.Size = new System.Drawing.Size(224, 176);
			this.cmd11.TabIndex = 10;
			this.cmd11.Text = "iTem11";
			this.cmd11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd11.UseVisualStyleBackColor = false;
			this.cmd11.Click += new System.EventHandler(this.cmd11_Click);
			// 
			// cmd10
			// 
			this.cmd10.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd10.BackColor = System.Drawing.Color.Orange;
			this.cmd10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd10.ForeColor = System.Drawing.Color.Black;
			this.cmd10.Location = new System.Drawing.Point(264, 432);
			this.cmd10.Name = "cmd10";
			this.cmd10.Size = new System.Drawing.Size(224, 176);
			this.cmd10.TabIndex = 9;
			this.cmd10.Text = "iTem10";
			this.cmd10.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd10.UseVisualStyleBackColor = false;
			this.cmd10.Click += new System.EventHandler(this.cmd10_Click);
			// 
			// cmd09
			// 
			this.cmd09.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd09.BackColor = System.Drawing.Color.Orange;
			this.cmd09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd09.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd09.ForeColor = System.Drawing.Color.Black;
			this.cmd09.Location = new System.Drawing.Point(16, 432);
			this.cmd09.Name = "cmd09";
			this.cmd09.Size = new System.Drawing.Size(224, 176);
			this.cmd09.TabIndex = 8;
			this.cmd09.Text = "iTem09";
			this.cmd09.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd09.UseVisualStyleBackColor = false;
			this.cmd09.Click += new System.EventHandler(this.cmd09_Click);
			// 
			// cmd08
			// 
			this.cmd08.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd08.BackColor = System.Drawing.Color.Orange;
			this.cmd08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd08.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd08.ForeColor = System.Drawing.Color.Black;
			this.cmd08.Location = new System.Drawing.Point(760, 232);
			this.cmd08.Name = "cmd08";
			this.cmd08.Size = new System.Drawing.Size(224, 176);
			this.cmd08.TabIndex = 7;
			this.cmd08.Text = "iTem08";
			this.cmd08.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd08.UseVisualStyleBackColor = false;
			this.cmd08.Click += new System.EventHandler(this.cmd08_Click);
			// 
			// cmd07
			// 
			this.cmd07.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd07.BackColor = System.Drawing.Color.Orange;
			this.cmd07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd07.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd07.ForeColor = System.Drawing.Color.Black;
			this.cmd07.Location = new System.Drawing.Point(512, 232);
			this.cmd07.Name = "cmd07";
			this.cmd07.Size = new System.Drawing.Size(224, 176);
			this.cmd07.TabIndex = 6;
			this.cmd07.Text = "iTem07";
			this.cmd07.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd07.UseVisualStyleBackColor = false;
			this.cmd07.Click += new System.EventHandler(this.cmd07_Click);
			// 
			// cmd06
			// 
			this.cmd06.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd06.BackColor = System.Drawing.Color.Orange;
			this.cmd06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd06.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd06.ForeColor = System.Drawing.Color.Black;
			this.cmd06.Location = new System.Drawing.Point(264, 232);
			this.cmd06.Name = "cmd06";
			this.cmd06.Size = new System.Drawing.Size(224, 176);
			this.cmd06.TabIndex = 5;
			this.cmd06.Text = "iTem06";
			this.cmd06.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd06.UseVisualStyleBackColor = false;
			this.cmd06.Click += new System.EventHandler(this.cmd06_Click);
			// 
			// cmd05
			// 
			this.cmd05.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd05.BackColor = System.Drawing.Color.Orange;
			this.cmd05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd05.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd05.ForeColor = System.Drawing.Color.Black;
			this.cmd05.Location = new System.Drawing.Point(16, 232);
			this.cmd05.Name = "cmd05";
			this.cmd05.Size = new System.Drawing.Size(224, 176);
			this.cmd05.TabIndex = 4;
			this.cmd05.Text = "iTem05";
			this.cmd05.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd05.UseVisualStyleBackColor = false;
			this.cmd05.Click += new System.EventHandler(this.cmd05_Click);
			// 
			// cmd04
			// 
			this.cmd04.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd04.BackColor = System.Drawing.Color.Orange;
			this.cmd04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd04.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd04.ForeColor = System.Drawing.Color.Black;
			this.cmd04.Location = new System.Drawing.Point(760, 32);
			this.cmd04.Name = "cmd04";
			this.cmd04.Size = new System.Drawing.Size(224, 176);
			this.cmd04.TabIndex = 3;
			this.cmd04.Text = "iTem04";
			this.cmd04.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd04.UseVisualStyleBackColor = false;
			this.cmd04.Click += new System.EventHandler(this.cmd04_Click);
			// 
			// cmd03
			// 
			this.cmd03.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd03.BackColor = System.Drawing.Color.Orange;
			this.cmd03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd03.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd03.ForeColor = System.Drawing.Color.Black;
			this.cmd03.Location = new System.Drawing.Point(512, 32);
			this.cmd03.Name = "cmd03";
			this.cmd03.Size = new System.Drawing.Size(224, 176);
			this.cmd03.TabIndex = 2;
			this.cmd03.Text = "iTem03";
			this.cmd03.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd03.UseVisualStyleBackColor = false;
			this.cmd03.Click += new System.EventHandler(this.cmd03_Click);
			// 
			// cmd02
			// 
			this.cmd02.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmd02.BackColor = System.Drawing.Color.Orange;
			this.cmd02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd02.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmd02.ForeColor = System.Drawing.Color.Black;
			this.cmd02.Location = new System.Drawing.Point(264, 32);
			this.cmd02.Name = "cmd02";
			this.cmd02.Size = new System.Drawing.Size(224, 176);
			this.cmd02.TabIndex = 1;
			this.cmd02.Text = "iTem02";
			this.cmd02.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.cmd02.UseVisualStyleBackColor = false;
			this.cmd02.Click += new System.EventHandler(this.cmd02_Click);
			// 
			// cmdVolver
			// 
			this.cmdVolver.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdVolver.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdVolver.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdVolver.FlatAppearance.BorderSize = 2;
			this.cmdVolver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdVolver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdVolver.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdVolver.ForeColor = System.Drawing.Color.Orange;
			this.cmdVolver.Location = new System.Drawing.Point(769, 657);
			this.cmdVolver.Name = "cmdVolver";
			this.cmdVolver.Size = new System.Drawing.Size(224, 64);
			this.cmdVolver.TabIndex = 4;
			this.cmdVolver.Text = "Subir una Categoría";
			this.cmdVolver.UseVisualStyleBackColor = false;
			this.cmdVolver.Click += new System.EventHandler(this.cmdVolver_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdOK.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdOK.FlatAppearance.BorderSize = 2;
			this.cmdOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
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
			// cmdDetalleCuenta
			// 
			this.cmdDetalleCuenta.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdDetalleCuenta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdDetalleCuenta.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdDetalleCuenta.FlatAppearance.BorderSize = 2;
			this.cmdDetalleCuenta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdDetalleCuenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdDetalleCuenta.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdDetalleCuenta.ForeColor = System.Drawing.Color.Orange;
			this.cmdDetalleCuenta.Location = new System.Drawing.Point(521, 657);
			this.cmdDetalleCuenta.Name = "cmdDetalleCuenta";
			this.cmdDetalleCuenta.Size = new System.Drawing.Size(224, 64);
			this.cmdDetalleCuenta.TabIndex = 8;
			this.cmdDetalleCuenta.Text = "Ver Detalle de Esta Cuenta";
			this.cmdDetalleCuenta.UseVisualStyleBackColor = false;
			this.cmdDetalleCuenta.Click += new System.EventHandler(this.cmdDetalleCuenta_Click);
			// 
			// cmdCuentas
			// 
			this.cmdCuentas.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCuentas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCuentas.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdCuentas.FlatAppearance.BorderSize = 2;
			this.cmdCuentas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdCuentas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCuentas.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCuentas.ForeColor = System.Drawing.Color.Orange;
			this.cmdCuentas.Location = new System.Drawing.Point(273, 657);
			this.cmdCuentas.Name = "cmdCuentas";
			this.cmdCuentas.Size = new System.Drawing.Size(224, 64);
			this.cmdCuentas.TabIndex = 9;
			this.cmdCuentas.Text = "Ver Todas las Cuentas";
			this.cmdCuentas.UseVisualStyleBackColor = false;
			this.cmdCuentas.Click += new System.EventHandler(this.cmdCuentas_Click);
			// 
			// uiCategorias
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1018, 736);
			this.Controls.Add(this.cmdCuentas);
			this.Controls.Add(this.cmdDetalleCuenta);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdVolver);
			this.Controls.Add(this.grpCategorias);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "uiCategorias";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.uiCategorias_Load);
			this.grpCategorias.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region "Properties"
		/// <summary>
		/// Casts the controller attached to this view; a controller of another type makes the cast
		/// throw.
		/// </summary>
		private StoreController StoreController
		{
			get
			{
				return (StoreController)base.Controller;
			}
		}
		#endregion


		/// <summary>
		/// An empty navigation URL means the root: the path becomes "/" and node c0 is used;
		/// otherwise the stored category id is looked up.
		/// </summary>
		private void uiCategorias_Load(object sender, System.EventArgs e)
		{
			
			string sXpath = "";
			string sCategoryID = StoreController.GetCategory();
			string sNavURL = StoreController.GetNavigationURL();
			if (sNavURL == "")
			{
				sNavURL = "/";	
				sXpath = "//cat[@id='c0']";
			}
			else
			{
				sXpath = "//cat[@id='" + sCategoryID + "']";
			}
			grpCategorias.Text = sNavURL;

			
			if (sNavURL == "/")
			{
				cmdVolver.Text = "Volver a Cuentas";
			}
			else
			{
				cmdVolver.Text = "Subir una Categoria";
			}

			// The id must exist in the tree: SelectSingleNode returns null otherwise, and reading
			// ChildNodes then throws.
			XmlNodeList oNodeList = xmlCategorias.SelectSingleNode(sXpath).ChildNodes;

			// True means categories were shown; false means a Productos child was found and
			// already recorded, so the product list is opened.
			if (PonerNombres(oNodeList))
			{
				StoreController.AddToNavCart(0,null, null);
			}
			else
			{
				StoreController.VerProductos();
			}
		}

		#region "Eventos"
		private void cmd01_Click(object sender, System.EventArgs e)
		{
			// At the root the caption is "/", so tapping "Vinos" gives "//Vinos"; one level deeper
			// it gives "//Vinos/Tintos", the form Volver cuts back.
			sNavURL = grpCategorias.Text + "/" + cmd01.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[1] + "']";
			ActualizarBotones(sCategorias[1],sNavURL,sNavXPath);
		}
		private void cmd02_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd02.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[2] + "']";
			ActualizarBotones(sCategorias[2],sNavURL,sNavXPath);
		}
		private void cmd03_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd03.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[3] + "']";
			ActualizarBotones(sCategorias[3],sNavURL,sNavXPath);
		}
		private void cmd04_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd04.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[4] + "']";
			ActualizarBotones(sCategorias[4],sNavURL,sNavXPath);
		}
		private void cmd05_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd05.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[5] + "']";
			ActualizarBotones(sCategorias[5],sNavURL,sNavXPath);
		}
		private void cmd06_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd06.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[6] + "']";
			ActualizarBotones(sCategorias[6],sNavURL,sNavXPath);
		}
		private void cmd07_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd07.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[7] + "']";
			ActualizarBotones(sCategorias[7],sNavURL,sNavXPath);
		}
		private void cmd08_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd08.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[8] + "']";
			ActualizarBotones(sCategorias[8],sNavURL,sNavXPath);
		}
		private void cmd09_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd09.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[9] + "']";
			ActualizarBotones(sCategorias[9],sNavURL,sNavXPath);
		}
		private void cmd10_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd10.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[10] + "']";
			ActualizarBotones(sCategorias[10],sNavURL,sNavXPath);
		}
		private void cmd11_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd11.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[11] + "']";
			ActualizarBotones(sCategorias[11],sNavURL,sNavXPath);
		}
		private void cmd12_Click(object sender, System.EventArgs e)
		{
			sNavURL = grpCategorias.Text + "/" + cmd12.Text ; 
			sNavXPath = "//cat[@id='" + sCategorias[12] + "']";
			ActualizarBotones(sCategorias[12],sNavURL,sNavXPath);
		}

		#endregion

		#region "Métodos"

		/// <summary>
		/// Child k goes to button cmd k through Controls[12-k], with i counting up from 1 and
		/// cntBtns down from 11. Example: the third child gives i=3 and cntBtns=9, so Controls[9]
		/// is cmd03 and sCategorias[3] takes its id. Returns false as soon as a child named
		/// Productos appears, leaving the buttons already filled as they are; otherwise returns
		/// true after hiding the unused ones.
		/// </summary>
		private bool PonerNombres(XmlNodeList oNodeList) {
			
			int i = 1;
			int cntBtns = 11;
			bool existenProductos;
			String sCategoryID;
			String sNombre;
			String sImagenBoton;

			existenProductos = false; 

			#region "Asignación de nombres a las categorias y verificación de la existencia de productos"
			foreach (XmlNode node in oNodeList)
			{
			//	Si ya están asignados verificar la existencia de productos
				if (cntBtns == -1)
				{
					// When cntBtns reaches -1, all twelve buttons are filled and later children
					// are not shown.
					break;
				}

			//	Según categoría
				sCategoryID = node.Attributes.GetNamedItem("id").Value;
				sNombre = node.Attributes.GetNamedItem("name").Value;
				
				if (sNombre == "Productos") 
				{
					existenProductos = true;
					// The product node's own id is stored with a null path before the caller opens
					// the product list.
					StoreController.AddToNavCart(0,sCategoryID, null);
					break;
				}
								
				sCategorias[i] = sCategoryID;
				sImagenBoton = null;

				if (node.Attributes.GetNamedItem("img") != null )
				{
					// The path is relative, so it resolves against the process working directory;
					// Bitmap.FromFile throws if the file is missing.
					sImagenBoton = "img/cat/" + node.Attributes.GetNamedItem("img").Value;
				}

				grpCategorias.Controls[cntBtns].Text = sNombre;
				if (grpCategorias.Controls[cntBtns].BackgroundImage != null) grpCategorias.Controls[cntBtns].BackgroundImage.Dispose();
				
				if (sImagenBoton != null )
				{
					grpCategorias.Controls[cntBtns].BackgroundImage = Bitmap.FromFile(sImagenBoton);
				}
				else
				{
					// Buttons are reused across levels, so clearing stops the previous category's
					// picture from staying.
					grpCategorias.Controls[cntBtns].BackgroundImage = null;
				}
				
				grpCategorias.Controls[cntBtns].Visible = true;
				cntBtns--;
				i++;
			}

			// The detail button is enabled only when the controller's current cart id is among the
			// cart items.
			if (CheckCuenta())
			{
				cmdDetalleCuenta.Text = "Ver Detalle de Esta Cuenta";
				cmdDetalleCuenta.Enabled = true;
			}
			else
			{
				cmdDetalleCuenta.Text = "";
				cmdDetalleCuenta.Enabled = false;
			}
	
			#endregion

			#region "de acuerdo a la existencia de productos se devuelve el valor de la funcion"
			if (!existenProductos)
			{
				// Hides the leftover buttons: with five children, cntBtns ends at 6, so indexes 6
				// down to 0, cmd06 to cmd12, are hidden.
				for (int j = cntBtns; j > -1; j--) 
				{
					grpCategorias.Controls[j].Visible = false;
				}
				return true;
			}

			return false;
			#endregion

		}

		/// <summary>
		/// Linear scan of the cart table, returning false for an empty table; each CartId cell goes
		/// through int.Parse, which throws on an empty or non-numeric value.
		/// </summary>
		private bool CheckCuenta()
		{
			bool lbCuenta = false;
			DataTable dt = StoreController.GetCartItems();
			foreach(DataRow dr in dt.Rows)
			{
				if (StoreController.GetCartID() == int.Parse(dr["CartId"].ToString()))
				{
					lbCuenta = true;
					break;
				}
			}
			return lbCuenta;

		}

		/// <summary>
		/// Shared by the twelve click handlers. It records the category id and path in the
		/// controller before redrawing, then shows the children or, on Productos, the product list.
		/// </summary>
		private void ActualizarBotones(string CategoryID, string sNavURL, string sNavXPath)
		{
			/* Actualiza la navegación*/
			StoreController.AddToNavCart(0, CategoryID, sNavURL);
			
			/* Actualiza el Grupo y Cambia Texto de botón */
			grpCategorias.Text = sNavURL;

			if (sNavURL == "/")
			{
				cmdVolver.Text = "Volver a Cuentas";
			}
			else
			{
				cmdVolver.Text = "Subir una categoria";
			}

			/* Busque los botones si no existen va a DataGrid de categorias */
			XmlNodeList oNodeList = xmlCategorias.SelectSingleNode(sNavXPath).ChildNodes;

			if (!PonerNombres(oNodeList))
			{
				StoreController.VerProductos();
			}

		}

		private void cmdVolver_Click(object sender, System.EventArgs e)
		{
			Volver();
		}


		/// <summary>
		/// At the root, the controller's Volver leaves this screen. Otherwise the path and category
		/// come from the controller, not the caption.
		/// </summary>
		private void Volver()
		{
			if (grpCategorias.Text == "/")
			{
				StoreController.Volver();
				
			}
			else
			{

				//	ir hacia arriba en la navegacion
				string sXpathCategoria;
				string sNavURL = StoreController.GetNavigationURL(); 
				string sCategoryID = StoreController.GetCategory();
				int j = sNavURL.LastIndexOf("/");

				// Drops the last segment: "//Vinos/Tintos" has its last slash at 7 and becomes
				// "//Vinos", and "//Vinos" has it at 1 and becomes "/", the root.
				sNavURL = sNavURL.Substring(0, j);
				sXpathCategoria = "//cat[@id='" + sCategoryID + "']";
				
				//	tengo que actualizar el id de la categoria con el id del padre (subo un nivel en la navegacion)
				sCategoryID = xmlCategorias.SelectSingleNode(sXpathCategoria).ParentNode.Attributes.GetNamedItem("id").Value;
				// The parent's id, read from the XML tree, becomes the current category, so a
				// second Volver climbs one more level.
				StoreController.AddToNavCart(0,sCategoryID, sNavURL);
				grpCategorias.Text = sNavURL;

				if (sNavURL == "/")
				{
					cmdVolver.Text = "Volver al Menú";	
				}
				else
				{
					cmdVolver.Text = "Subir una categoria";
				}

				//	Tengo que ir al nodo padre "//cat[@id='74']" y tengo que obtener sus hijo. 
				XmlNodeList oNodeList = xmlCategorias.SelectSingleNode(sXpathCategoria).ParentNode.ChildNodes;       		
			
				// The result is not checked, so a Productos child under the parent does not open
				// the product list from here.
				PonerNombres(oNodeList);

			}


		}


		/// <summary>
		/// Calls the controller's OK first, then opens the waiter form as a separate window while
		/// this form stays open.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			
			StoreController.OK();
			Form oCam = new uiCamareros();
			oCam.Show();

		}

		private void cmdCuentas_Click(object sender, System.EventArgs e)
		{
			
			StoreController.VerCuentas();

		}

		private void cmdDetalleCuenta_Click(object sender, System.EventArgs e)
		{
			
			// Opens the bill whose id the controller holds, the same id CheckCuenta matched to
			// enable this button.
			StoreController.VerDetalle(StoreController.GetCartID());

		}
		#endregion
	}
}
