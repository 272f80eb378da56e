/*
 * Drives a category browser over an XML tree of cat elements that the constructor loads once.
 * Three static fields hold the current position: _url is the slash-joined path shown as the group
 * box caption, _xpath selects the current cat node, and _categoria holds that node's id. A tile
 * click goes down one level by appending the tile's caption to the path and pointing _xpath at
 * that tile's id. Volver goes up one level by trimming the path and moving to the parent node's
 * id, and both paths end in ActualizarBotones. When PonerNombres returns false for a level, or the
 * products button is pressed, this form hides while uiManAlmacenDetalle runs modally.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace Cynovik
{
	/// <summary>
	/// Descripción breve de uiManAlmacen.
	/// </summary>
	public partial class uiManAlmacen : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.GroupBox grpCategorias;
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
		private System.Windows.Forms.Button cmdVerProductos;
		private System.Windows.Forms.Button cmdVolver;
		/// <summary>
		/// Holds the whole category tree, and every XPath in this form is evaluated against it.
		/// </summary>
		XmlDocument xmlCategorias = new XmlDocument();
		/// <summary>
		/// The click handlers and EscribirTextos use slots 1 to 12 of these arrays, matching
		/// buttons cmd01 to cmd12.
		/// </summary>
		string[] sCategorias = new string[13];
		string[] sNombresCategorias = new string[13];
		string[] sImagenCategorias = new string[13];

		/// <summary>
		/// These fields are static, so the position is shared by every instance and outlives the
		/// form; the constructor resets _url and _xpath but leaves _categoria as it was.
		/// </summary>
		private static string _categoria;
		private static string _xpath;
		private static string _url;

		public static string categoria
		{
			get{return _categoria;}
			set{_categoria = value;}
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

		public uiManAlmacen()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			// LoadXml throws on malformed text, so the form cannot be built from an invalid
			// category string.
			xmlCategorias.LoadXml(uiInicio.categoriasAlmacen);
			// The caption "/" is what ActualizarBotones and Volver test to recognise the top
			// level.
			_url = "/";
			_xpath = "//cat[@id='c0']";
			// This call must come after LoadXml and the two assignments, because it evaluates
			// _xpath against the loaded tree.
			ActualizarBotones();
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiManAlmacen));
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
			this.cmdVerProductos = new System.Windows.Forms.Button();
			this.cmdVolver = new System.Windows.Forms.Button();
			this.grpCategorias.SuspendLayout();
			this.SuspendLayout();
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
			this.cmdVerProductos.Location = new System.Drawing.Point(25, 657);
			this.cmdVerProductos.Name = "cmdVerProductos";
			this.cmdVerProductos.Size = new System.Drawing.Size(472, 64);
			this.cmdVerProductos.TabIndex = 13;
			this.cmdVerProductos.Text = "Ver Productos de las Categorías en Pantalla";
			this.cmdVerProductos.UseVisualStyleBackColor = false;
			this.cmdVerProductos.Click += new System.EventHandler(this.cmdVerProductos_Click);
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
			// uiManAlmacen
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1018, 736);
			this.Controls.Add(this.grpCategorias);
			this.Controls.Add(this.cmdVerProductos);
			this.Controls.Add(this.cmdVolver);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "uiManAlmacen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Categorias";
			this.grpCategorias.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void cmd01_Click(object sender, System.EventArgs e)
		{
			// At the top the caption is "/", so a tile captioned Vinos gives "//Vinos", and one
			// level further Tintos gives "//Vinos/Tintos". Volver relies on the text after the
			// last slash being exactly one level.
			_url = grpCategorias.Text + "/" + cmd01.Text;
			// Index 1 pairs with cmd01, and each of the other handlers uses its own button number
			// as the index.
			_xpath = "//cat[@id='" + sCategorias[1] + "']";
			_categoria = sCategorias[1];
			ActualizarBotones();
		}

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

		private void ActualizarBotones()
		{
			// The caption doubles as the stored path, and Volver compares it with "/" to choose
			// between closing the form and going up.
			grpCategorias.Text = _url;
			if (_url=="/")
			{
				cmdVolver.Text = "Volver al Menú";
			}
			else
			{
				cmdVolver.Text = "Subir una categoria";
			}
			// The precondition is that _xpath matches a node; otherwise SelectSingleNode returns
			// null and reading ChildNodes throws.
			XmlNodeList xmlCategoria = xmlCategorias.SelectSingleNode(_xpath).ChildNodes;
			// When PonerNombres returns false, the user goes straight to the detail dialog, which
			// receives null instead of a node list.
			if (PonerNombres(xmlCategoria)== false)
			{
				this.Visible = false;
				Form detalle = new uiManAlmacenDetalle(null);
				// ShowDialog blocks until the dialog closes, so the caption refresh and re-showing
				// below only run afterwards.
				detalle.ShowDialog();
				detalle.Dispose();
				grpCategorias.Text = _url;
				if (_url=="/")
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
		/// For each slot from 1 to 12, a non-null name shows the matching button with that caption
		/// and loads its background from the image path, or clears the background when the path is
		/// null. A null name hides the button and leaves its old text and image in place.
		/// </summary>
		private void EscribirTextos()
		{
			// The pictures of the level shown before are let go before the new ones are loaded
			foreach (Control cmd in grpCategorias.Controls)
				if (cmd.BackgroundImage != null) cmd.BackgroundImage.Dispose();
			if (sNombresCategorias[1]!=null)
			{
				cmd01.Text = sNombresCategorias[1];
				cmd01.Visible = true;
				if (sImagenCategorias[1]!=null)
				{
					// Image.FromFile throws if the file is missing or is not an image, and the
					// file stays locked while the image is in use.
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

			if (sNombresCategorias[2]!=null)
			{
				cmd02.Text = sNombresCategorias[2];
				cmd02.Visible = true;
				if (sImagenCategorias[2]!=null)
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

			if (sNombresCategorias[3]!=null)
			{
				cmd03.Text = sNombresCategorias[3];
				cmd03.Visible = true;
				if (sImagenCategorias[3]!=null)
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

			if (sNombresCategorias[4]!=null)
			{
				cmd04.Text = sNombresCategorias[4];
				cmd04.Visible = true;
				if (sImagenCategorias[4]!=null)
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

			if (sNombresCategorias[5]!=null)
			{
				cmd05.Text = sNombresCategorias[5];
				cmd05.Visible = true;
				if (sImagenCategorias[5]!=null)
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

			if (sNombresCategorias[6]!=null)
			{
				cmd06.Text = sNombresCategorias[6];
				cmd06.Visible = true;
				if (sImagenCategorias[6]!=null)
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

			if (sNombresCategorias[7]!=null)
			{
				cmd07.Text = sNombresCategorias[7];
				cmd07.Visible = true;
				if (sImagenCategorias[7]!=null)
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

			if (sNombresCategorias[8]!=null)
			{
				cmd08.Text = sNombresCategorias[8];
				cmd08.Visible = true;
				if (sImagenCategorias[8]!=null)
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

			if (sNombresCategorias[9]!=null)
			{
				cmd09.Text = sNombresCategorias[9];
				cmd09.Visible = true;
				if (sImagenCategorias[9]!=null)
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
			
			if (sNombresCategorias[10]!=null)
			{
				cmd10.Text = sNombresCategorias[10];
				cmd10.Visible = true;
				if (sImagenCategorias[10]!=null)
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

			if (sNombresCategorias[11]!=null)
			{
				cmd11.Text = sNombresCategorias[11];
				cmd11.Visible = true;
				if (sImagenCategorias[11]!=null)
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

			if (sNombresCategorias[12]!=null)
			{
				cmd12.Text = sNombresCategorias[12];
				cmd12.Visible = true;
				if (sImagenCategorias[12]!=null)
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
		}

		private void cmdVolver_Click(object sender, System.EventArgs e)
		{
			Volver();
		}

		private void Volver()
		{
			// At the top level the back button closes the form instead of going up.
			if (grpCategorias.Text == "/")
			{
				this.Close();
			}
			else
			{
				// For "//Vinos/Tintos" the last slash is at index 7, so the path becomes
				// "//Vinos". For "//Vinos" the last slash is at index 1, and the path becomes "/",
				// which is the top-level caption again.
				int iPosicionBarra = _url.LastIndexOf("/");
				_url = _url.Substring(0, iPosicionBarra);
				// Moving up uses the XML tree rather than the path text: the parent element's id
				// becomes the current category. This requires _categoria to name an existing cat
				// whose parent has an id attribute.
				_categoria = xmlCategorias.SelectSingleNode("//cat[@id='" + _categoria + "']").ParentNode.Attributes.GetNamedItem("id").Value; 
				_xpath = "//cat[@id='" + _categoria + "']";
				ActualizarBotones();
			}		
		}

		private void cmdVerProductos_Click(object sender, System.EventArgs e)
		{
			// Passes the child nodes of the current category to the dialog and keeps this form
			// hidden until the dialog closes.
			XmlNodeList xmlCategoria = xmlCategorias.SelectSingleNode(_xpath).ChildNodes;
			this.Visible = false;
			System.Windows.Forms.Form detalle = new Cynovik.uiManAlmacenDetalle(xmlCategoria);
			detalle.ShowDialog();
			detalle.Dispose();
			this.Visible = true;
		}
	}
}
