/*
 * Lets the user walk a category tree parsed from the XML string in uiInicio.categorias, showing up
 * to twelve child categories at a time as tile buttons. The current position lives in three static
 * fields. _url is the breadcrumb shown as the group caption, _xpath selects the current cat
 * element by id, and _categoria holds that id. A tile click appends its caption to _url, points
 * _xpath at the id stored for that slot and calls ActualizarBotones, which refreshes the captions
 * and opens uiManProductosDetalle modally when PonerNombres returns false. Volver undoes one step
 * by moving to the parent of the current cat node.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Microsoft.ApplicationBlocks.UIProcess;


namespace Cynovik
{
	/// <summary>
	/// Descripción breve de uiManProductos.
	/// </summary>
	public partial class uiManProductos : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components;

		/// <summary>
		/// Parsed once per form instance in the constructor, and afterwards only read through XPath
		/// queries.
		/// </summary>
		private System.Xml.XmlDocument xmlCategorias = new XmlDocument();

		// Usar un array de 13 Strings, pues no existe la categoría 0...
		// luego [0] tendría sentido :-)
		private string[] sCategorias = new string[13];
		/// <summary>
		/// Parallel to sCategorias, slot n holds the caption and the image file path for the tile
		/// with the same number. EscribirTextos hides a tile whose name slot is null and clears its
		/// image when the path slot is null.
		/// </summary>
		private string[] sNombresCategorias = new string[13];
		private string[] sImagenCategorias = new string[13];

		private System.Windows.Forms.Button cmdVolver;
		private System.Windows.Forms.Button cmdVerProductos;
		private System.Windows.Forms.GroupBox grpCategorias;

		
		/// <summary>
		/// Tiles cmd01 to cmd12 sit in three rows of four inside grpCategorias, and each maps to
		/// the same-numbered slot of the arrays above.
		/// </summary>
		private System.Windows.Forms.Button cmd12;
		private System.Windows.Forms.Button cmd11;
		private System.Windows.Forms.Button cmd10;
		private System.Windows.Forms.Button cmd09;
		private System.Windows.Forms.Button cmd08;
		private System.Windows.Forms.Button cmd07;
		private System.Windows.Forms.Button cmd06;
		private System.Windows.Forms.Button cmd05;
		private System.Windows.Forms.Button cmd04;
		private System.Windows.Forms.Button cmd03;
		private System.Windows.Forms.Button cmd02;
		private System.Windows.Forms.Button cmd01;
		
		/// <summary>
		/// Static, so the position is shared by every instance and survives after this form closes.
		/// The constructor resets _url and _xpath but leaves _categoria as it was last set.
		/// </summary>
		private static string _categoria;
		private static string _xpath;
		private static string _url;

		/// <summary>
		/// These public static properties expose the current position without needing a reference
		/// to the form.
		/// </summary>
		public static string categoria
		{
			get 
			{ return _categoria; }
			set
			{ _categoria = value; }
		}

		public static string xpath
		{
			get { return _xpath; }
			set { _xpath = value; }
		}

		public static string url
		{
			get { return _url; }
			set { _url = value; }
		}
		
		public uiManProductos()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			// LoadXml throws XmlException if the string is not well-formed, so the form cannot be
			// built without a valid category document.
			xmlCategorias.LoadXml(uiInicio.categorias);

			// Root state: "/" is the caption that both ActualizarBotones and Volver test to
			// recognise the top level.
			_url = "/";

			// The root is the cat element whose id is c0, and its children supply the first set of
			// tiles.
			_xpath = "//cat[@id='c0']";

			// Must run after InitializeComponent and the XML load, because it writes to the
			// controls and queries xmlCategorias.
			ActualizarBotones();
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

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiManProductos));
			this.cmdVolver = new System.Windows.Forms.Button();
			this.cmdVerProductos = new System.Windows.Forms.Button();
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
			this.cmd01 = new System.Windows.Forms.Button();
			this.grpCategorias.SuspendLayout();
			this.SuspendLayout();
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
			this.cmdVolver.Location = new System.Drawing.Point(521, 657);
			this.cmdVolver.Name = "cmdVolver";
			this.cmdVolver.Size = new System.Drawing.Size(472, 64);
			this.cmdVolver.TabIndex = 11;
			this.cmdVolver.Text = "Subir una Categoría";
			this.cmdVolver.UseVisualStyleBackColor = false;
			this.cmdVolver.Click += new System.EventHandler(this.cmdVolver_Click);
			// 
			// cmdVerProductos
			// 
			this.cmdVerProductos.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdVerProductos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdVerProductos.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdVerProductos.FlatAppearance.BorderSize = 2;
			this.cmdVerProductos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdVerProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdVerProductos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdVerProductos.ForeColor = System.Drawing.Color.Orange;
			this.cmdVerProductos.Location = new System.Drawing.Point(9, 657);
			this.cmdVerProductos.Name = "cmdVerProductos";
			this.cmdVerProductos.Size = new System.Drawing.Size(488, 64);
			this.cmdVerProductos.TabIndex = 13;
			this.cmdVerProductos.Text = "Ver Productos de las Categorías en Pantalla";
			this.cmdVerProductos.UseVisualStyleBackColor = false;
			this.cmdVerProductos.Click += new System.EventHandler(this.cmdVerProductos_Click);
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
			this.grpCategorias.TabIndex = 10;
			this.grpCategorias.TabStop = false;
			this.grpCategorias.Text = "Categorías";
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
			// uiManProductos
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1018, 736);
			this.Controls.Add(this.cmdVolver);
			this.Controls.Add(this.cmdVerProductos);
			this.Controls.Add(this.grpCategorias);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "uiManProductos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Categorías";
			this.grpCategorias.ResumeLayout(false);
			this.ResumeLayout(false);

		}		
		#endregion 

		/// <summary>
		/// Appends this tile's caption to the current caption. At the root, "/" + "/" + "Vinos"
		/// gives "//Vinos", and a further click on "Tintos" gives "//Vinos/Tintos". Volver undoes
		/// exactly this by cutting the caption at its last slash.
		/// </summary>
		private void cmd01_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd01.Text;
			// The id comes from slot 1 of sCategorias, so that slot must already hold the id for
			// the level currently shown.
			_xpath = "//cat[@id='" + sCategorias[1] + "']";

			// Guardo la categoría en la que voy por si quieren ver los productos
			_categoria = sCategorias[1];

			ActualizarBotones();
		}

		/// <summary>
		/// Same steps as cmd01_Click, reading slot 2; cmd03 to cmd12 follow the same pattern with
		/// their own slots.
		/// </summary>
		private void cmd02_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd02.Text;
			_xpath = "//cat[@id='" + sCategorias[2] + "']";

			_categoria = sCategorias[2];
			
			ActualizarBotones();
		}

		private void cmd03_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd03.Text;
			_xpath = "//cat[@id='" + sCategorias[3] + "']";

			_categoria = sCategorias[3];
			
			ActualizarBotones();
		}

		private void cmd04_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd04.Text;
			_xpath = "//cat[@id='" + sCategorias[4] + "']";

			_categoria = sCategorias[4];
				
			ActualizarBotones();
		}

		private void cmd05_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd05.Text;
			_xpath = "//cat[@id='" + sCategorias[5] + "']";

			_categoria = sCategorias[5];
			
			ActualizarBotones();
		}

		private void cmd06_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd06.Text;
			_xpath = "//cat[@id='" + sCategorias[6] + "']";

			_categoria = sCategorias[6];
			
			ActualizarBotones();
		}

		private void cmd07_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd07.Text;
			_xpath = "//cat[@id='" + sCategorias[7] + "']";

			_categoria = sCategorias[7];
				
			ActualizarBotones();
		}

		private void cmd08_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd08.Text;
			_xpath = "//cat[@id='" + sCategorias[8] + "']";

			_categoria = sCategorias[8];

			ActualizarBotones();
		}

		private void cmd09_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd09.Text;
			_xpath = "//cat[@id='" + sCategorias[9] + "']";

			_categoria = sCategorias[9];
			
			ActualizarBotones();
		}

		private void cmd10_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd10.Text;
			_xpath = "//cat[@id='" + sCategorias[10] + "']";

			_categoria = sCategorias[10];

			ActualizarBotones();
		}

		private void cmd11_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd11.Text;
			_xpath = "//cat[@id='" + sCategorias[11] + "']";

			_categoria = sCategorias[11];
			
			ActualizarBotones();
		}

		private void cmd12_Click(object sender, System.EventArgs e)
		{
			_url = grpCategorias.Text + "/" + cmd12.Text;
			_xpath = "//cat[@id='" + sCategorias[12] + "']";

			_categoria = sCategorias[12];
			
			ActualizarBotones();
		}

		/// <summary>
		/// Redraws the screen for the current _url and _xpath. The constructor, every tile click
		/// and Volver all end here, so those fields must be set before calling.
		/// </summary>
		private void ActualizarBotones()
		{
			grpCategorias.Text = _url;

			// At the root the back button doubles as an exit, matching the check Volver makes on
			// the group caption.
			if (_url == "/")
			{
				cmdVolver.Text = "Volver al Menú";
			}
			else
			{
				cmdVolver.Text = "Subir una categoria";
			}

			// _xpath must match a cat element. Its direct child nodes are the candidate
			// subcategories handed to PonerNombres.
			XmlNodeList lCategorias = xmlCategorias.SelectSingleNode(_xpath).ChildNodes;

			// Hago esta llamada para que me informe si debo continuar procesando
			// el evento click que ha llegado aquí o no...
			// ( El return de la función va a indicarme que he llegado a un punto en
			// el que no hay mas categorias y debo usar este evento para ver los
			// productos de esta categoría )
			if (PonerNombres(lCategorias) == false)
			{
				// Hides this form while the detail window runs. ShowDialog blocks until that
				// window closes; then the captions are re-applied and the form reappears, with
				// _url as the window's Volver left it: on the level whose tiles are shown.
				this.Visible = false;

				// Passes null here, whereas cmdVerProductos_Click passes the child nodes of the
				// current category.
				uiManProductosDetalle frmDetalle = new uiManProductosDetalle(null);
				frmDetalle.ShowDialog();
				frmDetalle.Dispose();

				grpCategorias.Text = _url;
				
				if (_url == "/")
				{
					cmdVolver.Text = "Volver al Menú";
				}
				else
				{
					cmdVolver.Text = "Subir una categoria";
				}

				this.Visible = true;
			}
		}

		/// <summary>
		/// Puts the children of a level on the tiles. A child named Productos means the level
		/// holds items: its id goes to _categoria and the tiles stay as they were (false).
		/// Otherwise children 1 to 12 fill the slots, the rest are emptied (true).
		/// </summary>
		private bool PonerNombres(XmlNodeList xmlCategoria)
		{
			foreach (XmlNode nodo in xmlCategoria)
			{
				if (nodo.Attributes.GetNamedItem("name").Value == "Productos")
				{
					_categoria = nodo.Attributes.GetNamedItem("id").Value;
					return false;
				}
			}
			for (int k = 1; k < 13; k++)
			{
				XmlNode nodo = k <= xmlCategoria.Count ? xmlCategoria[k - 1] : null;
				XmlNode imagen = nodo == null ? null : nodo.Attributes.GetNamedItem("img");
				sCategorias[k] = nodo == null ? null : nodo.Attributes.GetNamedItem("id").Value;
				sNombresCategorias[k] = nodo == null ? null : nodo.Attributes.GetNamedItem("name").Value;
				sImagenCategorias[k] = imagen == null ? null : "img/cat/" + imagen.Value;
			}
			EscribirTextos();
			return true;
		}

		/// <summary>
		/// Copies slots 1 to 12 onto the tiles in order. Image.FromFile loads each path from disk
		/// and throws if the file is missing or is not a valid image.
		/// </summary>
		private void EscribirTextos()
		{
			// The pictures of the level shown before are let go before the new ones are loaded
			foreach (Control cmd in grpCategorias.Controls)
				if (cmd.BackgroundImage != null) cmd.BackgroundImage.Dispose();
			#region chequear si tengo cmd01
			if (sNombresCategorias[1] != null)
			{
				cmd01.Text = sNombresCategorias[1];
				cmd01.Visible = true;

				if (sImagenCategorias[1] != null)
				{
					cmd01.BackgroundImage = Image.FromFile(sImagenCategorias[1]);
				}
				else
				{
					cmd01.BackgroundImage = null;
				}
			}
			else
			{
				cmd01.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd02
			if (sNombresCategorias[2] != null)
			{
				cmd02.Text = sNombresCategorias[2];
				cmd02.Visible = true;

				if (sImagenCategorias[2] != null)
				{
					cmd02.BackgroundImage = Image.FromFile(sImagenCategorias[2]);
				}
				else
				{
					cmd02.BackgroundImage = null;
				}
			}
			else
			{
				cmd02.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd03
			if (sNombresCategorias[3] != null)
			{
				cmd03.Text = sNombresCategorias[3];
				cmd03.Visible = true;

				if (sImagenCategorias[3] != null)
				{
					cmd03.BackgroundImage = Image.FromFile(sImagenCategorias[3]);
				}
				else
				{
					cmd03.BackgroundImage = null;
				}
			}
			else
			{
				cmd03.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd04
			if (sNombresCategorias[4] != null)
			{
				cmd04.Text = sNombresCategorias[4];
				cmd04.Visible = true;

				if (sImagenCategorias[4] != null)
				{
					cmd04.BackgroundImage = Image.FromFile(sImagenCategorias[4]);
				}
				else
				{
					cmd04.BackgroundImage = null;
				}
			}
			else
			{
				cmd04.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd05
			if (sNombresCategorias[5] != null)
			{
				cmd05.Text = sNombresCategorias[5];
				cmd05.Visible = true;

				if (sImagenCategorias[5] != null)
				{
					cmd05.BackgroundImage = Image.FromFile(sImagenCategorias[5]);
				}
				else
				{
					cmd05.BackgroundImage = null;
				}
			}
			else
			{
				cmd05.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd06
			if (sNombresCategorias[6] != null)
			{
				cmd06.Text = sNombresCategorias[6];
				cmd06.Visible = true;

				if (sImagenCategorias[6] != null)
				{
					cmd06.BackgroundImage = Image.FromFile(sImagenCategorias[6]);
				}
				else
				{
					cmd06.BackgroundImage = null;
				}
			}
			else
			{
				cmd06.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd07
			if (sNombresCategorias[7] != null)
			{
				cmd07.Text = sNombresCategorias[7];
				cmd07.Visible = true;

				if (sImagenCategorias[7] != null)
				{
					cmd07.BackgroundImage = Image.FromFile(sImagenCategorias[7]);
				}
				else
				{
					cmd07.BackgroundImage = null;
				}
			}
			else
			{
				cmd07.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd08
			if (sNombresCategorias[8] != null)
			{
				cmd08.Text = sNombresCategorias[8];
				cmd08.Visible = true;

				if (sImagenCategorias[8] != null)
				{
					cmd08.BackgroundImage = Image.FromFile(sImagenCategorias[8]);
				}
				else
				{
					cmd08.BackgroundImage = null;
				}
			}
			else
			{
				cmd08.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd09
			if (sNombresCategorias[9] != null)
			{
				cmd09.Text = sNombresCategorias[9];
				cmd09.Visible = true;

				if (sImagenCategorias[9] != null)
				{
					cmd09.BackgroundImage = Image.FromFile(sImagenCategorias[9]);
				}
				else
				{
					cmd09.BackgroundImage = null;
				}
			}
			else
			{
				cmd09.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd10
			if (sNombresCategorias[10] != null)
			{
				cmd10.Text = sNombresCategorias[10];
				cmd10.Visible = true;

				if (sImagenCategorias[10] != null)
				{
					cmd10.BackgroundImage = Image.FromFile(sImagenCategorias[10]);
				}
				else
				{
					cmd10.BackgroundImage = null;
				}
			}
			else
			{
				cmd10.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd11
			if (sNombresCategorias[11] != null)
			{
				cmd11.Text = sNombresCategorias[11];
				cmd11.Visible = true;

				if (sImagenCategorias[11] != null)
				{
					cmd11.BackgroundImage = Image.FromFile(sImagenCategorias[11]);
				}
				else
				{
					cmd11.BackgroundImage = null;
				}
			}
			else
			{
				cmd11.Visible = false;
			}
			#endregion

			#region chequear si tengo cmd12
			if (sNombresCategorias[12] != null)
			{
				cmd12.Text = sNombresCategorias[12];
				cmd12.Visible = true;

				if (sImagenCategorias[12] != null)
				{
					cmd12.BackgroundImage = Image.FromFile(sImagenCategorias[12]);
				}
				else
				{
					cmd12.BackgroundImage = null;
				}
			}
			else
			{
				cmd12.Visible = false;
			}
			#endregion
		}

		/// <summary>
		/// Same action as the back button; Volver decides whether to close the form or climb one
		/// level.
		/// </summary>
		private void cmdVolver_Click(object sender, System.EventArgs e)
		{
			Volver();
		}

		// Función que resuelve la subida de un nivel...
		private void Volver()
		{
			if (grpCategorias.Text == "/")
			{
				// El botón valdría para volver al menu principal, pues se lanza
				// sin que hubiera acción previa en los botones
				this.Close();
			}
			else
			{
				// Busco la última barra de la URL actual
				int iPosicionBarra = _url.LastIndexOf("/");

				// Tengo hasta iPosicionBarra de URL (sin contar la barra)
				_url = _url.Substring(0,iPosicionBarra);

				// La categoria padre
				_categoria = xmlCategorias.SelectSingleNode("//cat[@id='" + _categoria + "']").ParentNode.Attributes.GetNamedItem("id").Value;

				// Construyo el XPATH ahora que tengo la categoría de nuevo a la cabeza
				_xpath = "//cat[@id='" + _categoria + "']";

				// By now _url has been trimmed, for example from "//Vinos/Tintos" to "//Vinos",
				// and _categoria has become the id of the current cat node's parent element. The
				// refresh therefore shows the parent's children. From "//Vinos" the cut at index 1
				// leaves "/", which is the root.
				ActualizarBotones();
			}
		}

		private void cmdVerProductos_Click(object sender, System.EventArgs e)
		{
			// Shows the products for whatever level is on screen by passing the current node's
			// child nodes. This form stays hidden while the modal detail window is open and
			// reappears when it closes.
			XmlNodeList lProductos = xmlCategorias.SelectSingleNode(_xpath).ChildNodes;

			this.Visible = false;

			uiManProductosDetalle frmDetalle = new uiManProductosDetalle(lProductos);
			frmDetalle.ShowDialog();
			frmDetalle.Dispose();

			this.Visible = true;
		}
	}

}
