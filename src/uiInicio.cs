/*
 * Start menu for the application. The constructor reads two XML files into static strings that
 * other forms can read through the static properties. It then labels the three profitability
 * buttons with the current week, month and year. Last, CheckIni reads the "appParams"
 * configuration section and hides the buttons of modules that are not switched on. Every button
 * hides this menu before opening another form. Five of them open their form modally, dispose it
 * and show the menu again; the register button opens uiCamareros non-modally and leaves the menu
 * hidden. Disposing the menu exits the whole application.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Xml;

namespace Cynovik
{
	/// <summary>
	/// Menú de inicio
	/// </summary>
	public class uiInicio : System.Windows.Forms.Form
	{
        /// <summary>
        /// CheckIni sets which of these buttons are visible. Each button's Click handler hides the
        /// menu while its form is in use.
        /// </summary>
        private Button cmdRegistradora;
        private Button cmdCocina;
        private Button cmdProductos;
        private Button cmdAlmacen;
        private Button cmdPrecios;
        private Button cmdPedidosSemanal;
        private Button cmdPedidosMensual;
        private Button cmdPedidosAnual;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the whole Categorias.xml document as text. It stays null until a uiInicio has been
        /// constructed, and it is static so the categorias property can serve it without a
        /// reference to the menu.
        /// </summary>
        private static String _categorias;
        
        public static String categorias
        {
            set { _categorias = value; }
            get { return _categorias; }
        }
        /// <summary>
        /// Same pattern as _categorias, filled from CategoriasAlmacen.xml.
        /// </summary>
        private static String _categoriasAlmacen;

        public static String categoriasAlmacen
        {
            set { _categoriasAlmacen = value; }
            get { return _categoriasAlmacen; }
        }

        /// <summary>
        /// Indexed by Month - 1, since DateTime months run 1 to 12. For example, March gives Month
        /// 3, index 2, "Marzo".
        /// </summary>
        private String[] Meses = new String[] { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre" };

        /// <summary>
        /// Looks up the resource set named Namespace + ".uiCynovik" in the executing assembly.
        /// CheckIni takes its exception messages from it.
        /// </summary>
        protected static System.Resources.ResourceManager ResourceManager = new System.Resources.ResourceManager(typeof(uiInicio).Namespace + ".uiCynovik", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Constructor
        /// </summary>
        public uiInicio()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

            //
            //Preparación para los combos de categorías
            //
            XmlDocument _doc;
            _doc = new XmlDocument();
            // The relative path is resolved against the current working directory. A missing or
            // malformed file throws out of the constructor, so Application.Run in Main never shows
            // the menu.
            _doc.Load("Categorias.xml");
            _categorias = _doc.OuterXml;

            // A fresh XmlDocument is created for the second file rather than loading into the
            // first one.
            _doc = new XmlDocument();
            _doc.Load("CategoriasAlmacen.xml");
            _categoriasAlmacen = _doc.OuterXml;

            //
            // Textos de los botones de rentabilidad
            //
            DateTime FechaInicio = DateTime.Now;
            // Steps back one day at a time until it reaches Monday, which takes at most six steps;
            // on a Monday the loop does not run. The time of day from DateTime.Now is kept. For
            // example, a Thursday steps back three days.
            while (FechaInicio.DayOfWeek != DayOfWeek.Monday)
            {
                FechaInicio = FechaInicio.AddDays(-1);
            }
            // Sunday of the same week, six days after the Monday and at the same time of day.
            DateTime FechaFin = FechaInicio.AddDays(6);

            cmdPedidosSemanal.Text = "Rentabilidad Semanal (Lun " + FechaInicio.ToShortDateString() + " - Dom " + FechaFin.ToShortDateString() + ")";
            cmdPedidosMensual.Text = "Rentabilidad Mensual (" + Meses[DateTime.Now.Month - 1] + " " + DateTime.Now.Year + ")";
            cmdPedidosAnual.Text = "Rentabilidad Anual (" + DateTime.Now.Year + ")";

            //
            // Comprobación de ini
            //
            CheckIni();
		}

        #region CheckIni

        // Comprueba si en el fichero de configuración existe la sección específica de esta solución
        //
        private void CheckIni()
        {
            // Leer la sección de configuración específica para este exe
            NameValueCollection _appParams = (NameValueCollection)ConfigurationSettings.GetConfig("appParams");
            // GetConfig returns null when the section is absent, and the menu then refuses to
            // start.
            if (_appParams == null)
            {
                throw new ConfigurationException(ResourceManager.GetString("RES_ExceptionStoreConfigNotFound"));
            }

            String _registradora = _appParams.Get("Registradora");
            String _cocina = _appParams.Get("Cocina");
            String _mantenimiento = _appParams.Get("Mantenimiento");
            String _estadisticas = _appParams.Get("Estadisticas");
            // All four keys must be present, whatever their values.
            if (_registradora == null || _cocina == null || _mantenimiento == null || _estadisticas == null)
            {

                throw new ConfigurationException(ResourceManager.GetString("RES_ExceptionStoreConfigConnection"));
            }

            // Only the exact, case-sensitive value "Activado" keeps a button visible; any other
            // value hides it.
            if (_registradora != "Activado")
            {
                this.cmdRegistradora.Visible = false;
            }
            if (_cocina != "Activado")
            {
                this.cmdCocina.Visible = false;
            }
            // Mantenimiento controls three buttons at once, and so does Estadisticas below.
            if (_mantenimiento != "Activado")
            {
                this.cmdProductos.Visible = false;
                this.cmdPrecios.Visible = false;
                this.cmdAlmacen.Visible = false;
            }
            if (_estadisticas != "Activado")
            {
                this.cmdPedidosSemanal.Visible = false;
                this.cmdPedidosMensual.Visible = false;
                this.cmdPedidosAnual.Visible = false;
            }
        }
        #endregion

		/// <summary>
		/// Clean up any resources being used.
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
			// Runs after the form's own cleanup. Application.Exit closes every open form,
			// including a uiCamareros window opened non-modally.
			Application.Exit();

		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiInicio));
            this.cmdRegistradora = new System.Windows.Forms.Button();
            this.cmdProductos = new System.Windows.Forms.Button();
            this.cmdPedidosSemanal = new System.Windows.Forms.Button();
            this.cmdPedidosMensual = new System.Windows.Forms.Button();
            this.cmdPedidosAnual = new System.Windows.Forms.Button();
            this.cmdCocina = new System.Windows.Forms.Button();
            this.cmdAlmacen = new System.Windows.Forms.Button();
            this.cmdPrecios = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdRegistradora
            // 
            this.cmdRegistradora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdRegistradora.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdRegistradora.FlatAppearance.BorderSize = 2;
            this.cmdRegistradora.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdRegistradora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRegistradora.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRegistradora.ForeColor = System.Drawing.Color.Orange;
            this.cmdRegistradora.Location = new System.Drawing.Point(48, 64);
            this.cmdRegistradora.Name = "cmdRegistradora";
            this.cmdRegistradora.Size = new System.Drawing.Size(920, 88);
            this.cmdRegistradora.TabIndex = 5;
            this.cmdRegistradora.Text = "Registradora";
            this.cmdRegistradora.UseVisualStyleBackColor = false;
            this.cmdRegistradora.Click += new System.EventHandler(this.cmdRegistradora_Click);
            // 
            // cmdProductos
            // 
            this.cmdProductos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdProductos.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdProductos.FlatAppearance.BorderSize = 2;
            this.cmdProductos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdProductos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdProductos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdProductos.ForeColor = System.Drawing.Color.Orange;
            this.cmdProductos.Location = new System.Drawing.Point(48, 312);
            this.cmdProductos.Name = "cmdProductos";
            this.cmdProductos.Size = new System.Drawing.Size(280, 88);
            this.cmdProductos.TabIndex = 6;
            this.cmdProductos.Text = "Productos";
            this.cmdProductos.UseVisualStyleBackColor = false;
            this.cmdProductos.Click += new System.EventHandler(this.cmdProductos_Click);
            // 
            // cmdPedidosSemanal
            // 
            this.cmdPedidosSemanal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdPedidosSemanal.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdPedidosSemanal.FlatAppearance.BorderSize = 2;
            this.cmdPedidosSemanal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdPedidosSemanal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPedidosSemanal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPedidosSemanal.ForeColor = System.Drawing.Color.Orange;
            this.cmdPedidosSemanal.Location = new System.Drawing.Point(48, 440);
            this.cmdPedidosSemanal.Name = "cmdPedidosSemanal";
            this.cmdPedidosSemanal.Size = new System.Drawing.Size(920, 64);
            this.cmdPedidosSemanal.TabIndex = 7;
            this.cmdPedidosSemanal.Text = "Rentabilidad Semanal";
            this.cmdPedidosSemanal.UseVisualStyleBackColor = false;
            this.cmdPedidosSemanal.Click += new System.EventHandler(this.cmdPedidosSemanal_Click);
            // 
            // cmdPedidosMensual
            // 
            this.cmdPedidosMensual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdPedidosMensual.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdPedidosMensual.FlatAppearance.BorderSize = 2;
            this.cmdPedidosMensual.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdPedidosMensual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPedidosMensual.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPedidosMensual.ForeColor = System.Drawing.Color.Orange;
            this.cmdPedidosMensual.Location = new System.Drawing.Point(48, 520);
            this.cmdPedidosMensual.Name = "cmdPedidosMensual";
            this.cmdPedidosMensual.Size = new System.Drawing.Size(920, 64);
            this.cmdPedidosMensual.TabIndex = 8;
            this.cmdPedidosMensual.Text = "Rentabilidad Mensual";
            this.cmdPedidosMensual.UseVisualStyleBackColor = false;
            this.cmdPedidosMensual.Click += new System.EventHandler(this.cmdPedidosMensual_Click);
            // 
            // cmdPedidosAnual
            // 
            this.cmdPedidosAnual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdPedidosAnual.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdPedidosAnual.FlatAppearance.BorderSize = 2;
            this.cmdPedidosAnual.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdPedidosAnual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPedidosAnual.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPedidosAnual.ForeColor = System.Drawing.Color.Orange;
            this.cmdPedidosAnual.Location = new System.Drawing.Point(48, 600);
            this.cmdPedidosAnual.Name = "cmdPedidosAnual";
            this.cmdPedidosAnual.Size = new System.Drawing.Size(920, 64);
            this.cmdPedidosAnual.TabIndex = 9;
            this.cmdPedidosAnual.Text = "Rentabilidad Anual";
            this.cmdPedidosAnual.UseVisualStyleBackColor = false;
            this.cmdPedidosAnual.Click += new System.EventHandler(this.cmdPedidosAnual_Click);
            // 
            // cmdCocina
            // 
            this.cmdCocina.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdCocina.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina.FlatAppearance.BorderSize = 2;
            this.cmdCocina.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdCocina.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCocina.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina.Location = new System.Drawing.Point(48, 184);
            this.cmdCocina.Name = "cmdCocina";
            this.cmdCocina.Size = new System.Drawing.Size(920, 88);
            this.cmdCocina.TabIndex = 10;
            this.cmdCocina.Text = "Cocina";
            this.cmdCocina.UseVisualStyleBackColor = false;
            this.cmdCocina.Click += new System.EventHandler(this.cmdCocina_Click);
            // 
            // cmdAlmacen
            // 
            this.cmdAlmacen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdAlmacen.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdAlmacen.FlatAppearance.BorderSize = 2;
            this.cmdAlmacen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdAlmacen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAlmacen.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAlmacen.ForeColor = System.Drawing.Color.Orange;
            this.cmdAlmacen.Location = new System.Drawing.Point(688, 312);
            this.cmdAlmacen.Name = "cmdAlmacen";
            this.cmdAlmacen.Size = new System.Drawing.Size(280, 88);
            this.cmdAlmacen.TabIndex = 11;
            this.cmdAlmacen.Text = "Almacén";
            this.cmdAlmacen.UseVisualStyleBackColor = false;
            this.cmdAlmacen.Click += new System.EventHandler(this.cmdAlmacen_Click);
            // 
            // cmdPrecios
            // 
            this.cmdPrecios.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdPrecios.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdPrecios.FlatAppearance.BorderSize = 2;
            this.cmdPrecios.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdPrecios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrecios.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrecios.ForeColor = System.Drawing.Color.Orange;
            this.cmdPrecios.Location = new System.Drawing.Point(368, 312);
            this.cmdPrecios.Name = "cmdPrecios";
            this.cmdPrecios.Size = new System.Drawing.Size(280, 88);
            this.cmdPrecios.TabIndex = 12;
            this.cmdPrecios.Text = "Precios";
            this.cmdPrecios.UseVisualStyleBackColor = false;
            this.cmdPrecios.Click += new System.EventHandler(this.cmdPrecios_Click);
            // 
            // uiInicio
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1018, 736);
            this.Controls.Add(this.cmdPrecios);
            this.Controls.Add(this.cmdAlmacen);
            this.Controls.Add(this.cmdCocina);
            this.Controls.Add(this.cmdPedidosAnual);
            this.Controls.Add(this.cmdPedidosMensual);
            this.Controls.Add(this.cmdPedidosSemanal);
            this.Controls.Add(this.cmdProductos);
            this.Controls.Add(this.cmdRegistradora);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiInicio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inicio";
            this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The dates, amounts and prices the forms write and read are Spanish ("31/12/2026", "0,09")
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
			// The menu is the main form, so the message loop ends when it closes.
			Application.Run(new uiInicio());
		}


        private void cmdRegistradora_Click(object sender, System.EventArgs e)
        {
            // Unlike the other handlers, this one does not make the menu visible again, because
            // Show returns at once.
            this.Visible = false;
            Form uiCamarerosForm = new uiCamareros();
            uiCamarerosForm.Show();
        }

        private void cmdPedidosSemanal_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;

            //Coger la última semana
            DateTime FechaInicio = DateTime.Now;
            // Recomputes the Monday to Sunday range at click time rather than reusing the
            // constructor's values. The button text is passed to uiPedidos as its caption.
            while (FechaInicio.DayOfWeek != DayOfWeek.Monday)
            {
                FechaInicio = FechaInicio.AddDays(-1);
            }

            DateTime FechaFin = FechaInicio.AddDays(6);


            Form uiPedidosForm = new uiPedidos(FechaInicio, FechaFin, cmdPedidosSemanal.Text);
            // ShowDialog blocks until uiPedidos closes. The form is then disposed and the menu
            // shown again.
            uiPedidosForm.ShowDialog();
            uiPedidosForm.Dispose();
            this.Visible = true;
        }

        private void cmdPedidosMensual_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;

            DateTime _fechaFin;

            // Day-first date strings that DateTime.Parse reads under the es-ES culture set in
            // Main. The parsed dates are at midnight.
            String _FechaInicioString = "1/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
            String _FechaFinString = "31/" + DateTime.Now.Month + "/" + DateTime.Now.Year;

            // Tries days 31, 30, 29 and 28 in turn, and keeps the first that parses, which is the
            // month's last day. For example, April fails at 31 and gets 30; February in a non-leap
            // year fails at 31, 30 and 29 and gets 28.
            try
            {
                _fechaFin = DateTime.Parse(_FechaFinString);
            }
            catch
            {
                try
                {
                    _FechaFinString = "30/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
                    _fechaFin = DateTime.Parse(_FechaFinString);
                }
                catch
                {
                    try
                    {
                        _FechaFinString = "29/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
                        _fechaFin = DateTime.Parse(_FechaFinString);
                    }
                    catch
                    {
                        _FechaFinString = "28/" + DateTime.Now.Month + "/" + DateTime.Now.Year;
                        _fechaFin = DateTime.Parse(_FechaFinString);
                    }
                }
            }


            Form uiPedidosForm = new uiPedidos(DateTime.Parse(_FechaInicioString), _fechaFin, cmdPedidosMensual.Text);
            uiPedidosForm.ShowDialog();
            uiPedidosForm.Dispose();
            this.Visible = true;
        }

        private void cmdPedidosAnual_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;

            // Covers 1 January to 31 December of the current year, both at midnight.
            String _FechaInicioString = "1/1/" + DateTime.Now.Year;
            String _FechaFinString = "31/12/" + DateTime.Now.Year;


            Form uiPedidosForm = new uiPedidos(DateTime.Parse(_FechaInicioString), DateTime.Parse(_FechaFinString), cmdPedidosAnual.Text);
            uiPedidosForm.ShowDialog();
            uiPedidosForm.Dispose();
            this.Visible = true;
        }

        private void cmdCocina_Click(object sender, System.EventArgs e)
        {
            // Modal pattern: hide the menu, block on the dialog, dispose it and show the menu
            // again.
            this.Visible = false;
            Form uiCocinaForm = new uiCocina();
            uiCocinaForm.ShowDialog();
            uiCocinaForm.Dispose();
            this.Visible = true;

        }

        private void cmdProductos_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
            // Same modal pattern, opening uiManProductos.
            Form uiManProd = new uiManProductos();
            uiManProd.ShowDialog();
            uiManProd.Dispose();
            this.Visible = true;

        }

        private void cmdAlmacen_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
            // Same modal pattern, opening uiManAlmacen.
            Form uiManAlm = new uiManAlmacen();
            uiManAlm.ShowDialog();
            uiManAlm.Dispose();
            this.Visible = true;
        }

        private void cmdPrecios_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
            // The Precios button opens uiManRecetas using the same modal pattern.
            Form uiManRec = new uiManRecetas();
            uiManRec.ShowDialog();
            uiManRec.Dispose();
            this.Visible = true;
        }

    }

}
