/*
 * Windows Forms screen for managing products: it lists the products of one or more categories, and
 * lets the user edit or delete the selected product, create a new one, and attach a chosen or
 * generated picture. The constructor parses the category tree from uiInicio.categorias, fills the
 * list through PonerProductos for each product-holding node, and fills the category combo through
 * PonerCategorias. Selecting a row reloads that product and keeps its displayed values in
 * ProductData as a baseline. Every edit then runs CheckGuardar, which validates the fields and
 * compares them with that baseline to decide whether Guardar is offered. Saving and deleting clear
 * the list and rebuild it with the same category walk. Pictures are staged in the startup folder
 * under GUID names and moved to img/pro/ on save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Cynovik.busCynovik;
using Cynovik.datCynovik;
using System.IO;
using System.Xml;

namespace Cynovik
{
	/// <summary>
	/// Descripción breve de uiManProductos_Detalle.
	/// </summary>
	public class uiManProductosDetalle : System.Windows.Forms.Form
	{
		/// <summary>
		/// Baseline of the product being edited, in the same ten-column order as readProductData: 0
		/// id, 1 sale flag, 2 kitchen flag, 3 image, 4 short name, 5 product price, 6 sale price, 7
		/// category, 8 long name, 9 description. Slots 1 and 2 hold "true" or "false" so
		/// CheckGuardar can bool.Parse them. The empty names and the "0,00 €" prices match what
		/// cmdNuevo_Click writes into the boxes, so an untouched new form compares as unchanged.
		/// </summary>
		string[] ProductData = new string[] {"","false","false","","","0,00 €","0,00 €","","",""};
		/// <summary>
		/// File name (a GUID plus an extension) of the picture tied to the form. It is either a
		/// file staged in the startup folder, or the stored ProductImage value of a loaded product.
		/// </summary>
		string sImageName = String.Empty;

		/// <summary>
		/// arrCategoriasID and arrCategoriasName are parallel: the same index refers to the same
		/// "Productos" node. cmdGuardar finds the index by name and sends the id at that index.
		/// </summary>
		ArrayList arrCategoriasID = new ArrayList();
		ArrayList arrCategoriasName = new ArrayList();
		/// <summary>
		/// Category tree of nested cat elements with id and name attributes. A product-holding cat
		/// is named "Productos", its parent is the visible category, and its grandparent is either
		/// a parent category or the root named "Categorias".
		/// </summary>
		XmlDocument xmlCategorias = new XmlDocument();
		int[] iProductos  = {0,1,2,3,4,5,6 , 7 ,8 , 9 , 10 , 11 , 12 , 13 , 14 };
		/// <summary>
		/// Null means single-category mode. Otherwise this holds the categories whose "Productos"
		/// descendants are listed, and cmdBorrar_Click and cmdGuardar_Click walk it again to
		/// rebuild the list.
		/// </summary>
		XmlNodeList nlCategorias;
		/// <summary>
		/// Set only when the form is built with a null list. It switches both the new-product
		/// category preselection and the navigation step done on leaving.
		/// </summary>
		bool bOneCategory;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cmdGenerar;
		private System.Windows.Forms.GroupBox grpProductos;
		private System.Windows.Forms.ColumnHeader chCategoria;
		private System.Windows.Forms.ColumnHeader chNombreCorto;
		private System.Windows.Forms.ColumnHeader chNombreLargo;
		private System.Windows.Forms.ColumnHeader chPrecioVenta;
		private System.Windows.Forms.ColumnHeader chPrecioProducto;
		private System.Windows.Forms.ColumnHeader chDescripcion;
		private System.Windows.Forms.Button cmdGuardar;
		private System.Windows.Forms.Button cmdImagen;
		private System.Windows.Forms.Label lblProductoVenta;
		private System.Windows.Forms.ComboBox cbCategoria;
		private System.Windows.Forms.TextBox txtDescripcion;
		private System.Windows.Forms.TextBox txtNombreLargo;
		private System.Windows.Forms.TextBox txtPrecioProducto;
		private System.Windows.Forms.TextBox txtPrecioVenta;
		private System.Windows.Forms.TextBox txtNombreCorto;
		private System.Windows.Forms.Label lblProductoCocina;
		private System.Windows.Forms.Label lblDescripcion;
		private System.Windows.Forms.Label lblCategoria;
		private System.Windows.Forms.Label lblNombreLargo;
		private System.Windows.Forms.Label lblPrecioProducto;
		private System.Windows.Forms.Label lblPrecioVenta;
		private System.Windows.Forms.Label lblNombreCorto;
		private System.Windows.Forms.ListView lstProductos;
		private System.Windows.Forms.Button cmdBorrar;
		private System.Windows.Forms.Button cmdCancelar;
		private System.Windows.Forms.CheckBox chkProductoVenta;
		private System.Windows.Forms.CheckBox chkProductoCocina;
		private System.Windows.Forms.PictureBox picImagenProducto;
		private System.Windows.Forms.ColumnHeader chCocina;
		private System.Windows.Forms.ColumnHeader chImagen;
		private System.Windows.Forms.ColumnHeader chVenta;
		private System.Windows.Forms.ColumnHeader chProductID;

		/// <summary>
		/// Set after a picture is picked or generated, and counted by CheckGuardar as a change.
		/// Only cmdNuevo_Click clears it again.
		/// </summary>
		bool bImagen;
		/// <summary>
		/// When true, cmdGuardar_Click keeps sImageName and moves that file into img/pro/ if it is
		/// not there yet. When false, the product is saved with an empty image name.
		/// </summary>
		bool bGenPic;
		private System.Windows.Forms.Button cmdNuevo;
		private System.Windows.Forms.Button cmdVolver;
		/// <summary>
		/// Raised while lstProductos_SelectedIndexChanged fills the controls, so that their change
		/// and leave events do not run CheckGuardar against a half-loaded form.
		/// </summary>
		bool bLoading;
		/// <summary>
		/// A button with empty text and Enabled false is how this form hides an action. The
		/// constructor starts in browse mode, where only "Nuevo Producto" and "Ver Otras
		/// Categorias" are offered. With null input it lists the products of
		/// uiManProductos.categoria; otherwise it lists those of every product node under each
		/// given category.
		/// </summary>
		public uiManProductosDetalle(XmlNodeList Categorias)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			cmdBorrar.Text = "";
			cmdBorrar.Enabled = false;

			cmdNuevo.Text = "Nuevo Producto";
			cmdNuevo.Enabled = true;

			cmdVolver.Text = "Ver Otras Categorias";
			cmdVolver.Enabled = true;

			cmdImagen.Text = "";
			cmdImagen.Enabled = false;

			cmdGenerar.Text = "";
			cmdGenerar.Enabled = false;

			cmdGuardar.Text = "";
			cmdGuardar.Enabled = false;

			cmdCancelar.Text = "";
			cmdCancelar.Enabled = false;

			// Height 600 stretches the list down over the editing controls, which sit from y 424
			// in the 632-high group box. Edit mode shrinks it back to 392 to reveal them.
			lstProductos.Size = new Size(984,600);
			
			// This must be parsed before PonerProductos runs, because GetCategoria resolves each
			// row's category name through this document.
			xmlCategorias.LoadXml(uiInicio.categorias);

			if (Categorias == null)
			{
				bOneCategory = true;
				nlCategorias = null;
				PonerProductos (uiManProductos.categoria);
			}
			else
			{
				nlCategorias = Categorias;
			
				foreach(XmlNode xn in Categorias)
				{
					//Obtenemos las subcategorias de la categoria actual
					XmlNodeList nlSubCategorias = xmlCategorias.SelectNodes("//cat[@id='" + xn.Attributes.GetNamedItem("id").Value + "']//cat[@name='Productos']");

					// The "//" in the query matches "Productos" nodes at any depth below the
					// category. For an id of 5, "//cat[@id='5']//cat[@name='Productos']" also
					// takes the products of its subcategories, so one category can contribute
					// several nodes.
					foreach(XmlNode xnSubcategorias in nlSubCategorias)
					{
						string sCategoriaId = xnSubcategorias.Attributes.GetNamedItem("id").Value;
						PonerProductos(sCategoriaId);
					}
				}
			}

			// The combo is filled with every product node in the whole tree, not only the listed
			// ones, so an edited product can be moved to any category.
			PonerCategorias("//cat[@name='Productos']");
			lstProductos.Focus();
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		#region Código generado por el Diseñador de Windows Forms
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiManProductosDetalle));
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.cmdImagen = new System.Windows.Forms.Button();
            this.grpProductos = new System.Windows.Forms.GroupBox();
            this.lstProductos = new System.Windows.Forms.ListView();
            this.chProductID = new System.Windows.Forms.ColumnHeader();
            this.chVenta = new System.Windows.Forms.ColumnHeader();
            this.chCocina = new System.Windows.Forms.ColumnHeader();
            this.chImagen = new System.Windows.Forms.ColumnHeader();
            this.chNombreCorto = new System.Windows.Forms.ColumnHeader();
            this.chPrecioProducto = new System.Windows.Forms.ColumnHeader();
            this.chPrecioVenta = new System.Windows.Forms.ColumnHeader();
            this.chCategoria = new System.Windows.Forms.ColumnHeader();
            this.chNombreLargo = new System.Windows.Forms.ColumnHeader();
            this.chDescripcion = new System.Windows.Forms.ColumnHeader();
            this.chkProductoVenta = new System.Windows.Forms.CheckBox();
            this.lblProductoVenta = new System.Windows.Forms.Label();
            this.chkProductoCocina = new System.Windows.Forms.CheckBox();
            this.cbCategoria = new System.Windows.Forms.ComboBox();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.txtNombreLargo = new System.Windows.Forms.TextBox();
            this.txtPrecioProducto = new System.Windows.Forms.TextBox();
            this.txtPrecioVenta = new System.Windows.Forms.TextBox();
            this.txtNombreCorto = new System.Windows.Forms.TextBox();
            this.lblProductoCocina = new System.Windows.Forms.Label();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.lblCategoria = new System.Windows.Forms.Label();
            this.lblNombreLargo = new System.Windows.Forms.Label();
            this.lblPrecioProducto = new System.Windows.Forms.Label();
            this.lblPrecioVenta = new System.Windows.Forms.Label();
            this.lblNombreCorto = new System.Windows.Forms.Label();
            this.picImagenProducto = new System.Windows.Forms.PictureBox();
            this.cmdBorrar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdNuevo = new System.Windows.Forms.Button();
            this.cmdVolver = new System.Windows.Forms.Button();
            this.cmdGenerar = new System.Windows.Forms.Button();
            this.grpProductos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImagenProducto)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdGuardar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdGuardar.Enabled = false;
            this.cmdGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdGuardar.FlatAppearance.BorderSize = 2;
            this.cmdGuardar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGuardar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdGuardar.ForeColor = System.Drawing.Color.Orange;
            this.cmdGuardar.Location = new System.Drawing.Point(697, 657);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(112, 64);
            this.cmdGuardar.TabIndex = 0;
            this.cmdGuardar.TabStop = false;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.UseVisualStyleBackColor = false;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdImagen
            // 
            this.cmdImagen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdImagen.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdImagen.Enabled = false;
            this.cmdImagen.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdImagen.FlatAppearance.BorderSize = 2;
            this.cmdImagen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdImagen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdImagen.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdImagen.ForeColor = System.Drawing.Color.Orange;
            this.cmdImagen.Location = new System.Drawing.Point(25, 657);
            this.cmdImagen.Name = "cmdImagen";
            this.cmdImagen.Size = new System.Drawing.Size(103, 64);
            this.cmdImagen.TabIndex = 0;
            this.cmdImagen.TabStop = false;
            this.cmdImagen.Text = "Elegir Imagen del Producto";
            this.cmdImagen.UseVisualStyleBackColor = false;
            this.cmdImagen.Click += new System.EventHandler(this.cmdImagen_Click);
            // 
            // grpProductos
            // 
            this.grpProductos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpProductos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.grpProductos.Controls.Add(this.lstProductos);
            this.grpProductos.Controls.Add(this.chkProductoVenta);
            this.grpProductos.Controls.Add(this.lblProductoVenta);
            this.grpProductos.Controls.Add(this.chkProductoCocina);
            this.grpProductos.Controls.Add(this.cbCategoria);
            this.grpProductos.Controls.Add(this.txtDescripcion);
            this.grpProductos.Controls.Add(this.txtNombreLargo);
            this.grpProductos.Controls.Add(this.txtPrecioProducto);
            this.grpProductos.Controls.Add(this.txtPrecioVenta);
            this.grpProductos.Controls.Add(this.txtNombreCorto);
            this.grpProductos.Controls.Add(this.lblProductoCocina);
            this.grpProductos.Controls.Add(this.lblDescripcion);
            this.grpProductos.Controls.Add(this.lblCategoria);
            this.grpProductos.Controls.Add(this.lblNombreLargo);
            this.grpProductos.Controls.Add(this.lblPrecioProducto);
            this.grpProductos.Controls.Add(this.lblPrecioVenta);
            this.grpProductos.Controls.Add(this.lblNombreCorto);
            this.grpProductos.Controls.Add(this.picImagenProducto);
            this.grpProductos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpProductos.ForeColor = System.Drawing.Color.Orange;
            this.grpProductos.Location = new System.Drawing.Point(8, 8);
            this.grpProductos.Name = "grpProductos";
            this.grpProductos.Size = new System.Drawing.Size(1000, 632);
            this.grpProductos.TabIndex = 6;
            this.grpProductos.TabStop = false;
            this.grpProductos.Text = "Productos";
            // 
            // lstProductos
            // 
            this.lstProductos.AllowColumnReorder = true;
            this.lstProductos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.lstProductos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chProductID,
            this.chVenta,
            this.chCocina,
            this.chImagen,
            this.chNombreCorto,
            this.chPrecioProducto,
            this.chPrecioVenta,
            this.chCategoria,
            this.chNombreLargo,
            this.chDescripcion});
            this.lstProductos.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstProductos.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstProductos.ForeColor = System.Drawing.Color.Gold;
            this.lstProductos.FullRowSelect = true;
            this.lstProductos.HideSelection = false;
            this.lstProductos.Location = new System.Drawing.Point(8, 24);
            this.lstProductos.MultiSelect = false;
            this.lstProductos.Name = "lstProductos";
            this.lstProductos.Size = new System.Drawing.Size(984, 392);
            this.lstProductos.TabIndex = 0;
            this.lstProductos.TabStop = false;
            this.lstProductos.UseCompatibleStateImageBehavior = false;
            this.lstProductos.View = System.Windows.Forms.View.Details;
            this.lstProductos.SelectedIndexChanged += new System.EventHandler(this.lstProductos_SelectedIndexChanged);
            // 
            // chProductID
            // 
            this.chProductID.Text = "Id";
            this.chProductID.Width = 30;
            // 
            // chVenta
            // 
            this.chVenta.Text = "V";
            this.chVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chVenta.Width = 30;
            // 
            // chCocina
            // 
            this.chCocina.Text = "C";
            this.chCocina.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chCocina.Width = 30;
            // 
            // chImagen
            // 
            this.chImagen.Text = "I";
            this.chImagen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chImagen.Width = 30;
            // 
            // chNombreCorto
            // 
            this.chNombreCorto.Text = "Nombre Corto";
            this.chNombreCorto.Width = 250;
            // 
            // chPrecioProducto
            // 
            this.chPrecioProducto.Text = "Precio Producto";
            this.chPrecioProducto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chPrecioProducto.Width = 120;
            // 
            // chPrecioVenta
            // 
            this.chPrecioVenta.Text = "Precio Venta";
            this.chPrecioVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chPrecioVenta.Width = 120;
            // 
            // chCategoria
            // 
            this.chCategoria.Text = "Categoría";
            this.chCategoria.Width = 250;
            // 
            // chNombreLargo
            // 
            this.chNombreLargo.Text = "Nombre Largo";
            this.chNombreLargo.Width = 300;
            // 
            // chDescripcion
            // 
            this.chDescripcion.Text = "Descripción";
            this.chDescripcion.Width = 600;
            // 
            // chkProductoVenta
            // 
            this.chkProductoVenta.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.chkProductoVenta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkProductoVenta.ForeColor = System.Drawing.Color.Gold;
            this.chkProductoVenta.Location = new System.Drawing.Point(504, 427);
            this.chkProductoVenta.Name = "chkProductoVenta";
            this.chkProductoVenta.Size = new System.Drawing.Size(16, 24);
            this.chkProductoVenta.TabIndex = 0;
            this.chkProductoVenta.TabStop = false;
            this.chkProductoVenta.CheckedChanged += new System.EventHandler(this.chkProductoVenta_CheckedChanged);
            // 
            // lblProductoVenta
            // 
            this.lblProductoVenta.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblProductoVenta.Location = new System.Drawing.Point(360, 432);
            this.lblProductoVenta.Name = "lblProductoVenta";
            this.lblProductoVenta.Size = new System.Drawing.Size(144, 16);
            this.lblProductoVenta.TabIndex = 26;
            this.lblProductoVenta.Text = "Producto a la Venta";
            // 
            // chkProductoCocina
            // 
            this.chkProductoCocina.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.chkProductoCocina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkProductoCocina.ForeColor = System.Drawing.Color.Gold;
            this.chkProductoCocina.Location = new System.Drawing.Point(688, 427);
            this.chkProductoCocina.Name = "chkProductoCocina";
            this.chkProductoCocina.Size = new System.Drawing.Size(16, 24);
            this.chkProductoCocina.TabIndex = 0;
            this.chkProductoCocina.TabStop = false;
            this.chkProductoCocina.CheckedChanged += new System.EventHandler(this.chkProductoCocina_CheckedChanged);
            // 
            // cbCategoria
            // 
            this.cbCategoria.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCategoria.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.cbCategoria.ForeColor = System.Drawing.Color.Gold;
            this.cbCategoria.FormattingEnabled = true;
            this.cbCategoria.Location = new System.Drawing.Point(360, 456);
            this.cbCategoria.Name = "cbCategoria";
            this.cbCategoria.Size = new System.Drawing.Size(352, 21);
            this.cbCategoria.TabIndex = 0;
            this.cbCategoria.SelectedIndexChanged += new System.EventHandler(this.cbCategoria_SelectedIndexChanged);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.txtDescripcion.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.txtDescripcion.ForeColor = System.Drawing.Color.Gold;
            this.txtDescripcion.Location = new System.Drawing.Point(720, 456);
            this.txtDescripcion.MaxLength = 8000;
            this.txtDescripcion.Multiline = true;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(272, 168);
            this.txtDescripcion.TabIndex = 5;
            this.txtDescripcion.Leave += new System.EventHandler(this.txtDescripcion_Leave);
            // 
            // txtNombreLargo
            // 
            this.txtNombreLargo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.txtNombreLargo.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.txtNombreLargo.ForeColor = System.Drawing.Color.Gold;
            this.txtNombreLargo.Location = new System.Drawing.Point(360, 520);
            this.txtNombreLargo.MaxLength = 100;
            this.txtNombreLargo.Multiline = true;
            this.txtNombreLargo.Name = "txtNombreLargo";
            this.txtNombreLargo.Size = new System.Drawing.Size(352, 40);
            this.txtNombreLargo.TabIndex = 2;
            this.txtNombreLargo.Leave += new System.EventHandler(this.txtNombreLargo_Leave);
            // 
            // txtPrecioProducto
            // 
            this.txtPrecioProducto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.txtPrecioProducto.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.txtPrecioProducto.ForeColor = System.Drawing.Color.Gold;
            this.txtPrecioProducto.Location = new System.Drawing.Point(360, 568);
            this.txtPrecioProducto.MaxLength = 10;
            this.txtPrecioProducto.Name = "txtPrecioProducto";
            this.txtPrecioProducto.Size = new System.Drawing.Size(352, 20);
            this.txtPrecioProducto.TabIndex = 3;
            this.txtPrecioProducto.Enter += new System.EventHandler(this.txtPrecioProducto_Enter);
            this.txtPrecioProducto.Leave += new System.EventHandler(this.txtPrecioProducto_Leave);
            // 
            // txtPrecioVenta
            // 
            this.txtPrecioVenta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.txtPrecioVenta.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.txtPrecioVenta.ForeColor = System.Drawing.Color.Gold;
            this.txtPrecioVenta.Location = new System.Drawing.Point(360, 600);
            this.txtPrecioVenta.MaxLength = 10;
            this.txtPrecioVenta.Name = "txtPrecioVenta";
            this.txtPrecioVenta.Size = new System.Drawing.Size(352, 20);
            this.txtPrecioVenta.TabIndex = 4;
            this.txtPrecioVenta.Enter += new System.EventHandler(this.txtPrecioVenta_Enter);
            this.txtPrecioVenta.Leave += new System.EventHandler(this.txtPrecioVenta_Leave);
            // 
            // txtNombreCorto
            // 
            this.txtNombreCorto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.txtNombreCorto.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.txtNombreCorto.ForeColor = System.Drawing.Color.Gold;
            this.txtNombreCorto.Location = new System.Drawing.Point(360, 488);
            this.txtNombreCorto.MaxLength = 50;
            this.txtNombreCorto.Name = "txtNombreCorto";
            this.txtNombreCorto.Size = new System.Drawing.Size(352, 20);
            this.txtNombreCorto.TabIndex = 1;
            this.txtNombreCorto.Leave += new System.EventHandler(this.txtNombreCorto_Leave);
            // 
            // lblProductoCocina
            // 
            this.lblProductoCocina.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblProductoCocina.Location = new System.Drawing.Point(544, 432);
            this.lblProductoCocina.Name = "lblProductoCocina";
            this.lblProductoCocina.Size = new System.Drawing.Size(144, 16);
            this.lblProductoCocina.TabIndex = 17;
            this.lblProductoCocina.Text = "Producto para Cocina";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.Location = new System.Drawing.Point(728, 432);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(264, 16);
            this.lblDescripcion.TabIndex = 16;
            this.lblDescripcion.Text = "Descripción";
            this.lblDescripcion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCategoria
            // 
            this.lblCategoria.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblCategoria.Location = new System.Drawing.Point(232, 456);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(120, 16);
            this.lblCategoria.TabIndex = 15;
            this.lblCategoria.Text = "Categoría";
            // 
            // lblNombreLargo
            // 
            this.lblNombreLargo.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblNombreLargo.Location = new System.Drawing.Point(232, 520);
            this.lblNombreLargo.Name = "lblNombreLargo";
            this.lblNombreLargo.Size = new System.Drawing.Size(120, 16);
            this.lblNombreLargo.TabIndex = 14;
            this.lblNombreLargo.Text = "Nombre Largo";
            // 
            // lblPrecioProducto
            // 
            this.lblPrecioProducto.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPrecioProducto.Location = new System.Drawing.Point(232, 568);
            this.lblPrecioProducto.Name = "lblPrecioProducto";
            this.lblPrecioProducto.Size = new System.Drawing.Size(120, 16);
            this.lblPrecioProducto.TabIndex = 13;
            this.lblPrecioProducto.Text = "Precio Producto";
            // 
            // lblPrecioVenta
            // 
            this.lblPrecioVenta.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPrecioVenta.Location = new System.Drawing.Point(232, 600);
            this.lblPrecioVenta.Name = "lblPrecioVenta";
            this.lblPrecioVenta.Size = new System.Drawing.Size(120, 16);
            this.lblPrecioVenta.TabIndex = 12;
            this.lblPrecioVenta.Text = "Precio Venta";
            // 
            // lblNombreCorto
            // 
            this.lblNombreCorto.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblNombreCorto.ForeColor = System.Drawing.Color.Orange;
            this.lblNombreCorto.Location = new System.Drawing.Point(232, 488);
            this.lblNombreCorto.Name = "lblNombreCorto";
            this.lblNombreCorto.Size = new System.Drawing.Size(120, 16);
            this.lblNombreCorto.TabIndex = 11;
            this.lblNombreCorto.Text = "Nombre Corto";
            // 
            // picImagenProducto
            // 
            this.picImagenProducto.Location = new System.Drawing.Point(16, 424);
            this.picImagenProducto.Name = "picImagenProducto";
            this.picImagenProducto.Size = new System.Drawing.Size(200, 200);
            this.picImagenProducto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImagenProducto.TabIndex = 9;
            this.picImagenProducto.TabStop = false;
            // 
            // cmdBorrar
            // 
            this.cmdBorrar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdBorrar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdBorrar.Enabled = false;
            this.cmdBorrar.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdBorrar.FlatAppearance.BorderSize = 2;
            this.cmdBorrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBorrar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdBorrar.ForeColor = System.Drawing.Color.Orange;
            this.cmdBorrar.Location = new System.Drawing.Point(256, 657);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Size = new System.Drawing.Size(152, 64);
            this.cmdBorrar.TabIndex = 0;
            this.cmdBorrar.TabStop = false;
            this.cmdBorrar.Text = "Borrar Producto";
            this.cmdBorrar.UseVisualStyleBackColor = false;
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCancelar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdCancelar.Enabled = false;
            this.cmdCancelar.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCancelar.FlatAppearance.BorderSize = 2;
            this.cmdCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancelar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdCancelar.ForeColor = System.Drawing.Color.Orange;
            this.cmdCancelar.Location = new System.Drawing.Point(577, 657);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(112, 64);
            this.cmdCancelar.TabIndex = 0;
            this.cmdCancelar.TabStop = false;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = false;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdNuevo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdNuevo.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdNuevo.FlatAppearance.BorderSize = 2;
            this.cmdNuevo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdNuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNuevo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdNuevo.ForeColor = System.Drawing.Color.Orange;
            this.cmdNuevo.Location = new System.Drawing.Point(416, 657);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(152, 64);
            this.cmdNuevo.TabIndex = 0;
            this.cmdNuevo.TabStop = false;
            this.cmdNuevo.Text = "Nuevo Producto";
            this.cmdNuevo.UseVisualStyleBackColor = false;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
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
            this.cmdVolver.Location = new System.Drawing.Point(817, 657);
            this.cmdVolver.Name = "cmdVolver";
            this.cmdVolver.Size = new System.Drawing.Size(176, 64);
            this.cmdVolver.TabIndex = 0;
            this.cmdVolver.TabStop = false;
            this.cmdVolver.Text = "Ver Otras Categorias";
            this.cmdVolver.UseVisualStyleBackColor = false;
            this.cmdVolver.Click += new System.EventHandler(this.cmdVolver_Click);
            // 
            // cmdGenerar
            // 
            this.cmdGenerar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdGenerar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdGenerar.Enabled = false;
            this.cmdGenerar.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdGenerar.FlatAppearance.BorderSize = 2;
            this.cmdGenerar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdGenerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGenerar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdGenerar.ForeColor = System.Drawing.Color.Orange;
            this.cmdGenerar.Location = new System.Drawing.Point(136, 657);
            this.cmdGenerar.Name = "cmdGenerar";
            this.cmdGenerar.Size = new System.Drawing.Size(104, 64);
            this.cmdGenerar.TabIndex = 0;
            this.cmdGenerar.TabStop = false;
            this.cmdGenerar.Text = "Generar Imagen del Producto";
            this.cmdGenerar.UseVisualStyleBackColor = false;
            this.cmdGenerar.Click += new System.EventHandler(this.cmdGenerar_Click);
            // 
            // uiManProductosDetalle
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1018, 736);
            // only "Volver" leaves: it also takes the browser back from the category opened
            this.ControlBox = false;
            this.Controls.Add(this.cmdGenerar);
            this.Controls.Add(this.cmdVolver);
            this.Controls.Add(this.cmdNuevo);
            this.Controls.Add(this.cmdBorrar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpProductos);
            this.Controls.Add(this.cmdImagen);
            this.Controls.Add(this.cmdGuardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiManProductosDetalle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Productos";
            this.grpProductos.ResumeLayout(false);
            this.grpProductos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImagenProducto)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Rebuilds the combo and both parallel arrays from the nodes matched by xPath. Each label
		/// is the parent category's name, prefixed by the grandparent's name and "/" unless the
		/// grandparent is the root. For example, a "Productos" node under "Cafés" under "Bebidas"
		/// gives "Bebidas/Cafés", and one under "Postres" at the root gives "Postres".
		/// </summary>
		private void PonerCategorias(string xPath)
		{
			string sCategoryFather = String.Empty;
			cbCategoria.Items.Clear();
			arrCategoriasID.Clear();
			arrCategoriasName.Clear();
			XmlNodeList xnlProductos = xmlCategorias.SelectNodes(xPath);
			foreach(XmlNode xnProductos in xnlProductos)
			{
				sCategoryFather = String.Empty;
				arrCategoriasID.Add(xnProductos.Attributes.GetNamedItem("id").Value);
				// The prefix is reset for each node, so a parent name never carries over from the
				// previous node.
				if (xnProductos.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value != "Categorias")
				{
					sCategoryFather = xnProductos.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value + "/" ;
				}
				cbCategoria.Items.Add(sCategoryFather + xnProductos.ParentNode.Attributes.GetNamedItem("name").Value);
				arrCategoriasName.Add(sCategoryFather + xnProductos.ParentNode.Attributes.GetNamedItem("name").Value);
			}
			// Sorting reorders only the combo items, not the two arrays, so the combo's
			// SelectedIndex no longer matches the array index. That is why cmdGuardar_Click looks
			// the category up by its label.
			cbCategoria.Sorted = true;
		}

		/// <summary>
		/// Appends the products of one product node to the list without clearing it. Callers that
		/// refresh the list remove the old items first, and the constructor calls this once per
		/// node to build a combined list.
		/// </summary>
		private void PonerProductos(string categoryId)
		{
			ProductDS ds = new ProductDS();
			ProductBusinessObject pbo = new ProductBusinessObject();
			pbo.GetProductsByCategoryId(ds,categoryId,0,0);
			// The wait cursor is shown only when there are rows to convert.
			if (ds.Products.Rows.Count != 0)
			{
				Cursor = Cursors.WaitCursor;
				foreach(DataRow dr in ds.Products)
				{
					string[] lvrProductInfo = readProductData(dr);
					if (lvrProductInfo != null)
					{
						ListViewItem lvrProductItem = new ListViewItem(lvrProductInfo,0);
						lstProductos.Items.Add(lvrProductItem);
					}
				}
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Turns a product row into the ten strings shown in lstProductos, in the column order of
		/// the designer. lstProductos_SelectedIndexChanged also uses the result as the edit
		/// baseline.
		/// </summary>
		public string[] readProductData(DataRow dr)
		{
			// Define the ListView's rows
			string[] lvrProductoData = new  string[10];

			lvrProductoData[0] = GetProductIDTxt(dr);
			lvrProductoData[1] = GetVentaTxt(dr);
			lvrProductoData[2] = GetCocinaTxt(dr);
			lvrProductoData[3] = GetImageTxt(dr);
			lvrProductoData[4] = GetNombreCorto(dr);
			lvrProductoData[5] = GetPrecioProductoTxt(dr);
			lvrProductoData[6] = GetPrecioVentaTxt(dr);
			lvrProductoData[7] = GetCategoria(dr);
			lvrProductoData[8] = GetNombreLargo(dr);
			lvrProductoData[9] = GetDescripcion(dr);
			return lvrProductoData;
		}

		private string GetProductIDTxt(DataRow dr)
		{
			return dr["ProductID"].ToString();
		}

		/// <summary>
		/// The flag reads "Si" only when the field's text is exactly "1". Any other value,
		/// including a database null (which gives an empty string), reads "No". GetCocinaTxt
		/// follows the same rule.
		/// </summary>
		private string GetVentaTxt(DataRow dr)
		{
			string sVentaTxt = "No";
			if (dr["OnSale"].ToString() == "1") sVentaTxt = "Si";
			return sVentaTxt;
		}

		private string GetCocinaTxt(DataRow dr)
		{
			string sCocinaTxt = "No";
			if (dr["Cooking"].ToString() == "1") sCocinaTxt = "Si";
			return sCocinaTxt;
		}

		/// <summary>
		/// Any non-empty stored image name counts as having a picture, whether or not the file
		/// exists. The existence check happens only when the row is selected.
		/// </summary>
		private string GetImageTxt(DataRow dr)
		{
			string sImageTxt = "No";
			if (dr["ProductImage"].ToString() != "") sImageTxt = "Si";
			return sImageTxt;
		}

		private string GetNombreCorto(DataRow dr)
		{
			return dr["ModelNumber"].ToString();
		}

		/// <summary>
		/// The "N" format follows the current culture. The edit handlers assume "." grouping and
		/// "," decimals, so 1234.5 shows as "1.234,50 €". UnitCost feeds the "Precio Venta" column
		/// and SellerUnitCost the "Precio Producto" column.
		/// </summary>
		private string GetPrecioVentaTxt(DataRow dr)
		{
			decimal dcVenta = decimal.Parse(dr["UnitCost"].ToString());
			return dcVenta.ToString("N") + " €";
		}

		private string GetPrecioProductoTxt(DataRow dr)
		{
			decimal dcProducto = decimal.Parse(dr["SellerUnitCost"].ToString());
			return dcProducto.ToString("N") + " €";
		}

		private string GetNombreLargo(DataRow dr)
		{
			return dr["ModelName"].ToString();
		}

		/// <summary>
		/// Applies the same naming rule as PonerCategorias to the product's CategoryID, which is
		/// the id of its "Productos" node. The result therefore equals a combo label, and
		/// FindStringExact can select it when the row is edited.
		/// </summary>
		private string GetCategoria(DataRow dr)
		{
			string sCategoria = string.Empty;
			
			string sCategoryID = dr["CategoryID"].ToString();
			XmlNode xn = xmlCategorias.SelectSingleNode("//cat[@id='" + sCategoryID + "']");

			if (xn.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value != "Categorias")
			{
				sCategoria = xn.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value + "/" ;
			}

			return sCategoria + xn.ParentNode.Attributes.GetNamedItem("name").Value;
		}

		private string GetDescripcion(DataRow dr)
		{
			return dr["Description"].ToString();
		}

		/// <summary>
		/// Lets the user pick a gif, bmp or jpg file and copies it into the startup folder under a
		/// fresh GUID name, so names never collide. The picture box then shows the copy rather than
		/// the original file.
		/// </summary>
		private void cmdImagen_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofdImagen = new OpenFileDialog();
			ofdImagen.Filter = "gif files (*.gif)|*.gif|bmp files (*.bmp)|*.bmp|jpg files (*.jpg)|*.jpg";
			ofdImagen.FilterIndex = 3;
			ofdImagen.RestoreDirectory = true;
			if(ofdImagen.ShowDialog() == DialogResult.OK)
			{
				string sImagen = ofdImagen.FileName;
				// The extension is taken as the last three characters, lowercased. A ".jpeg" file
				// gives "peg", fails this test, and the choice is ignored.
				string sExtension= sImagen.Substring(sImagen.Length - 3,3).ToLower();
				if ( (sExtension=="jpg") || (sExtension=="gif") || (sExtension=="bmp") )
				{
					// Image.FromFile keeps its file locked until the image is disposed. So the
					// previous picture is released before its staged file is deleted just below.
					if (picImagenProducto.Image != null) picImagenProducto.Image.Dispose();

					//Borramos la imagen ya que hemos elegido una nueva
					FileInfo fiImagen = new FileInfo(Application.StartupPath + "/" + sImageName);
					if(fiImagen.Exists)
						fiImagen.Delete();

					//Generamos un GUID
					Guid g = Guid.NewGuid();
					string sGuid = g.ToString();

					// The new name replaces sImageName, so a later cancel or save acts on this
					// copy.
					sImageName = sGuid + "." + sExtension;
					string imagePath = Application.StartupPath + "/" + sImageName;
					FileInfo fiNewImagen = new FileInfo(imagePath);
					if(!fiNewImagen.Exists)
					{
						//Copiamos la imagen elegida a la aplicacion
						FileInfo fiOrigen = new FileInfo(sImagen);
						fiOrigen.CopyTo(imagePath);
					}

					// Both flags are raised: bImagen makes CheckGuardar count the new picture as a
					// change, and bGenPic makes the save move the file into img/pro/.
					picImagenProducto.Image = Image.FromFile(Application.StartupPath + "/" + sImageName);
					bImagen = true;
					bGenPic = true;
					cmdCancelar.Text = "Cancelar";
					cmdCancelar.Enabled = true;
					CheckGuardar();
				}
			}
		}

		/// <summary>
		/// Renders the current short name as a 200x200 tile and saves it as a JPEG in the startup
		/// folder under a new GUID. It then loads the saved file into the picture box and marks it,
		/// like a chosen picture, as a change to be stored.
		/// </summary>
		private void cmdGenerar_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			bGenPic = true;
			if (picImagenProducto.Image != null) picImagenProducto.Image.Dispose();

			//Generamos un GUID
			Guid g = Guid.NewGuid();
			string sGuid = g.ToString();

			//GeneramosLaImagen
			Bitmap bmpImagen = GenerateFolderPic(txtNombreCorto.Text);
			//Grabamos la imagen generada
			bmpImagen.Save(Application.StartupPath + "/" + sGuid + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
			//Eliminamos la imagen de memoria
			bmpImagen.Dispose();
			// From here on, cancel and save treat the generated file exactly like a copied one.
			sImageName = sGuid + ".jpg";

			picImagenProducto.Image = Image.FromFile(Application.StartupPath + "/" + sImageName);
			bImagen = true;
			cmdCancelar.Text = "Cancelar";
			cmdCancelar.Enabled = true;
			CheckGuardar();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Removes the characters that Windows forbids in file names, so "Tarta 1/2" becomes "Tarta
		/// 12". Other text is returned unchanged.
		/// </summary>
		private string FormatearNombre(string sNombre)
		{
			sNombre = sNombre.Replace("\\",String.Empty);
			sNombre = sNombre.Replace("/",String.Empty);
			sNombre = sNombre.Replace(":",String.Empty);
			sNombre = sNombre.Replace("*",String.Empty);
			sNombre = sNombre.Replace("?",String.Empty);
			sNombre = sNombre.Replace("\"",String.Empty);
			sNombre = sNombre.Replace("<",String.Empty);
			sNombre = sNombre.Replace(">",String.Empty);
			sNombre = sNombre.Replace("|",String.Empty);
			return sNombre;
		}

		/// <summary>
		/// Draws sText in white Verdana bold at 35 pixels, centred on a square with the same dark
		/// grey as the form's controls. Text too wide for one line wraps inside the rectangle. The
		/// caller owns the returned bitmap and must dispose it.
		/// </summary>
		private Bitmap GenerateFolderPic(string sText)
		{
			const int cintFontSize = 35; 
			const int IMG_WIDTH = 200; 
			const int IMG_HEIGHT = 200;

			RectangleF rectF1 = new RectangleF(0, 0, IMG_WIDTH, IMG_HEIGHT); 
			Bitmap imgFolder = new Bitmap(IMG_WIDTH, IMG_HEIGHT, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

			Graphics g = Graphics.FromImage(imgFolder); 
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias; 
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

			Color colBlanco = Color.White; 
			Color colFondo = Color.FromArgb(30,30,30);
		
			SolidBrush FontBrush = new SolidBrush(colBlanco);
			SolidBrush RectBrush = new SolidBrush(colFondo);

			g.FillRectangle(RectBrush, rectF1);

			string sFontFamily= "Verdana"; 
			FontStyle FontBold = FontStyle.Bold;

			Font BigFont = new Font(sFontFamily,cintFontSize,FontBold,GraphicsUnit.Pixel); 
			
			StringFormat stringFormat = new StringFormat(); 
			stringFormat.Alignment = StringAlignment.Center;
			stringFormat.LineAlignment = StringAlignment.Center;

			// Moving the layout rectangle 3 pixels right and down shifts the centred text by that
			// amount. Text running past the bottom or right edge is clipped by the bitmap.
			rectF1.Offset(3,3); 
			g.DrawString(sText, BigFont, FontBrush, rectF1, stringFormat);
			g.Dispose(); FontBrush.Dispose(); RectBrush.Dispose(); BigFont.Dispose(); stringFormat.Dispose();
			return imgFolder;
		}

		/// <summary>
		/// Deletes the selected product after a yes/no confirmation, then rebuilds the list and
		/// returns the form to browse mode. Nothing happens with no selection, and a "No" answer
		/// only restores the cursor.
		/// </summary>
		private void cmdBorrar_Click(object sender, System.EventArgs e)
		{
			if (lstProductos.SelectedItems.Count != 0)
			{
				Cursor = Cursors.WaitCursor;
				// Subitem 4 is the short-name column, used only in the dialog title. The id is
				// read from the item's own text, which is column 0.
				string sProductName = lstProductos.Items[lstProductos.SelectedItems[0].Index].SubItems[4].Text;

				//Si no se ha cancelado la eliminación...
				const string message = "Estas seguro?";
				string title = "Borrar " + sProductName;
				DialogResult result = MessageBox.Show (message, title, MessageBoxButtons.YesNo);
				if (result == DialogResult.Yes)
				{
					int iProductID = int.Parse(lstProductos.Items[lstProductos.SelectedItems[0].Index].Text);
					//Borramos el producto
					ProductBusinessObject pbo = new ProductBusinessObject();
					pbo.DeleteProduct(iProductID);
					//Elimanos los productos, ya que no tenemos otra manera de refrescar el ListView
					foreach(ListViewItem lviProductItem in new System.Collections.ArrayList(lstProductos.Items))
					{
						// The loop walks an ArrayList copy of the items, because removing from
						// lstProductos.Items while enumerating it directly would change the
						// collection under the enumerator.
						lstProductos.Items.Remove(lviProductItem);
					}

					//Obtenemos los productos
					string sCategoriaId;
					// Same category walk as the constructor, so the refreshed list holds the same
					// set of products minus the deleted one.
					if (nlCategorias != null)
					{
						foreach(XmlNode xn in nlCategorias)
						{
							//Obtenemos las subcategorias de la categoria actual
							XmlNodeList nlSubCategorias = xmlCategorias.SelectNodes("//cat[@id='" + xn.Attributes.GetNamedItem("id").Value + "']//cat[@name='Productos']");

							foreach(XmlNode xnSubcategorias in nlSubCategorias)
							{
								sCategoriaId = xnSubcategorias.Attributes.GetNamedItem("id").Value;
								PonerProductos(sCategoriaId);
							}
						}
					}
					else
					{
						PonerProductos(uiManProductos.categoria);
					}

					//Actualizamos botones
					cmdBorrar.Text = "";
					cmdBorrar.Enabled = false;

					cmdNuevo.Text = "Nuevo Producto";
					cmdNuevo.Enabled = true;

					cmdVolver.Text = "Ver Otras Categorias";
					cmdVolver.Enabled = true;

					cmdImagen.Text = "";
					cmdImagen.Enabled = false;

					cmdGenerar.Text = "";
					cmdGenerar.Enabled = false;

					cmdGuardar.Text = "";
					cmdGuardar.Enabled = false;

					cmdCancelar.Text = "";
					cmdCancelar.Enabled = false;

					//Limpiamos la seleccion
					lstProductos.SelectedItems.Clear();
					lstProductos.Size = new Size(984,600);

					//Hacemos el focus
					lstProductos.Focus();
				}
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Switches to edit mode with an empty product. The baseline is reset to the same values
		/// the controls receive, and the list selection is cleared, which is how cmdGuardar_Click
		/// later knows to create rather than update.
		/// </summary>
		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			bImagen = false;
			bGenPic = false;
			sImageName = "";
			ProductData = new string[] {"","false","false","","","0,00 €","0,00 €","","",""};

			//Limpiamos la seleccion del producto
			lstProductos.SelectedItems.Clear();

			//Ponemos la Categoria elegida en la lista de categorias
			if (bOneCategory)
			{
				// In single-category mode, the current category is preselected. Its label is also
				// written into ProductData[7], so the preselection alone does not count as a
				// change.
				string sCategoryFather = string.Empty;
				XmlNode xn = xmlCategorias.SelectSingleNode("//cat[@id='" + uiManProductos.categoria + "']");
				if (xn.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value != "Categorias")
				{
					sCategoryFather = xn.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value + "/" ;
				}
				sCategoryFather += xn.ParentNode.Attributes.GetNamedItem("name").Value;
				cbCategoria.SelectedIndex = cbCategoria.FindStringExact(sCategoryFather);
				ProductData[7] = sCategoryFather;
			}
			else
			{
				// With several categories there is no preselection. CheckGuardar then marks the
				// category label red and keeps Guardar off until one is chosen.
				cbCategoria.Text = "";
				cbCategoria.SelectedIndex = -1;
			}

			//Creamos un Producto nuevo
			txtDescripcion.Text = "";
			txtNombreCorto.Text = "";
			txtNombreLargo.Text = "";
			txtPrecioProducto.Text = "0,00 €";
			txtPrecioVenta.Text = "0,00 €";
			chkProductoVenta.Checked = false;
			chkProductoCocina.Checked = false;
			CheckGuardar();

			//Ponemos la imagen en blanco
			if (picImagenProducto.Image != null) picImagenProducto.Image.Dispose();
			// The "Foto" tile exists only in memory and sImageName stays empty. Unless a picture
			// is chosen or generated, the new product is saved without an image.
			Bitmap imagen = GenerateFolderPic("Foto");
			picImagenProducto.Image = imagen;

			//Hacemos el focus
			txtNombreCorto.Focus();

			//Actualizamos el listview
			lstProductos.Size = new Size(984,392);

			//Actualizamos los botones
			cmdBorrar.Text = "";
			cmdBorrar.Enabled = false;

			cmdNuevo.Text = "";
			cmdNuevo.Enabled = false;

			cmdVolver.Text = "";
			cmdVolver.Enabled = false;
			
			cmdImagen.Text = "Elegir Imagen del Producto";
			cmdImagen.Enabled = true;

			cmdCancelar.Text = "Cancelar";
			cmdCancelar.Enabled = true;
		}

		/// <summary>
		/// Creates or updates the product from the editor, moves any pending picture into img/pro/,
		/// then rebuilds the list and returns to browse mode. It needs a selected combo item, which
		/// CheckGuardar requires before it enables the button.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			int i = 0;
			int iCocina = 0;
			int iVenta = 0;
			if (chkProductoCocina.Checked) iCocina=1;
			if (chkProductoVenta.Checked) iVenta=1;

			//Localizamos la Categoria Elegida
			for (i=0;i<arrCategoriasName.Count;i ++)
			{
				// The loop stops at the index whose label matches the combo selection. That index
				// is then used in arrCategoriasID.
				if( arrCategoriasName[i].ToString() == cbCategoria.SelectedItem.ToString() )
					break;
			}

			//Movemos o eliminamos la imagen subida
			if (bGenPic && sImageName != "")
			{
				// The picture is released first, because the file being moved may be the one the
				// picture box holds open.
				if (picImagenProducto.Image != null) picImagenProducto.Image.Dispose();

				//Copiamos la imagen seleccionada
				const string sSrc = "img/pro/";
				string sImgDest = sSrc + sImageName;
				FileInfo fiImg = new FileInfo(sImgDest);
				// If the name already exists in img/pro/ (an existing product keeping its stored
				// image), nothing is copied. Otherwise the staged file is copied there and removed
				// from the startup folder. img/pro/ is resolved against the working directory,
				// while staging uses the startup path.
				if(!fiImg.Exists)
				{
					FileInfo fileSrc = new FileInfo(Application.StartupPath + "/" + sImageName);
					fileSrc.CopyTo(sImgDest);
					fileSrc.Delete();
				}
			}
			else
			{
				sImageName = "";
			}

			ProductBusinessObject pbo = new ProductBusinessObject();

			// No selected row means a new product; otherwise the selected row's id is updated.
			if (lstProductos.SelectedItems.Count == 0)
			{	//Creamos el producto 
				// Each price loses its last two characters (" €") before parsing, so "1.234,50 €"
				// becomes "1.234,50", which is 1234.50 under the culture assumed above. The sale
				// price is passed before the product price.
				pbo.CreateProduct(arrCategoriasID[i].ToString(),
					txtNombreCorto.Text, 
					txtNombreLargo.Text, 
					sImageName, 
					txtDescripcion.Text, 
					decimal.Parse(txtPrecioVenta.Text.Remove(txtPrecioVenta.Text.Length-2,2)), 
					decimal.Parse(txtPrecioProducto.Text.Remove(txtPrecioProducto.Text.Length-2,2)),
					iCocina, 
					iVenta);
			}
			else
			{	//Actualizamos el producto
				int iProductID = int.Parse(lstProductos.Items[lstProductos.SelectedItems[0].Index].Text);
				pbo.UpdateProduct(iProductID,
					arrCategoriasID[i].ToString(), 
					txtNombreCorto.Text, 
					txtNombreLargo.Text, 
					sImageName, 
					txtDescripcion.Text, 
					decimal.Parse(txtPrecioVenta.Text.Remove(txtPrecioVenta.Text.Length-2,2)), 
					decimal.Parse(txtPrecioProducto.Text.Remove(txtPrecioProducto.Text.Length-2,2)),
					iCocina, 
					iVenta);
			}

			//Elimanos los productos, ya que no tenemos otra manera de refrescar el ListView
			foreach(ListViewItem lviProductItem in new System.Collections.ArrayList(lstProductos.Items))
			{
				// The list is emptied through a copy for the same enumeration reason as in
				// cmdBorrar_Click, before the reload below.
				lstProductos.Items.Remove(lviProductItem);
			}

			//Obtenemos los productos
			string sCategoriaId;
			if (nlCategorias != null)
			{
				foreach(XmlNode xn in nlCategorias)
				{
					//Obtenemos las subcategorias de la categoria actual
					XmlNodeList nlSubCategorias = xmlCategorias.SelectNodes("//cat[@id='" + xn.Attributes.GetNamedItem("id").Value + "']//cat[@name='Productos']");

					foreach(XmlNode xnSubcategorias in nlSubCategorias)
					{
						sCategoriaId = xnSubcategorias.Attributes.GetNamedItem("id").Value;
						PonerProductos(sCategoriaId);
					}
				}
			}
			else
			{
				PonerProductos(uiManProductos.categoria);
			}

			//Actualizamos botones
			cmdBorrar.Text = "";
			cmdBorrar.Enabled = false;

			cmdNuevo.Text = "Nuevo Producto";
			cmdNuevo.Enabled = true;

			cmdVolver.Text = "Ver Otras Categorias";
			cmdVolver.Enabled = true;

			cmdImagen.Text = "";
			cmdImagen.Enabled = false;

			cmdGenerar.Text = "";
			cmdGenerar.Enabled = false;

			cmdGuardar.Text = "";
			cmdGuardar.Enabled = false;

			cmdCancelar.Text = "";
			cmdCancelar.Enabled = false;

			//Limpiamos la seleccion
			lstProductos.SelectedItems.Clear();
			lstProductos.Size = new Size(984,600);

			//Hacemos el focus
			lstProductos.Focus();
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Leaves edit mode without saving. The form values are not reset, but the buttons,
		/// selection and list height return to browse mode.
		/// </summary>
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			bGenPic = false;

			if (picImagenProducto.Image != null) picImagenProducto.Image.Dispose();

			//Eliminamos la imagen subida
			if (sImageName != "")
			{
				FileInfo fiDelImg = new FileInfo(Application.StartupPath + "/" + sImageName);
				// FileInfo.Delete does nothing when the file is absent. For a loaded product,
				// whose sImageName points into img/pro/, this removes nothing. Only a copy staged
				// in the startup folder is removed.
				fiDelImg.Delete();
			}

			//Actualizamos botones
			cmdBorrar.Text = "";
			cmdBorrar.Enabled = false;

			cmdNuevo.Text = "Nuevo Producto";
			cmdNuevo.Enabled = true;

			cmdVolver.Text = "Ver Otras Categorias";
			cmdVolver.Enabled = true;

			cmdImagen.Text = "";
			cmdImagen.Enabled = false;

			cmdGenerar.Text = "";
			cmdGenerar.Enabled = false;

			cmdGuardar.Text = "";
			cmdGuardar.Enabled = false;

			cmdCancelar.Text = "";
			cmdCancelar.Enabled = false;
			
			//Limpiamos la seleccion
			lstProductos.SelectedItems.Clear();
			lstProductos.Size = new Size(984,600);

			//Hacemos el focus
			lstProductos.Focus();		
		}

		/// <summary>
		/// Closes the form, asking first when Guardar is enabled, which means valid unsaved changes
		/// exist. In single-category mode it also moves the shared navigation state of
		/// uiManProductos one level up before closing.
		/// </summary>
		private void cmdVolver_Click(object sender, System.EventArgs e)
		{
			bool bSalir = true;
			if (cmdGuardar.Enabled) 
			{
				const string message = "Estas seguro de salir sin guardar?";
				DialogResult result = MessageBox.Show (message, "Se han hecho cambios", MessageBoxButtons.YesNo);
				if (result == DialogResult.No) bSalir = false;
			}

			if (bSalir)
			{
				if (bOneCategory)
				{
					// The url loses its last "/" segment, so "a/b/c" becomes "a/b". The string
					// must contain a "/", or Substring receives -1.
					string sLink = uiManProductos.url;
					int iLink = sLink.LastIndexOf("/");
					uiManProductos.url = sLink.Substring(0,iLink);
					// The current id is a "Productos" node. Its grandparent is the category above
					// the one just shown, and that becomes the new category and XPath.
					uiManProductos.categoria = xmlCategorias.SelectSingleNode("//cat[@id='" + uiManProductos.categoria + "']").ParentNode.ParentNode.Attributes.GetNamedItem("id").Value;
					uiManProductos.xpath = "//cat[@id='" + uiManProductos.categoria + "']";
				}
				Close();
			}
		}

		/// <summary>
		/// Also fires when the selection is cleared, which is why the count is checked first. The
		/// product is reloaded from the database by id, so the baseline holds stored values rather
		/// than the list text.
		/// </summary>
		private void lstProductos_SelectedIndexChanged(object sender, System.EventArgs e)
		{	//Si hemos seleccionado un item
			if (lstProductos.SelectedItems.Count != 0)
			{
				bLoading = true;
				//Obtenemos la posicion del elemento selecionado
				int iProductID = int.Parse(lstProductos.Items[lstProductos.SelectedItems[0].Index].Text);
				ProductDS ds = new ProductDS();
				ProductBusinessObject pbo = new ProductBusinessObject();
				// Only an exact single match fills the editor. Otherwise the fields keep their old
				// values while the buttons below still switch to edit mode.
				pbo.GetProductById(ds,iProductID);
				if (ds.Products.Rows.Count == 1)
				{
					ProductData = readProductData(ds.Products.Rows[0]);
					if (ProductData != null)
					{
						//Mostramos los datos para poder editarlos
						txtDescripcion.Text = ProductData[9];
						txtNombreCorto.Text = ProductData[4];
						txtNombreLargo.Text = ProductData[8];
						txtPrecioProducto.Text = ProductData[5];
						txtPrecioVenta.Text = ProductData[6] ;
						// The "Si"/"No" list text is turned into "true"/"false" in the baseline,
						// the form CheckGuardar parses. The check boxes are set to match.
						if (ProductData[1] == "Si") 
						{
							ProductData[1] = "true";
							chkProductoVenta.Checked = true;
						}
						else 
						{
							ProductData[1] = "false";
							chkProductoVenta.Checked = false;
						}
						if (ProductData[2] == "Si") 
						{
							ProductData[2] = "true";
							chkProductoCocina.Checked = true;
						}
						else 
						{
							ProductData[2] = "false";
							chkProductoCocina.Checked = false;
						}
						
						// The combo is rebuilt before selecting, and bLoading keeps the events
						// this raises from running CheckGuardar. FindStringExact gives -1, meaning
						// no selection, if the label is missing.
						PonerCategorias("//cat[@name='Productos']");
						cbCategoria.SelectedIndex = cbCategoria.FindStringExact(ProductData[7]);
						
						if (picImagenProducto.Image != null) picImagenProducto.Image.Dispose();

						sImageName = ds.Products.Rows[0]["ProductImage"].ToString();

						// A stored image found under img/pro/ is shown and kept on save. Otherwise
						// the system placeholder is shown and bGenPic is false, so the next save
						// clears the image name.
						if (File.Exists("img/pro/" + sImageName))
						{
							bGenPic = true;
							picImagenProducto.Image = System.Drawing.Image.FromFile("img/pro/" + sImageName);
						}
						else
						{
							bGenPic = false;
							picImagenProducto.Image = System.Drawing.Image.FromFile("img/sys/sinimagen.jpg");
						}

						lstProductos.Size = new Size(984,392);
					}
				}
				// The flag is dropped before the single CheckGuardar call, so that call sees the
				// fully loaded form.
				bLoading = false;
				CheckGuardar();
				cmdBorrar.Text = "Borrar Producto";
				cmdBorrar.Enabled = true;
				cmdNuevo.Text = "";
				cmdNuevo.Enabled = false;
				cmdVolver.Text = "Ver Otras Categorias";
				cmdVolver.Enabled = true;
				cmdImagen.Text = "Elegir Imagen del Producto";
				cmdImagen.Enabled = true;
				cmdGenerar.Text = "Generar Imagen del Producto";
				cmdGenerar.Enabled = true;
				// Guardar is forced off after the check, so a freshly loaded product cannot be
				// saved until an edit re-enables it.
				cmdGuardar.Text = "";
				cmdGuardar.Enabled = false;
				cmdCancelar.Text = "Cancelar";
				cmdCancelar.Enabled = true;
			}
		}

		/// <summary>
		/// Validates the required fields and colours each label dark red or orange. It enables
		/// "Generar" only when a short name exists, and copies the short name into an empty long
		/// name. Guardar is turned off when a price box was marked dark red by its Leave handler.
		/// Otherwise it is enabled only if something differs from ProductData or a picture was
		/// picked, and every required field is filled. When nothing differs, Guardar is left as it
		/// was.
		/// </summary>
		private void CheckGuardar()
		{
			bool bCheckName = false;
			bool bCheckLongName = false;
			bool bCheckProductCost= false;
			bool bCheckSellCost = false;
			bool bCheckCategoria= false;

			if (txtNombreCorto.Text.Length == 0)
			{
				cmdGenerar.Text = "";
				cmdGenerar.Enabled = false;
				bCheckName = true;
				lblNombreCorto.ForeColor = Color.DarkRed;
			}
			else
			{
				cmdGenerar.Text = "Generar Imagen del Producto";
				cmdGenerar.Enabled = true;
				bCheckName = false;
				lblNombreCorto.ForeColor = Color.Orange;

				// The copy happens before the long-name check below, so typing only a short name
				// also satisfies the long name.
				if (txtNombreLargo.Text.Length == 0)
				{
					txtNombreLargo.Text = txtNombreCorto.Text;
				}
			}
			
			if (txtNombreLargo.Text.Length == 0)
			{
				bCheckLongName = true;
				lblNombreLargo.ForeColor = Color.DarkRed;
			}
			else
			{
				bCheckLongName = false;
				lblNombreLargo.ForeColor = Color.Orange;
			}

			if (txtPrecioProducto.Text.Length == 0)
			{
				bCheckProductCost = true;
				lblPrecioProducto.ForeColor = Color.DarkRed;
			}
			else
			{
				bCheckProductCost = false;
				lblPrecioProducto.ForeColor = Color.Orange;
			}

			if (txtPrecioVenta.Text.Length == 0)
			{
				bCheckSellCost = true;
				lblPrecioVenta.ForeColor = Color.DarkRed;
			}
			else
			{
				bCheckSellCost = false;
				lblPrecioVenta.ForeColor = Color.Orange;
			}

			if (cbCategoria.SelectedIndex == -1)
			{
				bCheckCategoria = true;
				lblCategoria.ForeColor = Color.DarkRed;
			}
			else
			{
				bCheckCategoria = false;
				lblCategoria.ForeColor = Color.Orange;
			}

			// A dark red text colour on a price box is the only record that its last parse failed.
			// For example, "12,5x" leaves the text as typed, and Guardar stays off until the box
			// is fixed.
			if (txtPrecioProducto.ForeColor == Color.DarkRed ||
				txtPrecioVenta.ForeColor == Color.DarkRed)
			{
				cmdGuardar.Text = "";
				cmdGuardar.Enabled = false;
			}
			else if ( (bImagen) || 
				      (txtDescripcion.Text != ProductData[9]) ||
					  (txtNombreCorto.Text != ProductData[4]) ||
					  (txtNombreLargo.Text != ProductData[8]) ||
					  (txtPrecioProducto.Text != ProductData[5] ) ||
					  (txtPrecioVenta.Text != ProductData[6] ) ||
					  (cbCategoria.Text != ProductData[7] ) ||
					  (chkProductoVenta.Checked != bool.Parse(ProductData[1] ) ) ||
					  (chkProductoCocina.Checked != bool.Parse(ProductData[2] ) ) )
			{
					// Reached only when something changed. For example, retyping "12" over a
					// stored "12,00 €" is reformatted on Leave back to "12,00 €", equals the
					// baseline, and does not count as a change.
					if (!(bCheckName || bCheckLongName || bCheckProductCost || bCheckSellCost || bCheckCategoria))
					{
						cmdGuardar.Text = "Guardar";
						cmdGuardar.Enabled = true;
					}
					else
					{
						cmdGuardar.Text = "";
						cmdGuardar.Enabled = false;
					}
			}
		}

		/// <summary>
		/// While editing (Cancelar offered) a category change is validated. In browse mode the
		/// combo only hands focus back to the list.
		/// </summary>
		private void cbCategoria_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (cmdCancelar.Enabled)
			{
				if (!bLoading) CheckGuardar();
			}
			else
				lstProductos.Focus();
		}

		/// <summary>
		/// The text boxes are checked when focus leaves them, not on every keystroke, so Guardar
		/// reflects a field only after the user moves on.
		/// </summary>
		private void txtNombreCorto_Leave(object sender, System.EventArgs e)
		{
			if (!bLoading) CheckGuardar();
		}

		private void txtNombreLargo_Leave(object sender, System.EventArgs e)
		{
			if (!bLoading) CheckGuardar();
		}

		private void txtDescripcion_Leave(object sender, System.EventArgs e)
		{
			if (!bLoading) CheckGuardar();
		}

		private void chkProductoCocina_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!bLoading) CheckGuardar();
		}

		private void chkProductoVenta_CheckedChanged(object sender, System.EventArgs e)
		{
			if (!bLoading) CheckGuardar();
		}

		/// <summary>
		/// Puts the price into an editable form: grouping dots and the trailing " €" are removed,
		/// so "1.234,50 €" becomes "1234,50". The Leave handler parses this text back.
		/// </summary>
		private void txtPrecioVenta_Enter(object sender, System.EventArgs e)
		{
			txtPrecioVenta.Text = txtPrecioVenta.Text.Replace(".",String.Empty);
			if (txtPrecioVenta.Text.IndexOf("€")!=-1)
			{
				txtPrecioVenta.Text = txtPrecioVenta.Text.Remove(txtPrecioVenta.Text.Length-2,2);
			}
		}

		private void txtPrecioVenta_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// A successful parse reformats the box, for example "1234,5" to "1.234,50 €", and
				// resets the colour. Any failure, including an empty box, keeps the typed text and
				// marks it dark red for CheckGuardar.
				decimal dcValor = decimal.Parse(txtPrecioVenta.Text);
				txtPrecioVenta.ForeColor = Color.Orange;
				txtPrecioVenta.Text = dcValor.ToString("N") + " €";
			}
			catch
			{
				txtPrecioVenta.ForeColor = Color.DarkRed;
			}

			CheckGuardar();
		}

		private void txtPrecioProducto_Enter(object sender, System.EventArgs e)
		{
			txtPrecioProducto.Text = txtPrecioProducto.Text.Replace(".",String.Empty);
			if (txtPrecioProducto.Text.IndexOf("€")!=-1)
			{
				txtPrecioProducto.Text = txtPrecioProducto.Text.Remove(txtPrecioProducto.Text.Length-2,2);
			}
		}

		private void txtPrecioProducto_Leave(object sender, System.EventArgs e)
		{
			try
			{
				decimal dcValor = decimal.Parse(txtPrecioProducto.Text);
				txtPrecioProducto.ForeColor = Color.Orange;
				txtPrecioProducto.Text = dcValor.ToString("N") + " €";
			}
			catch
			{
				txtPrecioProducto.ForeColor = Color.DarkRed;
			}

			CheckGuardar();
		}

	}
}
