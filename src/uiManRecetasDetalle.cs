/*
 * Shows a product browser where the user picks a product, views its picture and recipe
 * ingredients, edits that recipe, and updates the product's cost and sale price through
 * ProductBusinessObject. The constructor fills lstProductos, either from one category or from each
 * category's descendant 'Productos' nodes, and looks up category names in the shared XML in
 * uiInicio.categorias. Selecting a product loads its recipe into lstReceta and computes the
 * prices. lstGenero lists ingredients to add: store products or made products, as chosen in
 * cbCategoria. Button state acts as form state: an enabled Guardar or Actualizar means unsaved
 * changes, and a DarkRed text colour marks invalid input.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using System.IO;
using Cynovik.busCynovik;
using Cynovik.datCynovik;

namespace Cynovik
{
    /// <summary>
    /// The form has no control box, so it is closed only from cmdVolver_Click; every other handler
    /// just moves between list mode (tall product list) and detail mode (short list plus recipe
    /// panels).
    /// </summary>
    public class uiManRecetasDetalle : System.Windows.Forms.Form
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Button cmdActualizar;
        private System.Windows.Forms.Button cmdSumar;
        private System.Windows.Forms.Button cmdEditar;
        private System.Windows.Forms.TextBox txtProporcionReceta;
        private System.Windows.Forms.Label lblProporcionReceta;
        private System.Windows.Forms.Label lblProporcion;
        private System.Windows.Forms.Label lblPropReceta;
        private System.Windows.Forms.Label lblPropGenero;
        private ColumnHeader chAlmacen;
        private GroupBox grpProductos;
        private ColumnHeader chCategoria;
        private ColumnHeader chNombreCorto;
        private ColumnHeader chNombreLargo;
        private ColumnHeader chPrecioVenta;
        private ColumnHeader chPrecioProducto;
        private ColumnHeader chDescripcion;
        private Button cmdGuardar;
        private ListView lstProductos;
        private Button cmdCancelar;
        private PictureBox picImagenProducto;
        private ColumnHeader chCocina;
        private ColumnHeader chImagen;
        private ColumnHeader chVenta;
        private ColumnHeader chProductID;
        private Button cmdVolver;
        private ColumnHeader chRecetaProductID;
        private ColumnHeader chProporcion;
        private ColumnHeader chRecetaPrecioSellerProduct;
        private ColumnHeader chRecetaSellerProduct;
        private ColumnHeader chSellerID;
        private ColumnHeader chSellerName;
        private ColumnHeader chSellerPrecio;
        private ColumnHeader chSellerQuantity;
        private ComboBox cbCategoria;
        private TextBox txtPrecioVenta;
        private Label lblPrecioVenta;
        private TextBox txtPrecioRecomendado;
        private Label lblPrecioRecomendado;
        private Label lblReceta;
        private TextBox txtPrecioTotal;
        private Label lblPrecioTotal;
        private TextBox txtProporcion;
        private ListView lstReceta;
        private ListView lstGenero;
        private Button cmdQuitar;
        /// <summary>
        /// True when the form was opened for the single category in uiManRecetas.categoria;
        /// cmdVolver_Click then moves the shared navigation state up one level before closing.
        /// </summary>
        private bool bOneCategory;

        /// <summary>
        /// Parsed copy of the category tree, used to find product subcategories, category names for
        /// the list and the parent category when going back.
        /// </summary>
        private XmlDocument xmlCategorias = new XmlDocument();
        int[] iProductos = {0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14};

        public uiManRecetasDetalle(XmlNodeList Categorias)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The buttons start in list mode: only Volver is active, and the others have empty
            // text as well as being disabled, so they look blank.
            cmdVolver.Text = "Ver Otras Categorias";
            cmdVolver.Enabled = true;
            cmdActualizar.Text = "";
            cmdActualizar.Enabled = false;
            cmdGuardar.Text = "";
            cmdGuardar.Enabled = false;
            cmdCancelar.Text = "";
            cmdCancelar.Enabled = false;
            cmdQuitar.Text = "";
            cmdQuitar.Enabled = false;
            cmdEditar.Text = "";
            cmdEditar.Enabled = false;

            // The product list is stretched to 600 pixels to cover the recipe and ingredient
            // panels until a product is selected; the designer height of 144 is used only in
            // detail mode.
            lstProductos.Size = new Size(984, 600);

            // Must be loaded before PonerProductos, because GetCategoria queries this document for
            // each row.
            xmlCategorias.LoadXml(uiInicio.categorias);

            // A null list means single-category mode, with the category id taken from the shared
            // uiManRecetas state.
            if (Categorias == null)
            {
                bOneCategory = true;
                PonerProductos(uiManRecetas.categoria);
            }
            else
            {
                foreach (XmlNode Categoria in Categorias)
                {
                    // For each given category, selects every descendant cat named 'Productos' at
                    // any depth, so one category can add products from several subcategories.
                    XmlNodeList Productos = xmlCategorias.SelectNodes("//cat[@id='" + Categoria.Attributes.GetNamedItem("id").Value + "']//cat[@name='Productos']");

                    foreach (XmlNode Prod in Productos)
                    {
                        string sCategoryId = Prod.Attributes.GetNamedItem("id").Value;

                        PonerProductos(sCategoryId);
                    }
                }
            }

            // Raises cbCategoria_SelectedIndexChanged, which fills lstGenero with the store
            // products (family 0) before the form is first shown.
            cbCategoria.SelectedIndex = 0;
        }

        /// <summary>
        /// Standard designer disposal of the components container, followed by the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(uiManRecetasDetalle));
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.cmdActualizar = new System.Windows.Forms.Button();
            this.grpProductos = new System.Windows.Forms.GroupBox();
            this.lstProductos = new System.Windows.Forms.ListView();
            this.chProductID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chVenta = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chCocina = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chImagen = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chNombreCorto = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chPrecioProducto = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chPrecioVenta = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chNombreLargo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chCategoria = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chDescripcion = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lblProporcion = new System.Windows.Forms.Label();
            this.txtProporcionReceta = new System.Windows.Forms.TextBox();
            this.lblPropReceta = new System.Windows.Forms.Label();
            this.txtProporcion = new System.Windows.Forms.TextBox();
            this.lblPropGenero = new System.Windows.Forms.Label();
            this.cmdEditar = new System.Windows.Forms.Button();
            this.lblProporcionReceta = new System.Windows.Forms.Label();
            this.cbCategoria = new System.Windows.Forms.ComboBox();
            this.txtPrecioVenta = new System.Windows.Forms.TextBox();
            this.lblPrecioVenta = new System.Windows.Forms.Label();
            this.txtPrecioRecomendado = new System.Windows.Forms.TextBox();
            this.lblPrecioRecomendado = new System.Windows.Forms.Label();
            this.lblReceta = new System.Windows.Forms.Label();
            this.txtPrecioTotal = new System.Windows.Forms.TextBox();
            this.lblPrecioTotal = new System.Windows.Forms.Label();
            this.cmdSumar = new System.Windows.Forms.Button();
            this.lstReceta = new System.Windows.Forms.ListView();
            this.chRecetaProductID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chAlmacen = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chRecetaSellerProduct = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chProporcion = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chRecetaPrecioSellerProduct = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lstGenero = new System.Windows.Forms.ListView();
            this.chSellerID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chSellerName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chSellerQuantity = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chSellerPrecio = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.picImagenProducto = new System.Windows.Forms.PictureBox();
            this.cmdQuitar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdVolver = new System.Windows.Forms.Button();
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
            this.cmdGuardar.Location = new System.Drawing.Point(536, 657);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(200, 64);
            this.cmdGuardar.TabIndex = 4;
            this.cmdGuardar.Text = "Guardar Receta";
            this.cmdGuardar.UseVisualStyleBackColor = false;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdActualizar
            // 
            this.cmdActualizar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdActualizar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdActualizar.Enabled = false;
            this.cmdActualizar.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdActualizar.FlatAppearance.BorderSize = 2;
            this.cmdActualizar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdActualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdActualizar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdActualizar.ForeColor = System.Drawing.Color.Orange;
            this.cmdActualizar.Location = new System.Drawing.Point(25, 657);
            this.cmdActualizar.Name = "cmdActualizar";
            this.cmdActualizar.Size = new System.Drawing.Size(367, 64);
            this.cmdActualizar.TabIndex = 5;
            this.cmdActualizar.Text = "Actualizar Precios del Producto";
            this.cmdActualizar.UseVisualStyleBackColor = false;
            this.cmdActualizar.Click += new System.EventHandler(this.cmdActualizar_Click);
            // 
            // grpProductos
            // 
            this.grpProductos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpProductos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.grpProductos.Controls.Add(this.lstProductos);
            this.grpProductos.Controls.Add(this.lblProporcion);
            this.grpProductos.Controls.Add(this.txtProporcionReceta);
            this.grpProductos.Controls.Add(this.lblPropReceta);
            this.grpProductos.Controls.Add(this.txtProporcion);
            this.grpProductos.Controls.Add(this.lblPropGenero);
            this.grpProductos.Controls.Add(this.cmdEditar);
            this.grpProductos.Controls.Add(this.lblProporcionReceta);
            this.grpProductos.Controls.Add(this.cbCategoria);
            this.grpProductos.Controls.Add(this.txtPrecioVenta);
            this.grpProductos.Controls.Add(this.lblPrecioVenta);
            this.grpProductos.Controls.Add(this.txtPrecioRecomendado);
            this.grpProductos.Controls.Add(this.lblPrecioRecomendado);
            this.grpProductos.Controls.Add(this.lblReceta);
            this.grpProductos.Controls.Add(this.txtPrecioTotal);
            this.grpProductos.Controls.Add(this.lblPrecioTotal);
            this.grpProductos.Controls.Add(this.cmdSumar);
            this.grpProductos.Controls.Add(this.lstReceta);
            this.grpProductos.Controls.Add(this.lstGenero);
            this.grpProductos.Controls.Add(this.picImagenProducto);
            this.grpProductos.Controls.Add(this.cmdQuitar);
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
                                                                                           this.chNombreLargo,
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
            this.lstProductos.Size = new System.Drawing.Size(984, 144);
            this.lstProductos.TabIndex = 8;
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
            this.chNombreCorto.Width = 220;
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
            // chNombreLargo
            // 
            this.chNombreLargo.Text = "Nombre Largo";
            this.chNombreLargo.Width = 250;
            // 
            // chCategoria
            // 
            this.chCategoria.Text = "Categoría";
            this.chCategoria.Width = 150;
            // 
            // chDescripcion
            // 
            this.chDescripcion.Text = "Descripción";
            this.chDescripcion.Width = 600;
            // 
            // lblProporcion
            // 
            this.lblProporcion.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblProporcion.ForeColor = System.Drawing.Color.Orange;
            this.lblProporcion.Location = new System.Drawing.Point(560, 594);
            this.lblProporcion.Name = "lblProporcion";
            this.lblProporcion.Size = new System.Drawing.Size(72, 16);
            this.lblProporcion.TabIndex = 47;
            this.lblProporcion.Text = "Proporción";
            // 
            // txtProporcionReceta
            // 
            this.txtProporcionReceta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.txtProporcionReceta.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.txtProporcionReceta.ForeColor = System.Drawing.Color.Gold;
            this.txtProporcionReceta.Location = new System.Drawing.Point(672, 376);
            this.txtProporcionReceta.MaxLength = 3;
            this.txtProporcionReceta.Name = "txtProporcionReceta";
            this.txtProporcionReceta.Size = new System.Drawing.Size(133, 20);
            this.txtProporcionReceta.TabIndex = 43;
            this.txtProporcionReceta.Text = "1";
            this.txtProporcionReceta.TextChanged += new System.EventHandler(this.txtProporcionReceta_TextChanged);
            // 
            // lblPropReceta
            // 
            this.lblPropReceta.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPropReceta.ForeColor = System.Drawing.Color.Orange;
            this.lblPropReceta.Location = new System.Drawing.Point(652, 379);
            this.lblPropReceta.Name = "lblPropReceta";
            this.lblPropReceta.Size = new System.Drawing.Size(24, 16);
            this.lblPropReceta.TabIndex = 46;
            this.lblPropReceta.Text = "1/";
            // 
            // txtProporcion
            // 
            this.txtProporcion.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.txtProporcion.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.txtProporcion.ForeColor = System.Drawing.Color.Gold;
            this.txtProporcion.Location = new System.Drawing.Point(672, 592);
            this.txtProporcion.MaxLength = 3;
            this.txtProporcion.Name = "txtProporcion";
            this.txtProporcion.Size = new System.Drawing.Size(133, 20);
            this.txtProporcion.TabIndex = 33;
            this.txtProporcion.Text = "1";
            this.txtProporcion.TextChanged += new System.EventHandler(this.txtProporcion_TextChanged);
            // 
            // lblPropGenero
            // 
            this.lblPropGenero.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPropGenero.ForeColor = System.Drawing.Color.Orange;
            this.lblPropGenero.Location = new System.Drawing.Point(652, 595);
            this.lblPropGenero.Name = "lblPropGenero";
            this.lblPropGenero.Size = new System.Drawing.Size(24, 16);
            this.lblPropGenero.TabIndex = 45;
            this.lblPropGenero.Text = "1/";
            // 
            // cmdEditar
            // 
            this.cmdEditar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdEditar.Enabled = false;
            this.cmdEditar.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdEditar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdEditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEditar.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.cmdEditar.ForeColor = System.Drawing.Color.Orange;
            this.cmdEditar.Location = new System.Drawing.Point(811, 376);
            this.cmdEditar.Name = "cmdEditar";
            this.cmdEditar.Size = new System.Drawing.Size(95, 24);
            this.cmdEditar.TabIndex = 44;
            this.cmdEditar.Text = "Actualizar";
            this.cmdEditar.Click += new System.EventHandler(this.cmdEditar_Click);
            // 
            // lblProporcionReceta
            // 
            this.lblProporcionReceta.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblProporcionReceta.ForeColor = System.Drawing.Color.Orange;
            this.lblProporcionReceta.Location = new System.Drawing.Point(560, 378);
            this.lblProporcionReceta.Name = "lblProporcionReceta";
            this.lblProporcionReceta.Size = new System.Drawing.Size(72, 16);
            this.lblProporcionReceta.TabIndex = 42;
            this.lblProporcionReceta.Text = "Proporción";
            // 
            // cbCategoria
            // 
            this.cbCategoria.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cbCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCategoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCategoria.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.cbCategoria.ForeColor = System.Drawing.Color.Orange;
            this.cbCategoria.FormattingEnabled = true;
            this.cbCategoria.Items.AddRange(new object[] {
                                                             "Productos del Almacén",
                                                             "Productos Elaborados"});
            this.cbCategoria.Location = new System.Drawing.Point(224, 408);
            this.cbCategoria.Name = "cbCategoria";
            this.cbCategoria.Size = new System.Drawing.Size(376, 21);
            this.cbCategoria.TabIndex = 41;
            this.cbCategoria.SelectedIndexChanged += new System.EventHandler(this.cbCategoria_SelectedIndexChanged);
            // 
            // txtPrecioVenta
            // 
            this.txtPrecioVenta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.txtPrecioVenta.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.txtPrecioVenta.ForeColor = System.Drawing.Color.Gold;
            this.txtPrecioVenta.Location = new System.Drawing.Point(40, 576);
            this.txtPrecioVenta.MaxLength = 10;
            this.txtPrecioVenta.Name = "txtPrecioVenta";
            this.txtPrecioVenta.Size = new System.Drawing.Size(152, 20);
            this.txtPrecioVenta.TabIndex = 40;
            this.txtPrecioVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecioVenta.Leave += new System.EventHandler(this.txtPrecioVenta_Leave);
            this.txtPrecioVenta.Enter += new System.EventHandler(this.txtPrecioVenta_Enter);
            // 
            // lblPrecioVenta
            // 
            this.lblPrecioVenta.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPrecioVenta.ForeColor = System.Drawing.Color.Orange;
            this.lblPrecioVenta.Location = new System.Drawing.Point(16, 560);
            this.lblPrecioVenta.Name = "lblPrecioVenta";
            this.lblPrecioVenta.Size = new System.Drawing.Size(200, 16);
            this.lblPrecioVenta.TabIndex = 39;
            this.lblPrecioVenta.Text = "Precio Venta";
            this.lblPrecioVenta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPrecioRecomendado
            // 
            this.txtPrecioRecomendado.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.txtPrecioRecomendado.Enabled = false;
            this.txtPrecioRecomendado.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.txtPrecioRecomendado.ForeColor = System.Drawing.Color.Orange;
            this.txtPrecioRecomendado.Location = new System.Drawing.Point(40, 504);
            this.txtPrecioRecomendado.Name = "txtPrecioRecomendado";
            this.txtPrecioRecomendado.Size = new System.Drawing.Size(152, 20);
            this.txtPrecioRecomendado.TabIndex = 38;
            this.txtPrecioRecomendado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPrecioRecomendado
            // 
            this.lblPrecioRecomendado.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPrecioRecomendado.ForeColor = System.Drawing.Color.Orange;
            this.lblPrecioRecomendado.Location = new System.Drawing.Point(16, 488);
            this.lblPrecioRecomendado.Name = "lblPrecioRecomendado";
            this.lblPrecioRecomendado.Size = new System.Drawing.Size(200, 16);
            this.lblPrecioRecomendado.TabIndex = 37;
            this.lblPrecioRecomendado.Text = "Precio Venta Mínimo";
            this.lblPrecioRecomendado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReceta
            // 
            this.lblReceta.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblReceta.Location = new System.Drawing.Point(224, 192);
            this.lblReceta.Name = "lblReceta";
            this.lblReceta.Size = new System.Drawing.Size(376, 16);
            this.lblReceta.TabIndex = 36;
            this.lblReceta.Text = "Receta";
            this.lblReceta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrecioTotal
            // 
            this.txtPrecioTotal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.txtPrecioTotal.Enabled = false;
            this.txtPrecioTotal.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.txtPrecioTotal.ForeColor = System.Drawing.Color.Orange;
            this.txtPrecioTotal.Location = new System.Drawing.Point(40, 432);
            this.txtPrecioTotal.Name = "txtPrecioTotal";
            this.txtPrecioTotal.Size = new System.Drawing.Size(152, 20);
            this.txtPrecioTotal.TabIndex = 35;
            this.txtPrecioTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecioTotal.TextChanged += new System.EventHandler(this.txtPrecioTotal_TextChanged);
            // 
            // lblPrecioTotal
            // 
            this.lblPrecioTotal.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPrecioTotal.ForeColor = System.Drawing.Color.Orange;
            this.lblPrecioTotal.Location = new System.Drawing.Point(16, 416);
            this.lblPrecioTotal.Name = "lblPrecioTotal";
            this.lblPrecioTotal.Size = new System.Drawing.Size(200, 16);
            this.lblPrecioTotal.TabIndex = 34;
            this.lblPrecioTotal.Text = "Precio Total Calculado";
            this.lblPrecioTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdSumar
            // 
            this.cmdSumar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumar.Enabled = false;
            this.cmdSumar.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumar.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.cmdSumar.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumar.Location = new System.Drawing.Point(811, 592);
            this.cmdSumar.Name = "cmdSumar";
            this.cmdSumar.Size = new System.Drawing.Size(165, 24);
            this.cmdSumar.TabIndex = 29;
            this.cmdSumar.Text = "Añadir a la Receta";
            this.cmdSumar.Click += new System.EventHandler(this.cmdSumar_Click);
            // 
            // lstReceta
            // 
            this.lstReceta.AllowColumnReorder = true;
            this.lstReceta.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.lstReceta.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                        this.chRecetaProductID,
                                                                                        this.chAlmacen,
                                                                                        this.chRecetaSellerProduct,
                                                                                        this.chProporcion,
                                                                                        this.chRecetaPrecioSellerProduct});
            this.lstReceta.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstReceta.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstReceta.ForeColor = System.Drawing.Color.Gold;
            this.lstReceta.FullRowSelect = true;
            this.lstReceta.HideSelection = false;
            this.lstReceta.Location = new System.Drawing.Point(224, 216);
            this.lstReceta.MultiSelect = false;
            this.lstReceta.Name = "lstReceta";
            this.lstReceta.Size = new System.Drawing.Size(752, 144);
            this.lstReceta.TabIndex = 28;
            this.lstReceta.UseCompatibleStateImageBehavior = false;
            this.lstReceta.View = System.Windows.Forms.View.Details;
            this.lstReceta.SelectedIndexChanged += new System.EventHandler(this.lstReceta_SelectedIndexChanged);
            this.lstReceta.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstReceta_MouseUp);
            // 
            // chRecetaProductID
            // 
            this.chRecetaProductID.Text = "Id";
            this.chRecetaProductID.Width = 30;
            // 
            // chAlmacen
            // 
            this.chAlmacen.Text = "A";
            this.chAlmacen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chAlmacen.Width = 30;
            // 
            // chRecetaSellerProduct
            // 
            this.chRecetaSellerProduct.Text = "Nombre";
            this.chRecetaSellerProduct.Width = 470;
            // 
            // chProporcion
            // 
            this.chProporcion.Text = "Proporción";
            this.chProporcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chProporcion.Width = 90;
            // 
            // chRecetaPrecioSellerProduct
            // 
            this.chRecetaPrecioSellerProduct.Text = "Precio";
            this.chRecetaPrecioSellerProduct.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chRecetaPrecioSellerProduct.Width = 110;
            // 
            // lstGenero
            // 
            this.lstGenero.AllowColumnReorder = true;
            this.lstGenero.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.lstGenero.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                        this.chSellerID,
                                                                                        this.chSellerName,
                                                                                        this.chSellerQuantity,
                                                                                        this.chSellerPrecio});
            this.lstGenero.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstGenero.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lstGenero.ForeColor = System.Drawing.Color.Gold;
            this.lstGenero.FullRowSelect = true;
            this.lstGenero.HideSelection = false;
            this.lstGenero.Location = new System.Drawing.Point(224, 432);
            this.lstGenero.MultiSelect = false;
            this.lstGenero.Name = "lstGenero";
            this.lstGenero.Size = new System.Drawing.Size(752, 144);
            this.lstGenero.TabIndex = 14;
            this.lstGenero.UseCompatibleStateImageBehavior = false;
            this.lstGenero.View = System.Windows.Forms.View.Details;
            this.lstGenero.SelectedIndexChanged += new System.EventHandler(this.lstGenero_SelectedIndexChanged);
            this.lstGenero.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstGenero_MouseUp);
            // 
            // chSellerID
            // 
            this.chSellerID.Text = "Id";
            this.chSellerID.Width = 30;
            // 
            // chSellerName
            // 
            this.chSellerName.Text = "Nombre";
            this.chSellerName.Width = 500;
            // 
            // chSellerQuantity
            // 
            this.chSellerQuantity.Text = "Unidad";
            this.chSellerQuantity.Width = 90;
            // 
            // chSellerPrecio
            // 
            this.chSellerPrecio.Text = "Precio";
            this.chSellerPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSellerPrecio.Width = 110;
            // 
            // picImagenProducto
            // 
            this.picImagenProducto.Location = new System.Drawing.Point(32, 216);
            this.picImagenProducto.Name = "picImagenProducto";
            this.picImagenProducto.Size = new System.Drawing.Size(168, 168);
            this.picImagenProducto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImagenProducto.TabIndex = 9;
            this.picImagenProducto.TabStop = false;
            // 
            // cmdQuitar
            // 
            this.cmdQuitar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdQuitar.Enabled = false;
            this.cmdQuitar.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdQuitar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdQuitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuitar.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.cmdQuitar.ForeColor = System.Drawing.Color.Orange;
            this.cmdQuitar.Location = new System.Drawing.Point(912, 376);
            this.cmdQuitar.Name = "cmdQuitar";
            this.cmdQuitar.Size = new System.Drawing.Size(64, 24);
            this.cmdQuitar.TabIndex = 14;
            this.cmdQuitar.Text = "Quitar";
            this.cmdQuitar.Click += new System.EventHandler(this.cmdQuitar_Click);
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
            this.cmdCancelar.Location = new System.Drawing.Point(408, 657);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(112, 64);
            this.cmdCancelar.TabIndex = 10;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.UseVisualStyleBackColor = false;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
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
            this.cmdVolver.Location = new System.Drawing.Point(752, 657);
            this.cmdVolver.Name = "cmdVolver";
            this.cmdVolver.Size = new System.Drawing.Size(240, 64);
            this.cmdVolver.TabIndex = 13;
            this.cmdVolver.Text = "Ver Otras Categorias";
            this.cmdVolver.UseVisualStyleBackColor = false;
            this.cmdVolver.Click += new System.EventHandler(this.cmdVolver_Click);
            // 
            // uiManRecetasDetalle
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1018, 736);
            // only "Volver" leaves: it also takes the browser back from the category opened
            this.ControlBox = false;
            this.Controls.Add(this.cmdVolver);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpProductos);
            this.Controls.Add(this.cmdActualizar);
            this.Controls.Add(this.cmdGuardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiManRecetasDetalle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Productos";
            this.grpProductos.ResumeLayout(false);
            this.grpProductos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImagenProducto)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Appends, without clearing, every product of one category to lstProductos, one 10-column
        /// row per product in the order set by readProductData; the constructor calls it once per
        /// category.
        /// </summary>
        private void PonerProductos(string categoryId)
        {
            ProductDS ProductDS = new ProductDS();
            ProductBusinessObject productBO = new ProductBusinessObject();
            // The two trailing zeros are passed through to the business object unchanged; their
            // meaning is not set here.
            productBO.GetProductsByCategoryId(ProductDS, categoryId, 0, 0);

            if (ProductDS.Products.Rows.Count != 0)
            {
                foreach (DataRow dr in ProductDS.Products.Rows)
                {
                    string[] itemData = readProductData(dr);
                    if (itemData != null)
                    {
                        ListViewItem li = new ListViewItem(itemData, 0);
                        lstProductos.Items.Add(li);
                    }
                }
            }
        }

        /// <summary>
        /// Fills lstGenero with candidate ingredients: family 0 lists store products from
        /// GetAllSellerProducts, and any other value lists made products from GetAllProducts. The
        /// caller must clear lstGenero first; cbCategoria_SelectedIndexChanged does this.
        /// </summary>
        private void PonerGenero(int ProductFamily)
        {
            // Keeps the combo box in step when the method is reached from code; when the index is
            // already this value, the combo's change handler does not run again.
            cbCategoria.SelectedIndex = ProductFamily;

            if (ProductFamily == 0)
            {
                // Only the store branch clears the Add button here; lstGenero_SelectedIndexChanged
                // enables it again once an item not yet in the recipe is picked.
                cmdSumar.Text = "";
                cmdSumar.Enabled = false;

                SellerProductDS SellerProductDS = new SellerProductDS();
                ProductBusinessObject productBO = new ProductBusinessObject();

                productBO.GetAllSellerProducts(SellerProductDS, 0, 0);

                if (SellerProductDS.SellerProducts.Rows.Count != 0)
                {
                    foreach (DataRow dr in SellerProductDS.SellerProducts.Rows)
                    {
                        // Family 0 makes readProductListData read the store columns
                        // (SellerProductID, ModelName, QuantityMetric, UnitCost).
                        string[] itemData = readProductListData(dr, 0);
                        if (itemData != null)
                        {
                            ListViewItem li = new ListViewItem(itemData, 0);
                            lstGenero.Items.Add(li);
                        }
                    }
                }
            }
            else
            {
                ProductDS ProductDS = new ProductDS();
                ProductBusinessObject productBO = new ProductBusinessObject();

                productBO.GetAllProducts(ProductDS, 0, 0);

                if (ProductDS.Products.Rows.Count != 0)
                {
                    foreach (DataRow dr in ProductDS.Products.Rows)
                    {
                        // Family 1 reads the product columns (ProductID, ModelNumber,
                        // SellerUnitCost) and shows "-" as the unit.
                        string[] itemData = readProductListData(dr, 1);
                        if (itemData != null)
                        {
                            ListViewItem li = new ListViewItem(itemData, 0);
                            lstGenero.Items.Add(li);
                        }
                    }
                }
            }
            
            lstGenero.Focus();
        }

        /// <summary>
        /// Builds the row for lstProductos. The index order must match the designer columns,
        /// because other methods read cells by position: 0 id, 5 product price, 6 sale price.
        /// </summary>
        public string[] readProductData(DataRow dr)
        {
            string[] itemData = new string[10];

            itemData[0] = GetProductIDTxt(dr);
            itemData[1] = GetVentaTxt(dr);
            itemData[2] = GetCocinaTxt(dr);
            itemData[3] = GetImageTxt(dr);
            itemData[4] = GetNombreCorto(dr);
            itemData[5] = GetPrecioProductoTxt(dr);
            itemData[6] = GetPrecioVentaTxt(dr);
            itemData[7] = GetNombreLargo(dr);
            itemData[8] = GetCategoria(dr);
            itemData[9] = GetDescripcion(dr);

            return itemData;
        }

        /// <summary>
        /// Builds a 4-cell lstGenero row: id, name, unit and price. cmdSumar_Click reads cells 0, 1
        /// and 3 by position.
        /// </summary>
        public string[] readProductListData(DataRow dr, int ProductFamily)
        {
            string[] itemData = new string[4];

            itemData[0] = GetProductListIDTxt(dr, ProductFamily);
            itemData[1] = GetProductListNombre(dr, ProductFamily);
            itemData[2] = GetProductListUnidad(dr, ProductFamily);
            itemData[3] = GetProductListPrecioTxt(dr, ProductFamily);

            return itemData;
        }

        /// <summary>
        /// Turns one stored recipe line into a 5-cell lstReceta row: ingredient id, "Si"/"No" for
        /// store or made product, name, the "1/N" proportion text, and the price share.
        /// </summary>
        public string[] readRecipeData(DataRow dr)
        {
            decimal PrecioProducto = 0;
            string[] itemData = new string[5];

            itemData[0] = GetRecipeMixProductIDTxt(dr);
            // ProductFamily 0 is a store product, looked up by MixProductID among seller products;
            // any other value is looked up among products. Either way Rows[0] must exist.
            if (GetRecipeProductFamily(dr) == 0)
            {
                itemData[1] = "Si";

                SellerProductDS SellerProductDS = new SellerProductDS();
                ProductBusinessObject productBO = new ProductBusinessObject();
                productBO.GetSellerProductById(SellerProductDS, GetRecipeMixProductID(dr));
                itemData[2] = SellerProductDS.SellerProducts.Rows[0]["ModelName"].ToString();
                // Store products are costed by UnitCost, while made products use SellerUnitCost,
                // which is the cost that cmdActualizar_Click writes from a recipe total.
                PrecioProducto = decimal.Parse(SellerProductDS.SellerProducts.Rows[0]["UnitCost"].ToString());
            }
            else
            {
                itemData[1] = "No";

                ProductDS ProductDS = new ProductDS();
                ProductBusinessObject productBO = new ProductBusinessObject();
                productBO.GetProductById(ProductDS, GetRecipeMixProductID(dr));
                itemData[2] = ProductDS.Products.Rows[0]["ModelNumber"].ToString();
                PrecioProducto = decimal.Parse(ProductDS.Products.Rows[0]["SellerUnitCost"].ToString());
            }

            string proporcion = GetRecipeQuantityOperator(dr);
            itemData[3] = proporcion;
            // QuantityOperator is stored as "1/N"; removing the first two characters leaves N. For
            // example, "1/4" on a price of 12 gives 12 / 4 = 3,00 €.
            proporcion = proporcion.Substring(2, proporcion.Length - 2);
            decimal PrecioProporcionalProducto = PrecioProducto / decimal.Parse(proporcion);
            itemData[4] = PrecioProporcionalProducto.ToString("N") + " €";

            return itemData;
        }

        /// <summary>
        /// Refreshes the total and minimum price boxes from the current recipe, or from the
        /// product's own price when the recipe is empty. True also copies the selected product's
        /// stored sale price into the sale box; the other callers pass false so user edits are
        /// kept.
        /// </summary>
        private void CalcularPrecios(bool PrimerCalculo)
        {
            decimal PrecioCalculado = 0;

            if (PrimerCalculo)
            {
                // Needs a selected product; every caller runs while lstProductos has a selection.
                txtPrecioVenta.Text = lstProductos.Items[lstProductos.SelectedItems[0].Index].SubItems[6].Text;
            }

            if (lstReceta.Items.Count > 0)
            {
                foreach (ListViewItem li in lstReceta.Items)
                {
                    string CalculaPrecio = li.SubItems[4].Text;
                    // Each price cell ends in " €"; removing the last two characters leaves the
                    // number for decimal.Parse, using the current culture.
                    PrecioCalculado += decimal.Parse(CalculaPrecio.Remove(CalculaPrecio.Length - 2, 2));
                }

                // Setting this text raises txtPrecioTotal_TextChanged, so the Update button is
                // rechecked whenever the total changes.
                txtPrecioTotal.Text = PrecioCalculado.ToString("N") + " €";

                decimal MargenMarketing = 0.8m;

                // The minimum sale price is cost plus 80 %. For example, a recipe total of 10,00
                // gives 10 + 8 = 18,00 €.
                decimal PrecioMinimo = PrecioCalculado + (PrecioCalculado * MargenMarketing);

                txtPrecioRecomendado.Text = PrecioMinimo.ToString("N") + " €";
            }
            else
            {
                // With no ingredients the product's own cost (column 5) becomes the total, and the
                // label tells the user there is no recipe.
                lblReceta.Text = "Producto Sin Receta";
                
                string PrecioProducto = lstProductos.Items[lstProductos.SelectedItems[0].Index].SubItems[5].Text;

                PrecioCalculado = decimal.Parse(PrecioProducto.Remove(PrecioProducto.Length - 2, 2));
                txtPrecioTotal.Text = PrecioCalculado.ToString("N") + " €";

                // A zero cost shows the literal "0,00 €" here instead of computing 0 × 1.8.
                if (PrecioCalculado == 0)
                    txtPrecioRecomendado.Text = "0,00 €";
                else
                {
                    decimal MargenMarketing = 0.8m;

                    decimal PrecioMinimo = PrecioCalculado + (PrecioCalculado * MargenMarketing);

                    txtPrecioRecomendado.Text = PrecioMinimo.ToString("N") + " €";
                }
            }
        }

        private string GetProductIDTxt(DataRow dr)
        {
            return dr["ProductID"].ToString();
        }

        /// <summary>
        /// Columns 1 and 2 show "Si" only when the flag reads exactly "1"; any other value,
        /// including empty, shows "No".
        /// </summary>
        private string GetVentaTxt(DataRow dr)
        {
            string OnSale = "No";
            if (dr["OnSale"].ToString() == "1")
            {
                OnSale = "Si";
            }

            return OnSale;
        }

        private string GetCocinaTxt(DataRow dr)
        {
            string Cocina = "No";
            if (dr["Cooking"].ToString() == "1")
            {
                Cocina = "Si";
            }

            return Cocina;
        }

        /// <summary>
        /// The file name "folder.jpg" is taken to mean there is no own picture, so any other name
        /// shows "Si".
        /// </summary>
        private string GetImageTxt(DataRow dr)
        {
            string Image = "No";
            if (dr["ProductImage"].ToString() != "folder.jpg")
            {
                Image = "Si";
            }

            return Image;
        }

        private string GetNombreCorto(DataRow dr)
        {
            return dr["ModelNumber"].ToString();
        }

        /// <summary>
        /// UnitCost is the sale price (column 6) and SellerUnitCost the product cost (column 5);
        /// both are shown with two decimals and " €".
        /// </summary>
        private string GetPrecioVentaTxt(DataRow dr)
        {
            decimal Precio = decimal.Parse(dr["UnitCost"].ToString());
            return Precio.ToString("N") + " €";
        }

        private string GetPrecioProductoTxt(DataRow dr)
        {
            decimal Precio = decimal.Parse(dr["SellerUnitCost"].ToString());
            return Precio.ToString("N") + " €";
        }

        private string GetNombreLargo(DataRow dr)
        {
            return dr["ModelName"].ToString();
        }

        /// <summary>
        /// Shows the name of the XML node that encloses the product's category node, not the
        /// category node's own name. If the id is absent from the tree, SelectSingleNode returns
        /// null and this throws.
        /// </summary>
        private string GetCategoria(DataRow dr)
        {
            string idCategory = dr["CategoryID"].ToString();
            XmlNode parent = xmlCategorias.SelectSingleNode("//cat[@id='" + idCategory + "']");

            return parent.ParentNode.Attributes.GetNamedItem("name").Value;
        }

        private string GetDescripcion(DataRow dr)
        {
            return dr["Description"].ToString();
        }

        private string GetProductListIDTxt(DataRow dr, int ProductFamily)
        {
            if (ProductFamily == 0)
            {
                return dr["SellerProductID"].ToString();
            }
            else
            {
                return dr["ProductID"].ToString();
            }
        }

        private string GetProductListNombre(DataRow dr, int ProductFamily)
        {
            if (ProductFamily == 0)
            {
                return dr["ModelName"].ToString();
            }
            else
            {
                return dr["ModelNumber"].ToString();
            }
        }

        /// <summary>
        /// Store products show a unit built from QuantityMetric without its last character, e.g.
        /// "litros" becomes "1 litro"; an empty value would make Remove throw.
        /// </summary>
        private string GetProductListUnidad(DataRow dr, int ProductFamily)
        {
            if (ProductFamily == 0)
            {
                string QuantityMetric = dr["QuantityMetric"].ToString();
                return "1 " + QuantityMetric.Remove(QuantityMetric.Length - 1, 1);
            }
            else
            {
                return "-";
            }
        }

        /// <summary>
        /// The column chosen matches the costing in readRecipeData, so an ingredient's listed price
        /// equals the price its recipe line later loads with.
        /// </summary>
        private string GetProductListPrecioTxt(DataRow dr, int ProductFamily)
        {
            decimal Precio = decimal.Parse(dr[ProductFamily == 0 ? "UnitCost" : "SellerUnitCost"].ToString());
            return Precio.ToString("N") + " €";
        }

        private string GetRecipeMixProductIDTxt(DataRow dr)
        {
            return dr["MixProductID"].ToString();
        }

        private int GetRecipeMixProductID(DataRow dr)
        {
            return int.Parse(dr["MixProductID"].ToString());
        }
        
        private string GetRecipeQuantityOperator(DataRow dr)
        {
            return dr["QuantityOperator"].ToString();
        }

        private int GetRecipeProductFamily(DataRow dr)
        {
            return int.Parse(dr["ProductFamily"].ToString());
        }

        /// <summary>
        /// Switches to detail mode for the selected product: loads the picture, rebuilds lstReceta
        /// from the stored recipe, recomputes prices and enables only Cancelar and Volver. An event
        /// with an empty selection, such as during deselection, does nothing.
        /// </summary>
        private void lstProductos_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstProductos.SelectedItems.Count != 0)
            {
                int ProductId = int.Parse(lstProductos.Items[lstProductos.SelectedItems[0].Index].Text);
                
                ProductDS ProductDS = new ProductDS();
                RecipeDS RecipeDS = new RecipeDS();
                ProductBusinessObject productBO = new ProductBusinessObject();

                productBO.GetProductById(ProductDS, ProductId);
                if (ProductDS.Products.Rows.Count == 1)
                {
                    // Image.FromFile keeps its file open, so the previous picture is disposed
                    // before a new one is loaded to release that file and its memory.
                    if (picImagenProducto.Image != null)
                        picImagenProducto.Image.Dispose();

                    // Paths are relative to the working directory; a product without a file gets
                    // the generic picture, which must exist or FromFile throws.
                    if (File.Exists("img/pro/" + ProductDS.Products.Rows[0]["ProductImage"].ToString()))
                        picImagenProducto.Image = System.Drawing.Image.FromFile("img/pro/" + ProductDS.Products.Rows[0]["ProductImage"].ToString());
                    else
                        picImagenProducto.Image = System.Drawing.Image.FromFile("img/sys/sinimagen.jpg");
                }

                productBO.GetRecipeByProductId(RecipeDS, ProductId);
                if (RecipeDS.ProductRecipes.Rows.Count > 0)
                {
                    // The items are copied into an ArrayList first, so removing them does not
                    // change the collection being enumerated.
                    foreach (ListViewItem li in new System.Collections.ArrayList(lstReceta.Items))
                    {
                        lstReceta.Items.Remove(li);
                    }

                    // Restores the label that CalcularPrecios changes to "Producto Sin Receta" for
                    // a product without ingredients.
                    lblReceta.Text = "Receta";

                    cmdQuitar.Text = "";
                    cmdQuitar.Enabled = false;
                    
                    foreach (DataRow dr in RecipeDS.ProductRecipes.Rows)
                    {
                        string[] itemData = readRecipeData(dr);
                        if (itemData != null)
                        {
                            ListViewItem li = new ListViewItem(itemData, 0);
                            lstReceta.Items.Add(li);
                        }
                    }
                }
                else
                {
                    foreach (ListViewItem li in new System.Collections.ArrayList(lstReceta.Items))
                    {
                        lstReceta.Items.Remove(li);
                    }
                }

                // True resets the sale price box to the stored value, discarding edits made for
                // the previous product.
                CalcularPrecios(true);

                lstProductos.Size = new Size(984, 144);

                cmdVolver.Text = "Ver Otras Categorias";
                cmdVolver.Enabled = true;
                cmdActualizar.Text = "";
                cmdActualizar.Enabled = false;
                cmdGuardar.Text = "";
                cmdGuardar.Enabled = false;
                cmdCancelar.Text = "Cancelar";
                cmdCancelar.Enabled = true;
            }
        }

        /// <summary>
        /// Remove is allowed only while the recipe proportion box holds a valid number; a DarkRed
        /// colour is the invalid flag set by txtProporcionReceta_TextChanged.
        /// </summary>
        private void lstReceta_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstReceta.SelectedItems.Count != 0)
            {
                if (txtProporcionReceta.ForeColor != Color.DarkRed)
                {
                    cmdQuitar.Text = "Quitar";
                    cmdQuitar.Enabled = true;
                }
                else
                {
                    cmdQuitar.Text = "";
                    cmdQuitar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Clicking a recipe line copies its N (the proportion text without the leading "1/") into
        /// the edit box. Because it equals the stored value, the TextChanged handler leaves
        /// Actualizar disabled until the user types a different number.
        /// </summary>
        private void lstReceta_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (lstReceta.SelectedItems.Count != 0)
            {
                txtProporcionReceta.Text = lstReceta.SelectedItems[0].SubItems[3].Text.Remove(0, 2);

                txtProporcionReceta.Focus();
            }
            else
            {
                // A click on empty space resets the edit box and disables both line buttons.
                txtProporcionReceta.Text = "1";

                cmdEditar.Text = "";
                cmdEditar.Enabled = false;
                
                cmdQuitar.Text = "";
                cmdQuitar.Enabled = false;
            }
        }

        /// <summary>
        /// An ingredient whose id is already in the recipe cannot be added again; the matching
        /// recipe lines are selected to show it. The match uses the id cell only, not the
        /// store/made column.
        /// </summary>
        private void lstGenero_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lstGenero.SelectedItems.Count != 0)
            {
                bool encontrado = false;

                foreach (ListViewItem li in lstReceta.Items)
                {
                    if (lstGenero.SelectedItems[0].SubItems[0].Text == li.SubItems[0].Text)
                    {
                        encontrado = true;
                        li.Selected = true;
                    }
                }

                if (encontrado)
                {
                    cmdSumar.Text = "";
                    cmdSumar.Enabled = false;
                }
                else
                {
                    // A new ingredient can be added only while the proportion box is valid (not
                    // DarkRed).
                    if (txtProporcion.ForeColor != Color.DarkRed)
                    {
                        cmdSumar.Text = "Añadir a la Receta";
                        cmdSumar.Enabled = true;
                    }
                    else
                    {
                        cmdSumar.Text = "";
                        cmdSumar.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// After a click, focus goes to the proportion box so N can be typed, unless the clicked
        /// ingredient is the selected recipe line. A click on empty space resets N to 1 and
        /// disables Add.
        /// </summary>
        private void lstGenero_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (lstGenero.SelectedItems.Count != 0)
            {
                if (lstReceta.SelectedItems.Count != 0)
                {
                    if (lstGenero.SelectedItems[0].SubItems[0].Text == lstReceta.SelectedItems[0].SubItems[0].Text)
                        lstGenero.Focus();
                    else
                        txtProporcion.Focus();
                }
                else
                {
                    txtProporcion.Focus();
                }
            }
            else
            {
                txtProporcion.Text = "1";

                cmdSumar.Text = "";
                cmdSumar.Enabled = false;
            }
        }

        /// <summary>
        /// Each change of the ingredient source empties lstGenero and refills it from the chosen
        /// family; index 0 is store products and index 1 is made products.
        /// </summary>
        private void cbCategoria_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            foreach (ListViewItem li in new System.Collections.ArrayList(lstGenero.Items))
            {
                lstGenero.Items.Remove(li);
            }
            PonerGenero(cbCategoria.SelectedIndex);
        }

        /// <summary>
        /// Strips the formatting before editing: every "." (the group separator in the displayed
        /// number) and the trailing " €". For example, "1.234,50 €" becomes "1234,50".
        /// </summary>
        private void txtPrecioVenta_Enter(object sender, System.EventArgs e)
        {
            txtPrecioVenta.Text = txtPrecioVenta.Text.Replace(".", string.Empty);
            if (txtPrecioVenta.Text.IndexOf("€") != -1)
            {
                txtPrecioVenta.Text = txtPrecioVenta.Text.Remove(txtPrecioVenta.Text.Length - 2, 2);
            }
        }

        /// <summary>
        /// Reformats a valid price as "N" plus " €". On parse failure, including an empty box, it
        /// marks the box DarkRed, which CheckActualizar treats as blocking the update.
        /// </summary>
        private void txtPrecioVenta_Leave(object sender, System.EventArgs e)
        {
            try
            {
                decimal Precio = decimal.Parse(txtPrecioVenta.Text);

                txtPrecioVenta.ForeColor = Color.Orange;
                txtPrecioVenta.Text = Precio.ToString("N") + " €";

                CheckActualizar();
            }
            catch
            {
                txtPrecioVenta.ForeColor = Color.DarkRed;
                CheckActualizar();
            }
        }
        
        private void txtPrecioTotal_TextChanged(object sender, System.EventArgs e)
        {
            CheckActualizar();
        }

        /// <summary>
        /// Validates the N of a new ingredient (MaxLength 3, so 1 to 999) and, when an ingredient
        /// is selected, repeats the duplicate check from lstGenero_SelectedIndexChanged to decide
        /// whether Add is enabled.
        /// </summary>
        private void txtProporcion_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                int Prop = int.Parse(txtProporcion.Text);
                // the proportion is 1/Prop: 0 or less is refused like a word
                if (Prop < 1) throw new FormatException();
                
                txtProporcion.ForeColor = Color.Orange;

                if (lstGenero.SelectedItems.Count != 0)
                {
                    bool encontrado = false;

                    foreach (ListViewItem li in lstReceta.Items)
                    {
                        if (lstGenero.SelectedItems[0].SubItems[0].Text == li.SubItems[0].Text)
                        {
                            encontrado = true;
                            li.Selected = true;
                        }
                    }

                    if (encontrado)
                    {
                        cmdSumar.Text = "";
                        cmdSumar.Enabled = false;
                    }
                    else
                    {
                        cmdSumar.Text = "Añadir a la Receta";
                        cmdSumar.Enabled = true;
                    }
                }
                
            }
            catch
            {
                cmdSumar.Text = "";
                cmdSumar.Enabled = false;

                txtProporcion.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Validates the N for the selected recipe line. Actualizar is enabled only when N differs
        /// from the line's current value; Quitar follows validity alone.
        /// </summary>
        private void txtProporcionReceta_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                int Prop = int.Parse(txtProporcionReceta.Text);
                // the proportion is 1/Prop: 0 or less is refused like a word
                if (Prop < 1) throw new FormatException();
                
                txtProporcionReceta.ForeColor = Color.Orange;

                if (lstReceta.SelectedItems.Count != 0)
                {
                    cmdQuitar.Text = "Quitar";
                    cmdQuitar.Enabled = true;

                    if (txtProporcionReceta.Text != lstReceta.SelectedItems[0].SubItems[3].Text.Remove(0, 2))
                    {
                        cmdEditar.Text = "Actualizar";
                        cmdEditar.Enabled = true;
                    }
                }
            }
            catch
            {
                cmdQuitar.Text = "";
                cmdQuitar.Enabled = false;

                cmdEditar.Text = "";
                cmdEditar.Enabled = false;
                
                txtProporcionReceta.ForeColor = Color.DarkRed;
            }
        }

        /// <summary>
        /// Enables Guardar when lstReceta differs from the stored recipe: by row count, or by id,
        /// "1/N" text or family in the same row position, so a reordered list also counts as
        /// changed.
        /// </summary>
        private void CheckGuardar()
        {
            int ProductId = int.Parse(lstProductos.Items[lstProductos.SelectedItems[0].Index].Text);

            RecipeDS RecipeDS = new RecipeDS();
            ProductBusinessObject productBO = new ProductBusinessObject();
            
            productBO.GetRecipeByProductId(RecipeDS, ProductId);
            
            if (lstReceta.Items.Count != RecipeDS.ProductRecipes.Rows.Count)
            {
                cmdGuardar.Text = "Guardar Receta";
                cmdGuardar.Enabled = true;
            }
            else
            {
                int i = 0;
                bool mostrarGuardar = false;
                foreach (ListViewItem li in lstReceta.Items)
                {
                    // Maps the display flag back to the stored ProductFamily: "No" (made product)
                    // is "1" and anything else is "0", the same mapping that cmdGuardar_Click
                    // writes.
                    string Mixed = "0";
                    if (li.SubItems[1].Text == "No")
                        Mixed = "1";

                    if (li.SubItems[0].Text != RecipeDS.ProductRecipes.Rows[i]["MixProductID"].ToString() || li.SubItems[3].Text != RecipeDS.ProductRecipes.Rows[i]["QuantityOperator"].ToString() || Mixed != RecipeDS.ProductRecipes.Rows[i]["ProductFamily"].ToString())
                    {
                        mostrarGuardar = true;
                        break;
                    }

                    i += 1;
                }

                if (mostrarGuardar)
                {
                    cmdGuardar.Text = "Guardar Receta";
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
        /// Enables the price update when there is a selected product, the sale box is valid, and
        /// the total or the sale price text differs from list cells 5 or 6. Comparing whole strings
        /// means both sides must use the same "N" + " €" formatting.
        /// </summary>
        private void CheckActualizar()
        {
            if (lstProductos.SelectedItems.Count != 0)
            {
                if (txtPrecioVenta.ForeColor == Color.DarkRed)
                {
                    cmdActualizar.Text = "";
                    cmdActualizar.Enabled = false;
                }
                else
                {
                    if (txtPrecioTotal.Text != lstProductos.SelectedItems[0].SubItems[5].Text || txtPrecioVenta.Text != lstProductos.SelectedItems[0].SubItems[6].Text)
                    {
                        cmdActualizar.Text = "Actualizar Precios del Producto";
                        cmdActualizar.Enabled = true;
                    }
                    else
                    {
                        cmdActualizar.Text = "";
                        cmdActualizar.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Appends the selected ingredient as a "1/N" line priced at its listed price divided by N.
        /// For example, "6,00 €" with N 3 gives 2,00 €. It relies on the Add button being enabled
        /// only when an ingredient is selected and N is valid.
        /// </summary>
        private void cmdSumar_Click(object sender, System.EventArgs e)
        {
            string[] itemData = new string[5];

            itemData[0] = lstGenero.SelectedItems[0].SubItems[0].Text;
            // Index 1 of the combo means a made product, shown as "No" in the A column; that text
            // decides the family that CheckGuardar and cmdGuardar_Click store.
            if (cbCategoria.SelectedIndex == 1)
                itemData[1] = "No";
            else
                itemData[1] = "Si";
            itemData[2] = lstGenero.SelectedItems[0].SubItems[1].Text;
            itemData[3] = "1/" + txtProporcion.Text;
            string PrecioProducto = lstGenero.SelectedItems[0].SubItems[3].Text;
            decimal PrecioProporcionalProducto = decimal.Parse(PrecioProducto.Remove(PrecioProducto.Length - 2, 2)) / decimal.Parse(txtProporcion.Text);
            itemData[4] = PrecioProporcionalProducto.ToString("N") + " €";

            ListViewItem li = new ListViewItem(itemData, 0);
            lstReceta.Items.Add(li);

            cmdSumar.Text = "";
            cmdSumar.Enabled = false;
            // The reset runs while the ingredient is still selected, and it is now in the recipe,
            // so the TextChanged handler keeps Add disabled.
            txtProporcion.Text = "1";
            lstGenero.SelectedItems.Clear();

            // Recalculation changes the total and so the Update button; CheckGuardar then compares
            // the new list with the database.
            CalcularPrecios(false);
            lstReceta.Focus();
            CheckGuardar();
            CheckActualizar();
        }

        /// <summary>
        /// Reprices the selected line for a new N by first recovering the full price from the shown
        /// share. For example, "2,00 €" at "1/3" gives 6, and with a new N of 2 gives 3,00 €. The
        /// shown share has two decimals, so its rounding carries into the result.
        /// </summary>
        private void cmdEditar_Click(object sender, System.EventArgs e)
        {
            string PrecioActual = lstReceta.SelectedItems[0].SubItems[4].Text;
            decimal Precio = decimal.Parse(PrecioActual.Remove(PrecioActual.Length - 2, 2));

            decimal PrecioProporcionalProductoAux = decimal.Parse(lstReceta.SelectedItems[0].SubItems[3].Text.Remove(0, 2)) * Precio;
            decimal PrecioProporcionalProducto = PrecioProporcionalProductoAux / decimal.Parse(txtProporcionReceta.Text);

            lstReceta.SelectedItems[0].SubItems[4].Text = PrecioProporcionalProducto.ToString("N") + " €";
            lstReceta.SelectedItems[0].SubItems[3].Text = "1/" + txtProporcionReceta.Text;
            // Resetting to "1" raises the TextChanged handler before the buttons below are
            // cleared, so their final state is disabled.
            txtProporcionReceta.Text = "1";
            
            CalcularPrecios(false);
            
            cmdEditar.Text = "";
            cmdEditar.Enabled = false;

            cmdQuitar.Text = "";
            cmdQuitar.Enabled = false;

            CheckGuardar();
            CheckActualizar();
            // Clearing the selection after the checks keeps the next click from editing this line
            // again with the old box value.
            lstReceta.SelectedItems.Clear();
            lstReceta.Focus();
        }

        /// <summary>
        /// Removes the selected recipe line and rechecks the saved state and prices. When the last
        /// line goes, CalcularPrecios falls back to the product's own cost and the navigation
        /// buttons are re-enabled.
        /// </summary>
        private void cmdQuitar_Click(object sender, System.EventArgs e)
        {
            if (lstReceta.SelectedItems.Count != 0)
            {
                lstReceta.Items.Remove(lstReceta.SelectedItems[0]);
                txtProporcionReceta.Text = "1";
                cmdQuitar.Text = "";
                cmdQuitar.Enabled = false;

                CheckGuardar();
                CalcularPrecios(false);

                if (lstReceta.Items.Count == 0)
                {
                    cmdVolver.Text = "Ver Otras Categorias";
                    cmdVolver.Enabled = true;
                    cmdCancelar.Text = "Cancelar";
                    cmdCancelar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Stores the displayed total as the product cost (SellerUnitCost) and the sale box as
        /// UnitCost, after removing " €" from both. The list cells are then updated so
        /// CheckActualizar compares against the new values.
        /// </summary>
        private void cmdActualizar_Click(object sender, System.EventArgs e)
        {
            int ProductId = int.Parse(lstProductos.Items[lstProductos.SelectedItems[0].Index].SubItems[0].Text);
            decimal SellerUnitCost = decimal.Parse(txtPrecioTotal.Text.Remove(txtPrecioTotal.Text.Length - 2, 2));
            decimal UnitCost = decimal.Parse(txtPrecioVenta.Text.Remove(txtPrecioVenta.Text.Length - 2, 2));

            ProductBusinessObject productBO = new ProductBusinessObject();
            productBO.UpdateProductCost(ProductId, SellerUnitCost, UnitCost);

            lstProductos.Items[lstProductos.SelectedItems[0].Index].SubItems[5].Text = txtPrecioTotal.Text;
            lstProductos.Items[lstProductos.SelectedItems[0].Index].SubItems[6].Text = txtPrecioVenta.Text;
            cmdActualizar.Text = "";
            cmdActualizar.Enabled = false;
        }

        /// <summary>
        /// Replaces the stored recipe: it deletes every line of the product, then inserts each list
        /// row in display order with its "1/N" text and family flag (1 for "No"). If an insert
        /// fails after the delete, only the lines already inserted remain.
        /// </summary>
        private void cmdGuardar_Click(object sender, System.EventArgs e)
        {
            int ProductId = int.Parse(lstProductos.Items[lstProductos.SelectedItems[0].Index].SubItems[0].Text);
            ProductBusinessObject productBO = new ProductBusinessObject();
            productBO.DeleteProductRecipe(ProductId);

            foreach (ListViewItem li in lstReceta.Items)
            {
                int Mixed = 0;
                if (li.SubItems[1].Text == "No")
                    Mixed = 1;

                productBO.InsertProductRecipeItem(ProductId, int.Parse(li.SubItems[0].Text), li.SubItems[3].Text, Mixed);
            }
            
            cmdGuardar.Text = "";
            cmdGuardar.Enabled = false;
        }

        /// <summary>
        /// Returns to list mode: clears the product selection, re-enlarges the list and leaves only
        /// Volver enabled. The recipe and price panels keep their contents behind the list.
        /// </summary>
        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            cmdVolver.Text = "Ver Otras Categorias";
            cmdVolver.Enabled = true;
            cmdActualizar.Text = "";
            cmdActualizar.Enabled = false;
            cmdGuardar.Text = "";
            cmdGuardar.Enabled = false;
            cmdCancelar.Text = "";
            cmdCancelar.Enabled = false;
            lstProductos.SelectedItems.Clear();
            lstProductos.Size = new Size(984, 600);
            lstProductos.Focus();
        }

        /// <summary>
        /// Closes the form, first asking for confirmation when Guardar or Actualizar is enabled,
        /// since that is the only unsaved-change flag. Answering No keeps the form open.
        /// </summary>
        private void cmdVolver_Click(object sender, System.EventArgs e)
        {
            bool verCategorias = true;
            
            if (cmdGuardar.Enabled || cmdActualizar.Enabled)
            {
                if (MessageBox.Show("Estas seguro de salir sin guardar?","Se han hecho cambios",MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    verCategorias = false;
                }
            }
            
            if (verCategorias)
            {
                // In single-category mode it moves the shared browser state one level up: it
                // removes the last "/" segment from the URL and sets the category to the id of the
                // current category node's grandparent, along with the matching XPath. A URL
                // without "/" makes Substring throw.
                if (bOneCategory)
                {
                    string Url = uiManRecetas.url;
                    int indexLast = Url.LastIndexOf("/");
                    
                    uiManRecetas.url = Url.Substring(0, indexLast);
                    uiManRecetas.categoria = this.xmlCategorias.SelectSingleNode("//cat[@id='" + uiManRecetas.categoria + "']").ParentNode.ParentNode.Attributes.GetNamedItem("id").Value;
                    uiManRecetas.xpath = "//cat[@id='" + uiManRecetas.categoria + "']";
                }

                this.Close();
            }
        }
    }
}
