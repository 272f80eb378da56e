/*
 * Windows Forms screen that lists the stock products of one or more warehouse categories and lets
 * the user edit, create or delete them through ProductBusinessObject. The constructor loads the
 * category tree from uiInicio.categoriasAlmacen, fills the ListView through PonerProductos and
 * fills the category combo through PonerCategorias. Selecting a row loads its detail into the edit
 * fields and keeps a baseline copy in ProductData; the Leave and change handlers then call
 * CheckGuardar, which compares the fields with that baseline to decide whether Guardar is enabled.
 * Images are staged under a GUID name in the startup folder and moved into img/pro on save. A
 * save, a confirmed delete and a cancel each return the buttons and the list to the browsing
 * layout.
 */
namespace Cynovik
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using System.Xml;
	using Cynovik.datCynovik;
	using Cynovik.busCynovik;

	public class uiManAlmacenDetalle : System.Windows.Forms.Form
	{

		#region Inicializacion

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.ColumnHeader chCantidad;
		private System.Windows.Forms.TextBox txtNombre;
		private System.Windows.Forms.Label lblNombre;
		private System.Windows.Forms.TextBox txtCantidad;
		private System.Windows.Forms.Label lblCantidad;
		private System.Windows.Forms.GroupBox grpProductos;
		private System.Windows.Forms.ColumnHeader chNombre;
		private System.Windows.Forms.ColumnHeader chCategoria;
		private System.Windows.Forms.ColumnHeader chPrecioProducto;
		private System.Windows.Forms.ColumnHeader chDescripcion;
		private System.Windows.Forms.ComboBox cbCategoria;
		private System.Windows.Forms.TextBox txtDescripcion;
		private System.Windows.Forms.TextBox txtPrecioProducto;
		private System.Windows.Forms.Label lblCategoria;
		private System.Windows.Forms.Label lblPrecioProducto;
		private System.Windows.Forms.ListView lstProductos;
		private System.Windows.Forms.PictureBox picImagenProducto;
		private System.Windows.Forms.ColumnHeader chImagen;
		private System.Windows.Forms.ColumnHeader chProductID;
		private System.Windows.Forms.Button cmdVolver;
		private System.Windows.Forms.MonthCalendar mcAlarmaFecha;
		private System.Windows.Forms.Label lblDescripcion;
		private System.Windows.Forms.TextBox txtAlarmaCantidad;
		private System.Windows.Forms.Label lblAlarmaCantidad;
		private System.Windows.Forms.Label lblCaducidad;
		private System.Windows.Forms.TextBox txtCaducidad;
		private System.Windows.Forms.ColumnHeader chAlarmaCantidad;
		private System.Windows.Forms.ColumnHeader chCaducidad;
		private System.Windows.Forms.TextBox txtUnidad;
		private System.Windows.Forms.Label lblUnidad;
		private System.Windows.Forms.Button cmdGenerar;
		private System.Windows.Forms.Button cmdImagen;
		private System.Windows.Forms.Button cmdNuevo;
		private System.Windows.Forms.Button cmdBorrar;
		private System.Windows.Forms.Button cmdCancelar;
		private System.Windows.Forms.Button cmdGuardar;

		/// <summary>
		/// bImagen marks that an image was chosen or generated during this edit, and it counts as a
		/// change in CheckGuardar; cmdNuevo_Click is the only place that clears it. bGenPic says
		/// whether sImageName names a file that cmdGuardar_Click should keep for the product.
		/// </summary>
		private bool bImagen, bGenPic;
		/// <summary>
		/// Holds the bare file name (GUID plus extension) of the current image, without a folder;
		/// it is empty when no file is attached.
		/// </summary>
		private string sImageName=string.Empty;
		/// <summary>
		/// Baseline for change detection, laid out like readDetailProductData: 0 id, 1 image flag,
		/// 2 name, 3 quantity, 4 unit, 5 alarm quantity, 6 expiry date, 7 price text, 8 category
		/// path, 9 description. These defaults match the values cmdNuevo_Click writes into the
		/// fields, so a new blank product shows no change.
		/// </summary>
		private string[] ProductData = {"","","","0","","0",DateTime.Now.AddDays(1).ToShortDateString(),"0,00 €","",""};
		/// <summary>
		/// Set while lstProductos_SelectedIndexChanged fills the fields, so the handlers fired by
		/// those assignments skip CheckGuardar.
		/// </summary>
		private bool bLoading;
		/// <summary>
		/// True when the form was opened for the single category in uiManAlmacen.categoria rather
		/// than for a list of categories.
		/// </summary>
		private bool bOneCategory;

		/// <summary>
		/// Parallel lists filled by PonerCategorias: the same index gives a category id and its
		/// display path.
		/// </summary>
		private ArrayList arrCategoriasID = new ArrayList();
		private ArrayList arrCategoriasName = new ArrayList();

		private XmlDocument xmlCategorias = new XmlDocument();
		private XmlNodeList nlCategorias;

		/// <summary>
		/// Unused in this code; holds the numbers 0 to 14.
		/// </summary>
		private int[] iProductos = {0,1,2,3,4,5,6,7,8,9,10,11,12,13,14};

		public uiManAlmacenDetalle(XmlNodeList Categorias)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Every disabled button is also given empty text, so only the actions available in the
			// current state show a label.
			cmdImagen.Text = "";
			cmdGenerar.Text = "";
			cmdBorrar.Text	= "";
			cmdCancelar.Text	= "";
			cmdGuardar.Text	= "";

			// With no product being edited, the list is stretched to 600 pixels to cover the
			// detail area; the editing handlers shrink it back to 392.
			lstProductos.Size = new Size(984,600);
			
			// The whole category tree is parsed once and used for every id lookup and path label
			// on this form.
			xmlCategorias.LoadXml(uiInicio.categoriasAlmacen);

			// A null list means single-category mode: only the products of uiManAlmacen.categoria
			// are shown.
			if (Categorias == null)
			{
				bOneCategory = true;
				nlCategorias = null;
				PonerProductos(uiManAlmacen.categoria);
			}
			else
			{
				nlCategorias = Categorias;
				
				foreach(XmlNode xNode in Categorias)
				{
					// Finds every cat node named Productos anywhere below the given category, so
					// products of nested subcategories are listed too.
					XmlNodeList xmlNodeCategories = xmlCategorias.SelectNodes("//cat[@id='" + xNode.Attributes.GetNamedItem("id").Value + "']//cat[@name='Productos']");

					foreach (XmlNode xmlChildNode in xmlNodeCategories)
					{
						string sCategoryId = xmlChildNode.Attributes.GetNamedItem("id").Value;

						PonerProductos(sCategoryId);
					}
				}
			}

			// The combo always offers every Productos node in the tree, whichever mode the form
			// was opened in.
			PonerCategorias("//cat[@name='Productos']");
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiManAlmacenDetalle));
			this.grpProductos = new System.Windows.Forms.GroupBox();
			this.lstProductos = new System.Windows.Forms.ListView();
			this.chProductID = new System.Windows.Forms.ColumnHeader();
			this.chImagen = new System.Windows.Forms.ColumnHeader();
			this.chNombre = new System.Windows.Forms.ColumnHeader();
			this.chCantidad = new System.Windows.Forms.ColumnHeader();
			this.chAlarmaCantidad = new System.Windows.Forms.ColumnHeader();
			this.chCaducidad = new System.Windows.Forms.ColumnHeader();
			this.chPrecioProducto = new System.Windows.Forms.ColumnHeader();
			this.chCategoria = new System.Windows.Forms.ColumnHeader();
			this.chDescripcion = new System.Windows.Forms.ColumnHeader();
			this.txtUnidad = new System.Windows.Forms.TextBox();
			this.lblUnidad = new System.Windows.Forms.Label();
			this.txtCaducidad = new System.Windows.Forms.TextBox();
			this.mcAlarmaFecha = new System.Windows.Forms.MonthCalendar();
			this.lblDescripcion = new System.Windows.Forms.Label();
			this.txtAlarmaCantidad = new System.Windows.Forms.TextBox();
			this.lblAlarmaCantidad = new System.Windows.Forms.Label();
			this.txtCantidad = new System.Windows.Forms.TextBox();
			this.lblCantidad = new System.Windows.Forms.Label();
			this.cbCategoria = new System.Windows.Forms.ComboBox();
			this.txtDescripcion = new System.Windows.Forms.TextBox();
			this.txtPrecioProducto = new System.Windows.Forms.TextBox();
			this.txtNombre = new System.Windows.Forms.TextBox();
			this.lblCaducidad = new System.Windows.Forms.Label();
			this.lblCategoria = new System.Windows.Forms.Label();
			this.lblPrecioProducto = new System.Windows.Forms.Label();
			this.lblNombre = new System.Windows.Forms.Label();
			this.picImagenProducto = new System.Windows.Forms.PictureBox();
			this.cmdVolver = new System.Windows.Forms.Button();
			this.cmdGenerar = new System.Windows.Forms.Button();
			this.cmdImagen = new System.Windows.Forms.Button();
			this.cmdNuevo = new System.Windows.Forms.Button();
			this.cmdBorrar = new System.Windows.Forms.Button();
			this.cmdCancelar = new System.Windows.Forms.Button();
			this.cmdGuardar = new System.Windows.Forms.Button();
			this.grpProductos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picImagenProducto)).BeginInit();
			this.SuspendLayout();
			// 
			// grpProductos
			// 
			this.grpProductos.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpProductos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.grpProductos.Controls.Add(this.lstProductos);
			this.grpProductos.Controls.Add(this.txtUnidad);
			this.grpProductos.Controls.Add(this.lblUnidad);
			this.grpProductos.Controls.Add(this.txtCaducidad);
			this.grpProductos.Controls.Add(this.mcAlarmaFecha);
			this.grpProductos.Controls.Add(this.lblDescripcion);
			this.grpProductos.Controls.Add(this.txtAlarmaCantidad);
			this.grpProductos.Controls.Add(this.lblAlarmaCantidad);
			this.grpProductos.Controls.Add(this.txtCantidad);
			this.grpProductos.Controls.Add(this.lblCantidad);
			this.grpProductos.Controls.Add(this.cbCategoria);
			this.grpProductos.Controls.Add(this.txtDescripcion);
			this.grpProductos.Controls.Add(this.txtPrecioProducto);
			this.grpProductos.Controls.Add(this.txtNombre);
			this.grpProductos.Controls.Add(this.lblCaducidad);
			this.grpProductos.Controls.Add(this.lblCategoria);
			this.grpProductos.Controls.Add(this.lblPrecioProducto);
			this.grpProductos.Controls.Add(this.lblNombre);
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
																							this.chImagen,
																							this.chNombre,
																							this.chCantidad,
																							this.chAlarmaCantidad,
																							this.chCaducidad,
																							this.chPrecioProducto,
																							this.chCategoria,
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
			this.lstProductos.TabIndex = 9;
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
			// chImagen
			// 
			this.chImagen.Text = "I";
			this.chImagen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.chImagen.Width = 30;
			// 
			// chNombre
			// 
			this.chNombre.Text = "Nombre";
			this.chNombre.Width = 270;
			// 
			// chCantidad
			// 
			this.chCantidad.Text = "Cantidad";
			this.chCantidad.Width = 110;
			// 
			// chAlarmaCantidad
			// 
			this.chAlarmaCantidad.Text = "Alarma Cantidad";
			this.chAlarmaCantidad.Width = 120;
			// 
			// chCaducidad
			// 
			this.chCaducidad.Text = "Fecha Caducidad";
			this.chCaducidad.Width = 110;
			// 
			// chPrecioProducto
			// 
			this.chPrecioProducto.Text = "Precio";
			this.chPrecioProducto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chPrecioProducto.Width = 70;
			// 
			// chCategoria
			// 
			this.chCategoria.Text = "Categoría";
			this.chCategoria.Width = 240;
			// 
			// chDescripcion
			// 
			this.chDescripcion.Text = "Descripción";
			this.chDescripcion.Width = 600;
			// 
			// txtUnidad
			// 
			this.txtUnidad.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtUnidad.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.txtUnidad.ForeColor = System.Drawing.Color.Gold;
			this.txtUnidad.Location = new System.Drawing.Point(600, 536);
			this.txtUnidad.MaxLength = 50;
			this.txtUnidad.Name = "txtUnidad";
			this.txtUnidad.Size = new System.Drawing.Size(112, 20);
			this.txtUnidad.TabIndex = 4;
			this.txtUnidad.Leave += new System.EventHandler(this.txtUnidad_Leave);
			// 
			// lblUnidad
			// 
			this.lblUnidad.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.lblUnidad.ForeColor = System.Drawing.Color.Orange;
			this.lblUnidad.Location = new System.Drawing.Point(544, 537);
			this.lblUnidad.Name = "lblUnidad";
			this.lblUnidad.Size = new System.Drawing.Size(56, 16);
			this.lblUnidad.TabIndex = 31;
			this.lblUnidad.Text = "Unidad";
			// 
			// txtCaducidad
			// 
			this.txtCaducidad.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtCaducidad.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.txtCaducidad.ForeColor = System.Drawing.Color.Gold;
			this.txtCaducidad.Location = new System.Drawing.Point(880, 424);
			this.txtCaducidad.MaxLength = 10;
			this.txtCaducidad.Name = "txtCaducidad";
			this.txtCaducidad.Size = new System.Drawing.Size(96, 20);
			this.txtCaducidad.TabIndex = 7;
			this.txtCaducidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCaducidad.Leave += new System.EventHandler(this.txtCaducidad_Leave);
			// 
			// mcAlarmaFecha
			// 
			this.mcAlarmaFecha.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.mcAlarmaFecha.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mcAlarmaFecha.ForeColor = System.Drawing.Color.DimGray;
			this.mcAlarmaFecha.Location = new System.Drawing.Point(760, 453);
			this.mcAlarmaFecha.MaxSelectionCount = 1;
			this.mcAlarmaFecha.Name = "mcAlarmaFecha";
			this.mcAlarmaFecha.TabIndex = 0;
			this.mcAlarmaFecha.TabStop = false;
			this.mcAlarmaFecha.TitleBackColor = System.Drawing.Color.Orange;
			this.mcAlarmaFecha.TitleForeColor = System.Drawing.Color.Black;
			this.mcAlarmaFecha.TrailingForeColor = System.Drawing.Color.FromArgb(((System.Byte)(56)), ((System.Byte)(56)), ((System.Byte)(56)));
			this.mcAlarmaFecha.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.mcAlarmaFecha_DateChanged);
			// 
			// lblDescripcion
			// 
			this.lblDescripcion.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.lblDescripcion.ForeColor = System.Drawing.Color.Orange;
			this.lblDescripcion.Location = new System.Drawing.Point(232, 496);
			this.lblDescripcion.Name = "lblDescripcion";
			this.lblDescripcion.Size = new System.Drawing.Size(120, 16);
			this.lblDescripcion.TabIndex = 29;
			this.lblDescripcion.Text = "Descripción";
			// 
			// txtAlarmaCantidad
			// 
			this.txtAlarmaCantidad.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtAlarmaCantidad.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.txtAlarmaCantidad.ForeColor = System.Drawing.Color.Gold;
			this.txtAlarmaCantidad.Location = new System.Drawing.Point(360, 568);
			this.txtAlarmaCantidad.MaxLength = 4;
			this.txtAlarmaCantidad.Name = "txtAlarmaCantidad";
			this.txtAlarmaCantidad.Size = new System.Drawing.Size(352, 20);
			this.txtAlarmaCantidad.TabIndex = 5;
			this.txtAlarmaCantidad.Leave += new System.EventHandler(this.txtAlarmaCantidad_Leave);
			// 
			// lblAlarmaCantidad
			// 
			this.lblAlarmaCantidad.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.lblAlarmaCantidad.ForeColor = System.Drawing.Color.Orange;
			this.lblAlarmaCantidad.Location = new System.Drawing.Point(232, 568);
			this.lblAlarmaCantidad.Name = "lblAlarmaCantidad";
			this.lblAlarmaCantidad.Size = new System.Drawing.Size(120, 16);
			this.lblAlarmaCantidad.TabIndex = 27;
			this.lblAlarmaCantidad.Text = "Alarma Cantidad";
			// 
			// txtCantidad
			// 
			this.txtCantidad.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtCantidad.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.txtCantidad.ForeColor = System.Drawing.Color.Gold;
			this.txtCantidad.Location = new System.Drawing.Point(360, 536);
			this.txtCantidad.MaxLength = 4;
			this.txtCantidad.Name = "txtCantidad";
			this.txtCantidad.Size = new System.Drawing.Size(168, 20);
			this.txtCantidad.TabIndex = 3;
			this.txtCantidad.Leave += new System.EventHandler(this.txtCantidad_Leave);
			// 
			// lblCantidad
			// 
			this.lblCantidad.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.lblCantidad.ForeColor = System.Drawing.Color.Orange;
			this.lblCantidad.Location = new System.Drawing.Point(232, 536);
			this.lblCantidad.Name = "lblCantidad";
			this.lblCantidad.Size = new System.Drawing.Size(120, 16);
			this.lblCantidad.TabIndex = 25;
			this.lblCantidad.Text = "Cantidad";
			// 
			// cbCategoria
			// 
			this.cbCategoria.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.cbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCategoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbCategoria.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.cbCategoria.ForeColor = System.Drawing.Color.Gold;
			this.cbCategoria.FormattingEnabled = true;
			this.cbCategoria.Location = new System.Drawing.Point(360, 432);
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
			this.txtDescripcion.Location = new System.Drawing.Point(360, 496);
			this.txtDescripcion.MaxLength = 8000;
			this.txtDescripcion.Multiline = true;
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(352, 32);
			this.txtDescripcion.TabIndex = 2;
			this.txtDescripcion.Leave += new System.EventHandler(this.txtDescripcion_Leave);
			// 
			// txtPrecioProducto
			// 
			this.txtPrecioProducto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtPrecioProducto.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.txtPrecioProducto.ForeColor = System.Drawing.Color.Gold;
			this.txtPrecioProducto.Location = new System.Drawing.Point(360, 600);
			this.txtPrecioProducto.MaxLength = 10;
			this.txtPrecioProducto.Name = "txtPrecioProducto";
			this.txtPrecioProducto.Size = new System.Drawing.Size(352, 20);
			this.txtPrecioProducto.TabIndex = 6;
			this.txtPrecioProducto.Enter += new System.EventHandler(this.txtPrecioProducto_Enter);
			this.txtPrecioProducto.Leave += new System.EventHandler(this.txtPrecioProducto_Leave);
			// 
			// txtNombre
			// 
			this.txtNombre.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.txtNombre.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.txtNombre.ForeColor = System.Drawing.Color.Gold;
			this.txtNombre.Location = new System.Drawing.Point(360, 464);
			this.txtNombre.MaxLength = 50;
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.Size = new System.Drawing.Size(352, 20);
			this.txtNombre.TabIndex = 1;
			this.txtNombre.Leave += new System.EventHandler(this.txtNombre_Leave);
			// 
			// lblCaducidad
			// 
			this.lblCaducidad.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.lblCaducidad.ForeColor = System.Drawing.Color.Orange;
			this.lblCaducidad.Location = new System.Drawing.Point(725, 427);
			this.lblCaducidad.Name = "lblCaducidad";
			this.lblCaducidad.Size = new System.Drawing.Size(153, 16);
			this.lblCaducidad.TabIndex = 16;
			this.lblCaducidad.Text = "Fecha de Caducidad";
			this.lblCaducidad.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblCategoria
			// 
			this.lblCategoria.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.lblCategoria.ForeColor = System.Drawing.Color.Orange;
			this.lblCategoria.Location = new System.Drawing.Point(232, 432);
			this.lblCategoria.Name = "lblCategoria";
			this.lblCategoria.Size = new System.Drawing.Size(120, 16);
			this.lblCategoria.TabIndex = 15;
			this.lblCategoria.Text = "Categoría";
			// 
			// lblPrecioProducto
			// 
			this.lblPrecioProducto.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.lblPrecioProducto.ForeColor = System.Drawing.Color.Orange;
			this.lblPrecioProducto.Location = new System.Drawing.Point(232, 600);
			this.lblPrecioProducto.Name = "lblPrecioProducto";
			this.lblPrecioProducto.Size = new System.Drawing.Size(120, 16);
			this.lblPrecioProducto.TabIndex = 13;
			this.lblPrecioProducto.Text = "Precio Producto";
			// 
			// lblNombre
			// 
			this.lblNombre.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
			this.lblNombre.ForeColor = System.Drawing.Color.Orange;
			this.lblNombre.Location = new System.Drawing.Point(232, 464);
			this.lblNombre.Name = "lblNombre";
			this.lblNombre.Size = new System.Drawing.Size(120, 16);
			this.lblNombre.TabIndex = 11;
			this.lblNombre.Text = "Nombre";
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
			this.cmdGenerar.Location = new System.Drawing.Point(128, 657);
			this.cmdGenerar.Name = "cmdGenerar";
			this.cmdGenerar.Size = new System.Drawing.Size(104, 64);
			this.cmdGenerar.TabIndex = 0;
			this.cmdGenerar.TabStop = false;
			this.cmdGenerar.Text = "Generar Imagen del Producto";
			this.cmdGenerar.UseVisualStyleBackColor = false;
			this.cmdGenerar.Click += new System.EventHandler(this.cmdGenerar_Click);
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
			this.cmdImagen.Location = new System.Drawing.Point(16, 657);
			this.cmdImagen.Name = "cmdImagen";
			this.cmdImagen.Size = new System.Drawing.Size(103, 64);
			this.cmdImagen.TabIndex = 0;
			this.cmdImagen.TabStop = false;
			this.cmdImagen.Text = "Elegir Imagen del Producto";
			this.cmdImagen.UseVisualStyleBackColor = false;
			this.cmdImagen.Click += new System.EventHandler(this.cmdImagen_Click);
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
			this.cmdNuevo.Location = new System.Drawing.Point(408, 657);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(152, 64);
			this.cmdNuevo.TabIndex = 0;
			this.cmdNuevo.TabStop = false;
			this.cmdNuevo.Text = "Nuevo Producto";
			this.cmdNuevo.UseVisualStyleBackColor = false;
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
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
			this.cmdBorrar.Location = new System.Drawing.Point(248, 657);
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
			this.cmdCancelar.Location = new System.Drawing.Point(576, 657);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(112, 64);
			this.cmdCancelar.TabIndex = 0;
			this.cmdCancelar.TabStop = false;
			this.cmdCancelar.Text = "Cancelar";
			this.cmdCancelar.UseVisualStyleBackColor = false;
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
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
			this.cmdGuardar.Location = new System.Drawing.Point(696, 657);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(112, 64);
			this.cmdGuardar.TabIndex = 0;
			this.cmdGuardar.TabStop = false;
			this.cmdGuardar.Text = "Guardar";
			this.cmdGuardar.UseVisualStyleBackColor = false;
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// uiManAlmacenDetalle
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1018, 736);
			// only "Volver" leaves: it also takes the browser back from the category opened
			this.ControlBox = false;
			this.Controls.Add(this.cmdNuevo);
			this.Controls.Add(this.cmdBorrar);
			this.Controls.Add(this.cmdCancelar);
			this.Controls.Add(this.cmdGuardar);
			this.Controls.Add(this.cmdGenerar);
			this.Controls.Add(this.cmdImagen);
			this.Controls.Add(this.cmdVolver);
			this.Controls.Add(this.grpProductos);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "uiManAlmacenDetalle";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Productos";
			this.grpProductos.ResumeLayout(false);
			this.grpProductos.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picImagenProducto)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion #Windows Form Designer generated code

		#endregion Inicializacion

		#region PonerProductos

		/// <summary>
		/// Rebuilds the category combo and the two parallel lists from the nodes matched by xPath;
		/// each matched node is a Productos node whose parent is the category it belongs to.
		/// </summary>
		private void PonerCategorias(string xPath)
		{
			string sCategoria = string.Empty;

			cbCategoria.Items.Clear();
			arrCategoriasID.Clear();
			arrCategoriasName.Clear();

			XmlNodeList xmlNodes = xmlCategorias.SelectNodes(xPath);

			// Label example: a Productos node under "Vinos" under "Bebidas" becomes
			// "Bebidas/Vinos"; under "Bebidas" directly below the "Categorias" root it becomes
			// just "Bebidas".
			foreach (XmlNode xNode in xmlNodes)
			{
				sCategoria = string.Empty;

				arrCategoriasID.Add(xNode.Attributes.GetNamedItem("id").Value);

				if (xNode.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value != "Categorias")
				{
					sCategoria = xNode.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value + "/";
				}
				cbCategoria.Items.Add(sCategoria + xNode.ParentNode.Attributes.GetNamedItem("name").Value);
				arrCategoriasName.Add(sCategoria + xNode.ParentNode.Attributes.GetNamedItem("name").Value);
			}
			// After sorting, combo positions no longer match the order of the parallel lists, so
			// cmdGuardar_Click finds the id by comparing names, not by SelectedIndex.
			cbCategoria.Sorted=true;
		}

		/// <summary>
		/// Appends one row per product of the category to the list without clearing it first; the
		/// callers that refresh the list empty it beforehand.
		/// </summary>
		private void PonerProductos(string categoryId)
		{
			SellerProductDS proDS = new SellerProductDS();
			ProductBusinessObject proBO = new ProductBusinessObject();
			ListViewItem objItem;
			string[] productData;

			proBO.GetSellerProductsByCategoryId(proDS,categoryId,0,0);

			if (proDS.SellerProducts.Rows.Count != 0)
			{
				foreach(DataRow dr in proDS.SellerProducts)
				{
					productData = readProductData(dr);

					if(productData!=null)
					{
						objItem = new ListViewItem(productData,0);
						lstProductos.Items.Add(objItem);
					}
				}
			}
		}

		/// <summary>
		/// Builds the nine display strings in the same order as the ListView columns, with
		/// quantities joined to their unit.
		/// </summary>
		public string[] readProductData(DataRow dr)
		{
			string[] productData = new string[9];

			productData[0] = GetProductIDTxt(dr);		//SellerProductID
			productData[1] = GetImageTxt(dr);			//ProductImage
			productData[2] = GetNombre(dr);				//ModelName
			productData[3] = GetCantidad(dr);			//Quantity + QuantityMetric
			productData[4] = GetAlarmaCantidad(dr);		//AlarmQuantity + QuantityMetric
			productData[5] = GetAlarmaFecha(dr);		//AlarmEndDate
			productData[6] = GetPrecioProductoTxt(dr);	//UnitCost
			productData[7] = GetCategoria(dr);			//CategoryId
			productData[8] = GetDescripcion(dr);		//Description

			return productData;
		}

		/// <summary>
		/// Builds the ten raw detail values in the layout of ProductData, keeping quantity and unit
		/// apart so they fit their own text boxes.
		/// </summary>
		public string[] readDetailProductData(DataRow dr)
		{
			string[] productData = new string[10];

			productData[0] = GetProductIDTxt(dr);		//SellerProductID
			productData[1] = GetImageTxt(dr);			//ProductImage
			productData[2] = GetNombre(dr);				//ModelName
			productData[3] = GetSoloCantidad(dr);		//Quantity
			productData[4] = GetUnidad(dr);				//QuantityMetric
			productData[5] = GetSoloAlarmaCantidad(dr);	//AlarmQuantity
			productData[6] = GetAlarmaFecha(dr);		//AlarmEndDate
			productData[7] = GetPrecioProductoTxt(dr);	//UnitCost
			productData[8] = GetCategoria(dr);			//CategoryId
			productData[9] = GetDescripcion(dr);		//Description

			return productData;
		}

		private string GetProductIDTxt(DataRow dr)
		{
			return dr["SellerProductID"].ToString();
		}

		/// <summary>
		/// Returns "Si" when the row names an image file and "No" when the name is empty.
		/// </summary>
		private string GetImageTxt(DataRow dr)
		{
			string imagenTxt = "No";

			if(dr["ProductImage"].ToString() != "")
			{
				imagenTxt = "Si";
			}

			return imagenTxt;
		}

		private string GetNombre(DataRow dr)
		{
			return dr["ModelName"].ToString();
		}

		/// <summary>
		/// Trims trailing decimal zeros for display: "12,500" becomes "12,5" and "3,000" becomes
		/// "3," and then "3". A value with no comma, such as "100", is left as it is.
		/// </summary>
		private string GetCantidad(DataRow dr)
		{
			string sCantidad = dr["Quantity"].ToString();

			if(sCantidad.IndexOf(',')>-1)
			{
				sCantidad = sCantidad.TrimEnd('0');
			}

			if(sCantidad.EndsWith(","))
			{
				sCantidad = sCantidad.Remove(sCantidad.Length-1);
			}

			return sCantidad + " " + dr["QuantityMetric"].ToString();
		}

		private string GetSoloCantidad(DataRow dr)
		{
			return dr["Quantity"].ToString();
		}

		private string GetUnidad(DataRow dr)
		{
			return dr["QuantityMetric"].ToString();
		}

		private string GetAlarmaCantidad(DataRow dr)
		{
			return dr["AlarmQuantity"].ToString() + " " + dr["QuantityMetric"].ToString();
		}

		private string GetSoloAlarmaCantidad(DataRow dr)
		{
			return dr["AlarmQuantity"].ToString();
		}

		/// <summary>
		/// Parses and reformats the date, so the text matches the short-date form that txtCaducidad
		/// and mcAlarmaFecha_DateChanged write; that keeps an unchanged date equal in CheckGuardar.
		/// </summary>
		private string GetAlarmaFecha(DataRow dr)
		{
			return DateTime.Parse(dr["AlarmEndDate"].ToString()).ToShortDateString();
		}

		/// <summary>
		/// Uses the same "N" plus " €" format as txtPrecioProducto_Leave, so a price the user did
		/// not touch compares equal to ProductData[7].
		/// </summary>
		private string GetPrecioProductoTxt(DataRow dr)
		{
			decimal precio = Decimal.Parse(dr["UnitCost"].ToString());
			return precio.ToString("N") + " €";
		}

		/// <summary>
		/// Looks up the cat node with the row's id and builds the same grandparent/parent path that
		/// PonerCategorias puts in the combo, so FindStringExact can match it.
		/// </summary>
		private string GetCategoria(DataRow dr)
		{
			string sCategoria = string.Empty;
			string sCategoryId = dr["CategoryID"].ToString();

			XmlNode xmlNode = xmlCategorias.SelectSingleNode("//cat[@id='" + sCategoryId + "']");
			if (xmlNode.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value != "Categorias")
			{
				sCategoria = xmlNode.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value + "/";
			}
			return sCategoria + xmlNode.ParentNode.Attributes.GetNamedItem("name").Value;
		}

		private string GetDescripcion(DataRow dr)
		{
			return dr["Description"].ToString();
		}

		#endregion PonerProductos

		#region cmdImagen_Click

		/// <summary>
		/// Lets the user pick a gif, bmp or jpg file and copies it into the startup folder under a
		/// new GUID name, so the source file is never locked or altered.
		/// </summary>
		private void cmdImagen_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();

			dlg.Filter = "gif files (*.gif)|*.gif|bmp files (*.bmp)|*.bmp|jpg files (*.jpg)|*.jpg";
			dlg.FilterIndex = 3;
			dlg.RestoreDirectory = true;

			if(dlg.ShowDialog() == DialogResult.OK)
			{
				string fileName = dlg.FileName;
				// The type comes from the last three characters of the path, so a name such as
				// "foto.jpeg" gives "peg" and is ignored silently.
				string fileType = fileName.Substring(fileName.Length-3,3).ToLower();
				if(fileType=="jpg" || fileType=="gif" || fileType=="bmp")
				{
					// Image.FromFile keeps its file locked until the image is disposed, so the old
					// picture is released before its staged file is deleted.
					if(picImagenProducto.Image!=null)
					{
						picImagenProducto.Image.Dispose();
					}

					//Si hay una imagen anterior la borramos
					FileInfo fic = new FileInfo(Application.StartupPath + "/" + sImageName);
					if (fic.Exists)
					{
						fic.Delete();
					}
					
					string sGuid = Guid.NewGuid().ToString();
					
					sImageName = sGuid + "." + fileType;

					string sFileName = Application.StartupPath + "/" + sImageName;

					FileInfo fi = new FileInfo(sFileName);
					if (!fi.Exists)
					{
						FileInfo fiOrigen = new FileInfo(fileName);
						fiOrigen.CopyTo(sFileName);
					}

					// The picture is loaded from the staged copy, which then stays locked until
					// the next dispose.
					picImagenProducto.Image = Image.FromFile(Application.StartupPath + "/" + sImageName);
					bImagen=true;
					bGenPic=true;
					cmdCancelar.Text	= "Cancelar";
					cmdCancelar.Enabled = true;
					CheckGuardar();
				}
			}
		}

		#endregion cmdImagen_Click

		#region cmdGenerar_Click

		/// <summary>
		/// Draws the product name on a generated bitmap, saves it as a JPEG under a new GUID name
		/// in the startup folder and shows it as the product image.
		/// </summary>
		private void cmdGenerar_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			bGenPic = true;

			if(picImagenProducto.Image!=null)
			{
				picImagenProducto.Image.Dispose();
			}

			// Uses txtNombre as it is; Generar is only enabled by CheckGuardar when the name is
			// not empty.
			Bitmap bmpImagen = GenerateFolderPic(txtNombre.Text);

			string sGuid = Guid.NewGuid().ToString();
			bmpImagen.Save(Application.StartupPath + "/" + sGuid + ".jpg",ImageFormat.Jpeg);
			bmpImagen.Dispose();

			sImageName =  sGuid + ".jpg";

			picImagenProducto.Image = Image.FromFile(Application.StartupPath + "/" + sImageName);
			bImagen = true;
			cmdCancelar.Text	= "Cancelar";
			cmdCancelar.Enabled = true;
			CheckGuardar();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Removes the characters that Windows forbids in file names; it is not called in this
		/// code.
		/// </summary>
		private string FormatearNombre(string sNombre)
		{
			sNombre = sNombre.Replace(@"\",string.Empty);
			sNombre = sNombre.Replace(@"/",string.Empty);
			sNombre = sNombre.Replace(@":",string.Empty);
			sNombre = sNombre.Replace(@"*",string.Empty);
			sNombre = sNombre.Replace(@"?",string.Empty);
			sNombre = sNombre.Replace("\"",string.Empty);
			sNombre = sNombre.Replace(@"<",string.Empty);
			sNombre = sNombre.Replace(@">",string.Empty);
			sNombre = sNombre.Replace(@"|",string.Empty);

			return sNombre;
		}

		//Calculates the position of the text and draws the Bitmap
		private Bitmap GenerateFolderPic(string sText)
		{
			// A fixed 200 by 200 square with a 35-pixel bold font; long names wrap inside the
			// rectangle and may be clipped.
			int iFontSize=35;
			int iWidth=200;
			int iHeight=200;

			RectangleF rectf = new RectangleF(0, 0, iWidth, iHeight);

			Bitmap bmOut = new Bitmap(iWidth, iHeight,PixelFormat.Format24bppRgb);
			Graphics g = Graphics.FromImage(bmOut);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			Color colBlanco = Color.White;
			Color colFondo = Color.FromArgb(30,30,30);
			SolidBrush whiteBrush = new SolidBrush(colBlanco);
			SolidBrush greyBrush = new SolidBrush(colFondo);

			g.FillRectangle(greyBrush, rectf);

			string fontName = "Verdana";
			FontStyle fontStyle = FontStyle.Bold;
			Font drawFont = new Font(fontName, iFontSize, fontStyle,GraphicsUnit.Pixel);

			StringFormat drawFormat = new StringFormat();

			drawFormat.Alignment = StringAlignment.Center; 
			drawFormat.LineAlignment = StringAlignment.Center; 

			// Moving the layout rectangle by 3 pixels shifts the centered text slightly right and
			// down.
			rectf.Offset(3,3);
			g.DrawString(sText, drawFont,whiteBrush, rectf, drawFormat); 
			g.Dispose(); whiteBrush.Dispose(); greyBrush.Dispose(); drawFont.Dispose(); drawFormat.Dispose();

			return bmOut;
		}

		#endregion cmdGenerar_Click

		#region cmdBorrar_Click

		/// <summary>
		/// Asks for confirmation, deletes the selected product by the id in column 0, then reloads
		/// the list the same way the constructor did.
		/// </summary>
		private void cmdBorrar_Click(object sender, System.EventArgs e)
		{
			if(lstProductos.SelectedItems.Count == 0) return;

			this.Cursor = Cursors.WaitCursor;
			
			// Sub-item 2 is the name column, used only for the dialog title.
			string productName = lstProductos.Items[lstProductos.SelectedItems[0].Index].SubItems[2].Text;
			
			if(MessageBox.Show("Estas seguro?","Borrar " + productName,MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				int productID = Int32.Parse(lstProductos.Items[lstProductos.SelectedItems[0].Index].Text);

				ProductBusinessObject proBO = new ProductBusinessObject();
				proBO.DeleteSellerProduct(productID);

				// The items are copied into an ArrayList first because a collection cannot be
				// changed while it is being enumerated.
				foreach(ListViewItem li in new System.Collections.ArrayList(lstProductos.Items))
				{
					lstProductos.Items.Remove(li);
				}

				if(nlCategorias!=null)
				{
					foreach(XmlNode xNode in nlCategorias)
					{
						XmlNodeList xmlNodeCategories = xmlCategorias.SelectNodes("//cat[@id='" + xNode.Attributes.GetNamedItem("id").Value + "']//cat[@name='Productos']");

						foreach (XmlNode xmlChildNode in xmlNodeCategories)
						{
							string sCategoryId = xmlChildNode.Attributes.GetNamedItem("id").Value;

							PonerProductos(sCategoryId);
						}
					}
				}
				else
				{
					PonerProductos(uiManAlmacen.categoria);
				}

				cmdBorrar.Text	= "";
				cmdBorrar.Enabled = false;
				cmdNuevo.Text	= "Nuevo Producto";
				cmdNuevo.Enabled = true;
				cmdVolver.Text	= "Ver Otras Categorias";
				cmdVolver.Enabled = true;
				cmdImagen.Text	= "";
				cmdImagen.Enabled = false;
				cmdGenerar.Text = "";
				cmdGenerar.Enabled = false;
				cmdGuardar.Text	= "";
				cmdGuardar.Enabled = false;
				cmdCancelar.Text	= "";
				cmdCancelar.Enabled = false;

				lstProductos.SelectedItems.Clear();
				lstProductos.Size = new Size(984,600);
				lstProductos.Focus();
			}
			this.Cursor = Cursors.Default;
		}

		#endregion cmdBorrar_Click

		#region cmdNuevo_Click

		/// <summary>
		/// Prepares the fields for a new product: resets the baseline, the image state and every
		/// input to the defaults held in ProductData.
		/// </summary>
		private void cmdNuevo_Click(object sender, System.EventArgs e)
		{
			bImagen = false;
			bGenPic = false;
			sImageName = "";
			ProductData = new string[10]{"","","","0","","0",DateTime.Now.AddDays(1).ToShortDateString(),"0,00 €","",""};

			// Clearing the selection is what later makes cmdGuardar_Click create a product instead
			// of updating one.
			lstProductos.SelectedItems.Clear();

			mcAlarmaFecha.SetDate(DateTime.Now.AddDays(1));

			// In single-category mode the current category is preselected, and ProductData[8] gets
			// the same path so the preselection does not count as a change.
			if(bOneCategory)
			{
				string sCategoria = string.Empty;

				XmlNode xmlNode = xmlCategorias.SelectSingleNode("//cat[@id='" + uiManAlmacen.categoria + "']");
				if (xmlNode.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value != "Categorias")
				{
					sCategoria = xmlNode.ParentNode.ParentNode.Attributes.GetNamedItem("name").Value + "/";
				}
				sCategoria = sCategoria + xmlNode.ParentNode.Attributes.GetNamedItem("name").Value;

				cbCategoria.SelectedIndex = cbCategoria.FindStringExact(sCategoria);
				ProductData[8] = sCategoria;
			}
			else
			{
				cbCategoria.Text = "";
				cbCategoria.SelectedIndex = -1;
			}

			txtDescripcion.Text=""; 
			txtNombre.Text="";
			txtUnidad.Text="";
			txtAlarmaCantidad.Text = "0";
			txtCaducidad.Text = DateTime.Now.AddDays(1).ToShortDateString();
			txtCantidad.Text = "0";
			txtPrecioProducto.Text = "0,00 €";
			CheckGuardar();

			if(picImagenProducto.Image!=null)
			{
				picImagenProducto.Image.Dispose();
			}

			// The placeholder bitmap lives only in memory; sImageName stays empty, so a save
			// without picking or generating an image stores no image name.
			Bitmap imagen = GenerateFolderPic("Foto");

			picImagenProducto.Image = imagen;

			txtNombre.Focus();

			lstProductos.Size = new Size(984,392);

			cmdBorrar.Text	= "";
			cmdBorrar.Enabled = false;
			cmdNuevo.Text	= "";
			cmdNuevo.Enabled = false;
			cmdVolver.Text	= "";
			cmdVolver.Enabled = false;
			cmdImagen.Text = "Elegir Imagen del Producto";
			cmdImagen.Enabled = true;
			cmdCancelar.Text	= "Cancelar";
			cmdCancelar.Enabled = true;
		}

		#endregion cmdNuevo_Click

		#region cmdGuardar_Click

		/// <summary>
		/// Saves the edit: resolves the category id, moves a staged image into img/pro, then
		/// creates or updates the product and reloads the list.
		/// </summary>
		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			int i=0;

			//Busca la categoria seleccionada en la lista
			for(i=0; i<arrCategoriasName.Count; i++)
			{
				// Relies on the combo text being one of arrCategoriasName, which PonerCategorias
				// fills alongside the combo; Guardar is only enabled when a category is selected.
				if(arrCategoriasName[i].ToString() == cbCategoria.SelectedItem.ToString())
					break;
			}

			// A product loaded with an existing img/pro file also has bGenPic set; its file
			// already exists, so the copy is skipped and the name is simply stored again.
			if(bGenPic && sImageName!="")
			{
				// Releases the lock Image.FromFile holds, so the staged file can be deleted after
				// the copy.
				if(picImagenProducto.Image!=null)
				{
					picImagenProducto.Image.Dispose();
				}

				// img/pro is a relative path, so it resolves against the current working
				// directory, not against Application.StartupPath.
				string sFicImagen = "img/pro/" +  sImageName;

				FileInfo fiImg = new FileInfo(sFicImagen);
				if (!fiImg.Exists)
				{
					//Copiamos La imagen creada a fichero
					FileInfo fileSrc = new FileInfo(Application.StartupPath +"/"+ sImageName);
					fileSrc.CopyTo(sFicImagen);

					//Borramos de la carpeta local
					fileSrc.Delete();
				}
			}
			else
			{
				sImageName = "";
			}

			ProductBusinessObject proBO = new ProductBusinessObject();

			if(lstProductos.SelectedItems.Count == 0)
			{
				// Removing the last two characters strips " €": "1.234,50 €" becomes "1.234,50",
				// which Decimal.Parse reads under a culture with a comma decimal separator.
				// Quantity and alarm quantity are parsed again here, which assumes their Leave
				// checks passed.
				proBO.CreateSellerProduct(arrCategoriasID[i].ToString(),txtNombre.Text,sImageName,txtDescripcion.Text,Decimal.Parse(txtCantidad.Text),txtUnidad.Text,Decimal.Parse(txtPrecioProducto.Text.Remove(txtPrecioProducto.Text.Length-2,2)),Int32.Parse(txtAlarmaCantidad.Text),DateTime.Parse(txtCaducidad.Text));
			}
			else
			{
				int productID = Int32.Parse(lstProductos.Items[lstProductos.SelectedItems[0].Index].Text);
				proBO.UpdateSellerProduct(productID,arrCategoriasID[i].ToString(),txtNombre.Text,sImageName,txtDescripcion.Text,Decimal.Parse(txtCantidad.Text),txtUnidad.Text,Decimal.Parse(txtPrecioProducto.Text.Remove(txtPrecioProducto.Text.Length-2,2)),Int32.Parse(txtAlarmaCantidad.Text),DateTime.Parse(txtCaducidad.Text));
			}

			foreach(ListViewItem li in new System.Collections.ArrayList(lstProductos.Items))
			{
				lstProductos.Items.Remove(li);
			}

			if(nlCategorias!=null)
			{
				foreach(XmlNode xNode in nlCategorias)
				{
					XmlNodeList xmlNodeCategories = xmlCategorias.SelectNodes("//cat[@id='" + xNode.Attributes.GetNamedItem("id").Value + "']//cat[@name='Productos']");

					foreach (XmlNode xmlChildNode in xmlNodeCategories)
					{
						string sCategoryId = xmlChildNode.Attributes.GetNamedItem("id").Value;

						PonerProductos(sCategoryId);
					}
				}
			}
			else
			{
				PonerProductos(uiManAlmacen.categoria);
			}
				
			cmdBorrar.Text	= "";
			cmdBorrar.Enabled = false;
			cmdNuevo.Text	= "Nuevo Producto";
			cmdNuevo.Enabled = true;
			cmdVolver.Text	= "Ver Otras Categorias";
			cmdVolver.Enabled = true;
			cmdImagen.Text	= "";
			cmdImagen.Enabled = false;
			cmdGenerar.Text = "";
			cmdGenerar.Enabled = false;
			cmdGuardar.Text	= "";
			cmdGuardar.Enabled = false;
			cmdCancelar.Text	= "";
			cmdCancelar.Enabled = false;

			lstProductos.SelectedItems.Clear();
			lstProductos.Size = new Size(984,600);
			lstProductos.Focus();
			this.Cursor = Cursors.Default;
		}

		#endregion cmdGuardar_Click

		#region cmdCancelar_Click

		/// <summary>
		/// Drops the current edit: releases the picture and deletes the staged file named by
		/// sImageName from the startup folder.
		/// </summary>
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			//Establecemos Flag a falso
			bGenPic = false;

			if(picImagenProducto.Image!=null)
			{
				picImagenProducto.Image.Dispose();
			}

			//Si hay una imagen creada la borramos
			if(sImageName != "")
			{
				FileInfo fic = new FileInfo(Application.StartupPath + "/" + sImageName);
				fic.Delete();
			}

			cmdBorrar.Text	= "";
			cmdBorrar.Enabled = false;
			cmdNuevo.Text	= "Nuevo Producto";
			cmdNuevo.Enabled = true;
			cmdVolver.Text	= "Volver";
			cmdVolver.Enabled = true;
			cmdImagen.Text	= "";
			cmdImagen.Enabled = false;
			cmdGenerar.Text = "";
			cmdGenerar.Enabled = false;
			cmdGuardar.Text	= "";
			cmdGuardar.Enabled = false;
			cmdCancelar.Text	= "";
			cmdCancelar.Enabled = false;
			
			lstProductos.SelectedItems.Clear();
			lstProductos.Size = new Size(984,600);
			lstProductos.Focus();
		}

		#endregion cmdCancelar_Click

		#region cmdVolver_Click

		/// <summary>
		/// Closes the form, asking first when Guardar is enabled, because that means there are
		/// unsaved changes.
		/// </summary>
		private void cmdVolver_Click(object sender, System.EventArgs e)
		{
			bool volver = true;

			if(cmdGuardar.Enabled)
			{
				if(MessageBox.Show("Estas seguro de salir sin guardar?","Se han hecho cambios",MessageBoxButtons.YesNo) ==DialogResult.No)
				{
					volver = false;
				}
			}

			if(volver)
			{
				// In single-category mode it steps the shared browsing state back one level: a url
				// of "a/b/c" becomes "a/b", and categoria becomes the id of the grandparent of the
				// current cat node.
				if(bOneCategory)
				{
					string path = uiManAlmacen.url;
					int posicion = path.LastIndexOf("/");
					uiManAlmacen.url = path.Substring(0,posicion);
					uiManAlmacen.categoria = xmlCategorias.SelectSingleNode("//cat[@id='" + uiManAlmacen.categoria + "']").ParentNode.ParentNode.Attributes.GetNamedItem("id").Value;
					uiManAlmacen.xpath = "//cat[@id='" + uiManAlmacen.categoria + "']";
				}

				this.Close();
			} 
		}

		#endregion cmdVolver_Click

		#region lstProductos_SelectedIndexChanged

		/// <summary>
		/// Loads the selected product again from the database by its id and fills the edit fields;
		/// the event also fires when the selection is cleared, and that case returns at once.
		/// </summary>
		private void lstProductos_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(lstProductos.SelectedItems.Count == 0)
			{
				return;
			}

			bLoading = true;

			int productID = Int32.Parse(lstProductos.Items[lstProductos.SelectedItems[0].Index].Text);

			SellerProductDS proDS = new SellerProductDS();
			ProductBusinessObject proBO = new ProductBusinessObject();
			proBO.GetSellerProductById(proDS,productID);

			if (proDS.SellerProducts.Rows.Count == 1)
			{
				// The detail array becomes the new baseline, so CheckGuardar only sees edits made
				// after this load.
				ProductData = readDetailProductData(proDS.SellerProducts.Rows[0]);

				if(ProductData!=null)
				{
					txtDescripcion.Text = ProductData[9];
					txtNombre.Text = ProductData[2];
					txtPrecioProducto.Text = ProductData[7];
					txtCantidad.Text = ProductData[3];
					txtUnidad.Text = ProductData[4];
					txtAlarmaCantidad.Text = ProductData[5];
					txtCaducidad.Text = ProductData[6];
					// SetDate raises DateChanged when the date differs, which writes the same
					// short date back into txtCaducidad; bLoading keeps that handler from calling
					// CheckGuardar.
					mcAlarmaFecha.SetDate(DateTime.Parse(ProductData[6]));
					cbCategoria.SelectedIndex = cbCategoria.FindStringExact(ProductData[8]);

					if(picImagenProducto.Image!=null)
					{
						picImagenProducto.Image.Dispose();
					}

					//Miramos si existe algun fichero en el disco
					sImageName = proDS.SellerProducts.Rows[0]["ProductImage"].ToString();

					//Si no existe el fichero en el disco cogemos imagen por defecto
					if(File.Exists("img/pro/" + sImageName))
					{
						bGenPic=true;
						picImagenProducto.Image = Image.FromFile("img/pro/" + sImageName);
					}
					else
					{
						bGenPic=false;
						picImagenProducto.Image = Image.FromFile("img/sys/sinimagen.jpg");
					}

					lstProductos.Size = new Size(984,392);
				}
			}

			bLoading = false;
			// Guardar is disabled again a few lines below, whatever CheckGuardar chose, so a
			// freshly loaded product starts with nothing to save.
			CheckGuardar();

			cmdBorrar.Text	= "Borrar Producto";
			cmdBorrar.Enabled = true;
			cmdNuevo.Text	= "";
			cmdNuevo.Enabled = false;
			cmdVolver.Text	= "Ver otras Categorias";
			cmdVolver.Enabled = true;
			cmdImagen.Text	= "Elegir Imagen del Producto";
			cmdImagen.Enabled = true;
			cmdGenerar.Text	= "Generar Imagen del Producto";
			cmdGenerar.Enabled = true;
			cmdGuardar.Text	= "";
			cmdGuardar.Enabled = false;
			cmdCancelar.Text	= "Cancelar";
			cmdCancelar.Enabled = true;
		}

		#endregion lstProductos_SelectedIndexChanged

		#region CheckGuardar

		/// <summary>
		/// Colors the label of each empty required field dark red and decides whether Guardar is
		/// enabled; Generar follows whether a name is present.
		/// </summary>
		private void CheckGuardar()
		{
			bool bNombreInvalido=false;
			bool bCantidadInvalido=false;
			bool bUnidadInvalido=false;
			bool bAlarmaCantidadInvalido=false;
			bool bPrecioProductoInvalido=false;
			bool bCategoriaInvalida=false;

			if(txtNombre.Text.Length==0)
			{
				cmdGenerar.Text = "";
				cmdGenerar.Enabled = false;
				bNombreInvalido=true;
				lblNombre.ForeColor = Color.DarkRed;
			}
			else
			{
				cmdGenerar.Text = "Generar Imagen del Producto";
				cmdGenerar.Enabled = true;
				bNombreInvalido=false;
				lblNombre.ForeColor = Color.Orange;
			}

			if(txtCantidad.Text.Length==0)
			{
				bCantidadInvalido=true;
				lblCantidad.ForeColor = Color.DarkRed;
			}
			else
			{
				bCantidadInvalido=false;
				lblCantidad.ForeColor = Color.Orange;
			}

			if(txtUnidad.Text.Length==0)
			{
				bUnidadInvalido=true;
				lblUnidad.ForeColor = Color.DarkRed;
			}
			else
			{
				bUnidadInvalido=false;
				lblUnidad.ForeColor = Color.Orange;
			}

			if(txtAlarmaCantidad.Text.Length==0)
			{
				bAlarmaCantidadInvalido=true;
				lblAlarmaCantidad.ForeColor = Color.DarkRed;
			}
			else
			{
				bAlarmaCantidadInvalido=false;
				lblAlarmaCantidad.ForeColor = Color.Orange;
			}

			if(txtPrecioProducto.Text.Length==0)
			{
				bPrecioProductoInvalido=true;
				lblPrecioProducto.ForeColor = Color.DarkRed;
			}
			else
			{
				bPrecioProductoInvalido=false;
				lblPrecioProducto.ForeColor = Color.Orange;
			}

			if(cbCategoria.SelectedIndex==-1)
			{
				bCategoriaInvalida=true;
				lblCategoria.ForeColor = Color.DarkRed;
			}
			else
			{
				bCategoriaInvalida=false;
				lblCategoria.ForeColor = Color.Orange;
			}

			// A field that failed parsing in its Leave handler has dark red text, and that blocks
			// saving before any change detection takes place.
			if(txtAlarmaCantidad.ForeColor == Color.DarkRed || 
				txtCantidad.ForeColor == Color.DarkRed || 
				txtPrecioProducto.ForeColor == Color.DarkRed ||
				txtCaducidad.ForeColor == Color.DarkRed)
			{
				cmdGuardar.Text = "";
				cmdGuardar.Enabled = false;
				return;
			}

			// Example: a loaded product has ProductData[3] "5"; the user types "6" and leaves the
			// box, so the texts differ, and if no required field is empty Guardar is enabled. When
			// nothing differs, Guardar keeps whatever state it already had.
			if( bImagen ||
				txtAlarmaCantidad.Text != ProductData[5] ||
				txtCantidad.Text != ProductData[3] ||
				txtUnidad.Text != ProductData[4] ||
				txtPrecioProducto.Text != ProductData[7] ||
				txtCaducidad.Text != ProductData[6] ||
				txtNombre.Text != ProductData[2] ||
				txtDescripcion.Text != ProductData[9] ||
				cbCategoria.Text != ProductData[8])
			{
				//Algo a cambiado
				if(bNombreInvalido||bCantidadInvalido||bUnidadInvalido||bAlarmaCantidadInvalido||bPrecioProductoInvalido||bCategoriaInvalida)
				{
					cmdGuardar.Text = "";
					cmdGuardar.Enabled = false;
				}
				else
				{
					cmdGuardar.Text = "Guardar";
					cmdGuardar.Enabled = true;
				}
			}
		}

		#endregion CheckGuardar

		#region mcAlarmaFecha_DateChanged

		private void mcAlarmaFecha_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
			// Mirrors the chosen day into the text box and clears any dark red parse flag, because
			// a calendar date is always valid.
			txtCaducidad.Text = mcAlarmaFecha.SelectionStart.ToShortDateString();
			txtCaducidad.ForeColor = Color.Orange;
			if(!bLoading)CheckGuardar();
		}
		

		#endregion mcAlarmaFecha_DateChanged

		#region cbCategoria_SelectedIndexChanged

		private void cbCategoria_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Cancel is enabled only while a product is being edited or created; outside that
			// state the change is not checked and focus goes back to the list.
			if(cmdCancelar.Enabled)
			{
				if(!bLoading)CheckGuardar();
			} 
			else
			{
				lstProductos.Focus();
			}
		}

		#endregion cbCategoria_SelectedIndexChanged

		#region txtNombre_Leave

		private void txtNombre_Leave(object sender, System.EventArgs e)
		{
			if(!bLoading)CheckGuardar();
		}

		#endregion txtNombre_Leave

		#region txtDescripcion_Leave

		private void txtDescripcion_Leave(object sender, System.EventArgs e)
		{
			if(!bLoading)CheckGuardar();
		}

		#endregion txtDescripcion_Leave

		#region txtUnidad_Leave

		private void txtUnidad_Leave(object sender, System.EventArgs e)
		{
			if(!bLoading)CheckGuardar();
		}

		#endregion txtUnidad_Leave

		#region txtPrecioProducto_Enter

		/// <summary>
		/// Turns the shown price back into plain editable text: "1.234,50 €" loses its thousands
		/// dot to give "1234,50 €", then its last two characters to give "1234,50".
		/// </summary>
		private void txtPrecioProducto_Enter(object sender, System.EventArgs e)
		{
			txtPrecioProducto.Text = txtPrecioProducto.Text.Replace(".",string.Empty);
			if(txtPrecioProducto.Text.IndexOf("€")!=-1)
			{
				txtPrecioProducto.Text = txtPrecioProducto.Text.Remove(txtPrecioProducto.Text.Length-2,2);
			}
		}

		#endregion txtPrecioProducto_Enter
		
		#region txtPrecioProducto_Leave

		private void txtPrecioProducto_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Parsed with the current culture: "1234,5" is reformatted as "1.234,50 €" under a
				// culture that writes 1.234,50. Text that cannot be parsed is left as it is and
				// turned dark red.
				decimal precio = decimal.Parse(txtPrecioProducto.Text);
				txtPrecioProducto.ForeColor = Color.Orange;
				txtPrecioProducto.Text = precio.ToString("N") + " €";
			}
			catch
			{
				txtPrecioProducto.ForeColor = Color.DarkRed;
			}

			CheckGuardar();
		}

		#endregion txtPrecioProducto_Leave

		#region txtCantidad_Leave

		private void txtCantidad_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// Only checks that the quantity parses as a decimal; the text is not reformatted.
				Decimal.Parse(txtCantidad.Text);
				txtCantidad.ForeColor = Color.Orange;
			}
			catch
			{
				txtCantidad.ForeColor = Color.DarkRed;
			}

			CheckGuardar();
		}

		#endregion txtCantidad_Leave

		#region txtAlarmaCantidad_Leave

		private void txtAlarmaCantidad_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// The alarm quantity must parse as an integer, matching the Int32.Parse used when
				// saving.
				int.Parse(txtAlarmaCantidad.Text);
				txtAlarmaCantidad.ForeColor = Color.Orange;
			}
			catch
			{
				txtAlarmaCantidad.ForeColor = Color.DarkRed;
			}

			CheckGuardar();
		}

		#endregion txtAlarmaCantidad_Leave

		#region txtCaducidad_Leave

		private void txtCaducidad_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// A valid date moves the calendar as well; when that changes the date, DateChanged
				// rewrites the text in short-date form.
				DateTime dt = DateTime.Parse(txtCaducidad.Text);
				mcAlarmaFecha.SetDate(dt);
				txtCaducidad.ForeColor = Color.Orange;

				CheckGuardar();
			}
			catch
			{
				// An emptied box is refilled from the calendar selection rather than flagged, so
				// the date can never stay blank.
				if(txtCaducidad.Text==string.Empty)
				{
					txtCaducidad.Text = mcAlarmaFecha.SelectionStart.ToShortDateString();
					txtCaducidad.ForeColor = Color.Orange;
				}
				else
				{
					txtCaducidad.ForeColor = Color.DarkRed;
				}
				CheckGuardar();
			}
		}

		#endregion txtCaducidad_Leave
	
	}
}
