/*
 * Shows the open bills as a grid of twelve touch buttons and keeps the grid current. PonerCuentas
 * reads cart item rows sorted by CartID and joins each bill's rows into one fixed-width text block
 * through GetPreviewTicketLine. It colours each block from its item statuses, places it through
 * FormatearBoton, and records in iCuentas which CartID sits behind each button. The grid is
 * rebuilt on load and on every five-second timer tick, and the bill buttons read iCuentas to open
 * the bill they show. The remaining buttons either start a new bill from GetMaxCartID, optionally
 * opened at the Vino, Café or Cerveza category, or open the waiter form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.ApplicationBlocks.UIProcess;
using Cynovik.conCynovik;
using System.Runtime.InteropServices;


namespace Cynovik
{
	/// <summary>
	/// Summary description for uiCuentas.
	/// </summary>
	public class uiCuentas : WinFormView
	{
        public uiCuentas()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Reading base.Handle creates the window handle if it does not exist yet, which the
            // system menu calls need.
            IntPtr hSysMenu = GetSystemMenu(base.Handle, 0);
            int noCnt = GetMenuItemCount(hSysMenu);
            // The last entry is removed first, so index noCnt - 2 still points at the entry that
            // was just before it. DrawMenuBar then redraws the title bar with the shortened menu.
            RemoveMenu(hSysMenu, noCnt - 1, MF_BYPOSITION | MF_DISABLED); //Disable the Cross icon                
            RemoveMenu(hSysMenu, noCnt - 2, MF_BYPOSITION | MF_DISABLED);
            DrawMenuBar(base.Handle);
		}

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hwnd, int revert);
        [DllImport("user32.dll")]
        private static extern int GetMenuItemCount(IntPtr hmenu);
        [DllImport("user32.dll")]
        private static extern int RemoveMenu(IntPtr hmenu, int npos, int wflags);
        [DllImport("user32.dll")]
        private static extern int DrawMenuBar(IntPtr hwnd); 
        /// <summary>
        /// With MF_BYPOSITION, RemoveMenu treats npos as a zero-based position rather than a
        /// command ID.
        /// </summary>
        private const int MF_BYPOSITION = 0x400;
        private const int MF_DISABLED = 0x0002;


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
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpCuentas;
        private System.Windows.Forms.Button cmdNueva;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdNuevaCafe;
        private System.Windows.Forms.Button cmdNuevaCerveza;
        private System.Windows.Forms.Button cmdNuevaVino;

        

        /// <summary>
        /// The bill buttons are added to grpCuentas in reverse, cmd12 first, so Controls[0] is
        /// cmd12 and Controls[11] is cmd01. PonerCuentas and FormatearBoton index the buttons this
        /// way, so changing the Add order reorders the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiCuentas));
            this.cmd01 = new System.Windows.Forms.Button();
            this.grpCuentas = new System.Windows.Forms.GroupBox();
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
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdNueva = new System.Windows.Forms.Button();
            this.cmdNuevaCafe = new System.Windows.Forms.Button();
            this.cmdNuevaCerveza = new System.Windows.Forms.Button();
            this.cmdNuevaVino = new System.Windows.Forms.Button();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.grpCuentas.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmd01
            // 
            this.cmd01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmd01.BackColor = System.Drawing.Color.DarkSalmon;
            this.cmd01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd01.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd01.ForeColor = System.Drawing.Color.DimGray;
            this.cmd01.Location = new System.Drawing.Point(16, 32);
            this.cmd01.Name = "cmd01";
            this.cmd01.Size = new System.Drawing.Size(224, 176);
            this.cmd01.TabIndex = 0;
            this.cmd01.Text = "iTem01";
            this.cmd01.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmd01.UseVisualStyleBackColor = false;
            this.cmd01.Click += new System.EventHandler(this.cmd01_Click);
            // 
            // grpCuentas
            // 
            this.grpCuentas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpCuentas.BackColor = System.Drawing.Color.Transparent;
            this.grpCuentas.Controls.Add(this.cmd12);
            this.grpCuentas.Controls.Add(this.cmd11);
            this.grpCuentas.Controls.Add(this.cmd10);
            this.grpCuentas.Controls.Add(this.cmd09);
            this.grpCuentas.Controls.Add(this.cmd08);
            this.grpCuentas.Controls.Add(this.cmd07);
            this.grpCuentas.Controls.Add(this.cmd06);
            this.grpCuentas.Controls.Add(this.cmd05);
            this.grpCuentas.Controls.Add(this.cmd04);
            this.grpCuentas.Controls.Add(this.cmd03);
            this.grpCuentas.Controls.Add(this.cmd02);
            this.grpCuentas.Controls.Add(this.cmd01);
            this.grpCuentas.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCuentas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.grpCuentas.Location = new System.Drawing.Point(8, 8);
            this.grpCuentas.Name = "grpCuentas";
            this.grpCuentas.Size = new System.Drawing.Size(1000, 632);
            this.grpCuentas.TabIndex = 3;
            this.grpCuentas.TabStop = false;
            this.grpCuentas.Text = "Cuentas";
            // 
            // cmd12
            // 
            this.cmd12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmd12.BackColor = System.Drawing.Color.White;
            this.cmd12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd12.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd12.ForeColor = System.Drawing.Color.DimGray;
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
            this.cmd11.BackColor = System.Drawing.Color.White;
            this.cmd11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd11.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd11.ForeColor = System.Drawing.Color.DimGray;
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
            this.cmd10.BackColor = System.Drawing.Color.White;
            this.cmd10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd10.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd10.ForeColor = System.Drawing.Color.DimGray;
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
            this.cmd09.BackColor = System.Drawing.Color.White;
            this.cmd09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd09.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd09.ForeColor = System.Drawing.Color.DimGray;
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
            this.cmd08.BackColor = System.Drawing.Color.White;
            this.cmd08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd08.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd08.ForeColor = System.Drawing.Color.DimGray;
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
            this.cmd07.BackColor = System.Drawing.Color.White;
            this.cmd07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd07.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd07.ForeColor = System.Drawing.Color.DimGray;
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
            this.cmd06.BackColor = System.Drawing.Color.White;
            this.cmd06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd06.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd06.ForeColor = System.Drawing.Color.DimGray;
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
            this.cmd05.BackColor = System.Drawing.Color.White;
            this.cmd05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd05.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd05.ForeColor = System.Drawing.Color.DimGray;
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
            this.cmd04.BackColor = System.Drawing.Color.White;
            this.cmd04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd04.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd04.ForeColor = System.Drawing.Color.DimGray;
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
            this.cmd03.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.cmd03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd03.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd03.ForeColor = System.Drawing.Color.DimGray;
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
            this.cmd02.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd02.ForeColor = System.Drawing.Color.DimGray;
            this.cmd02.Location = new System.Drawing.Point(264, 32);
            this.cmd02.Name = "cmd02";
            this.cmd02.Size = new System.Drawing.Size(224, 176);
            this.cmd02.TabIndex = 1;
            this.cmd02.Text = "iTem02";
            this.cmd02.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmd02.UseVisualStyleBackColor = false;
            this.cmd02.Click += new System.EventHandler(this.cmd02_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdOK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdOK.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdOK.FlatAppearance.BorderSize = 2;
            this.cmdOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.ForeColor = System.Drawing.Color.Orange;
            this.cmdOK.Location = new System.Drawing.Point(24, 657);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(296, 64);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "Camareros";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdNueva
            // 
            this.cmdNueva.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdNueva.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdNueva.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdNueva.FlatAppearance.BorderSize = 2;
            this.cmdNueva.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdNueva.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNueva.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNueva.ForeColor = System.Drawing.Color.Orange;
            this.cmdNueva.Location = new System.Drawing.Point(343, 657);
            this.cmdNueva.Name = "cmdNueva";
            this.cmdNueva.Size = new System.Drawing.Size(144, 64);
            this.cmdNueva.TabIndex = 5;
            this.cmdNueva.Text = "Nueva Cuenta";
            this.cmdNueva.UseVisualStyleBackColor = false;
            this.cmdNueva.Click += new System.EventHandler(this.cmdNueva_Click);
            // 
            // cmdNuevaCafe
            // 
            this.cmdNuevaCafe.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdNuevaCafe.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdNuevaCafe.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdNuevaCafe.FlatAppearance.BorderSize = 2;
            this.cmdNuevaCafe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdNuevaCafe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNuevaCafe.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNuevaCafe.ForeColor = System.Drawing.Color.Orange;
            this.cmdNuevaCafe.Location = new System.Drawing.Point(679, 657);
            this.cmdNuevaCafe.Name = "cmdNuevaCafe";
            this.cmdNuevaCafe.Size = new System.Drawing.Size(144, 64);
            this.cmdNuevaCafe.TabIndex = 6;
            this.cmdNuevaCafe.Text = "Nueva Cuenta con Café";
            this.cmdNuevaCafe.UseVisualStyleBackColor = false;
            this.cmdNuevaCafe.Click += new System.EventHandler(this.cmdNuevaCafe_Click);
            // 
            // cmdNuevaCerveza
            // 
            this.cmdNuevaCerveza.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdNuevaCerveza.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdNuevaCerveza.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdNuevaCerveza.FlatAppearance.BorderSize = 2;
            this.cmdNuevaCerveza.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdNuevaCerveza.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNuevaCerveza.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNuevaCerveza.ForeColor = System.Drawing.Color.Orange;
            this.cmdNuevaCerveza.Location = new System.Drawing.Point(847, 657);
            this.cmdNuevaCerveza.Name = "cmdNuevaCerveza";
            this.cmdNuevaCerveza.Size = new System.Drawing.Size(144, 64);
            this.cmdNuevaCerveza.TabIndex = 7;
            this.cmdNuevaCerveza.Text = "Nueva Cuenta con Cerveza";
            this.cmdNuevaCerveza.UseVisualStyleBackColor = false;
            this.cmdNuevaCerveza.Click += new System.EventHandler(this.cmdNuevaCerveza_Click);
            // 
            // cmdNuevaVino
            // 
            this.cmdNuevaVino.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdNuevaVino.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdNuevaVino.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdNuevaVino.FlatAppearance.BorderSize = 2;
            this.cmdNuevaVino.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdNuevaVino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNuevaVino.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNuevaVino.ForeColor = System.Drawing.Color.Orange;
            this.cmdNuevaVino.Location = new System.Drawing.Point(511, 657);
            this.cmdNuevaVino.Name = "cmdNuevaVino";
            this.cmdNuevaVino.Size = new System.Drawing.Size(144, 64);
            this.cmdNuevaVino.TabIndex = 8;
            this.cmdNuevaVino.Text = "Nueva Cuenta con Vino";
            this.cmdNuevaVino.UseVisualStyleBackColor = false;
            this.cmdNuevaVino.Click += new System.EventHandler(this.cmdNuevaVino_Click);
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Enabled = true;
            this.RefreshTimer.Interval = 5000;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // uiCuentas
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1018, 736);
            this.Controls.Add(this.cmdNuevaVino);
            this.Controls.Add(this.cmdNuevaCerveza);
            this.Controls.Add(this.cmdNuevaCafe);
            this.Controls.Add(this.cmdNueva);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.grpCuentas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiCuentas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.uiCuentas_Load);
            this.grpCuentas.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		#region --- Propiedades ---

		// Properties
		private StoreController StoreController
		{
			// Casts the view's Controller on every access, and all data and navigation calls in
			// this form go through it.
			get {return (StoreController)Controller;} 
		}		
		#endregion


		#region --- Eventos de los controles ---

		// Form event handlers
        private int[] iCuentas = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 };
        /// <summary>
        /// Colour code of the bill being built. 0 means none of its items has status 2 or 3, 1
        /// means some item has status 2, 2 means some has status 3, and 3 means both. It persists
        /// between calls and is reset to 0 after each button is formatted.
        /// </summary>
        private int iCocina;
        /// <summary>
        /// Enabled with a 5000 ms interval in InitializeComponent. A Windows Forms timer ticks on
        /// the UI thread, so PonerCuentas can touch the controls directly.
        /// </summary>
        private System.Windows.Forms.Timer RefreshTimer;
        
        /// <summary>
        /// Fills the grid once at load instead of waiting for the first tick.
        /// </summary>
        private void uiCuentas_Load(object sender, System.EventArgs e)
		{
			// Cargamos la información
            PonerCuentas();
		}

        /// <summary>
        /// iCuentas[k] holds the CartID that the last PonerCuentas placed on the k-th bill button
        /// (cmd01 to cmd12). Slot 0 is never read. The same ID goes to AddToNavCart first and then
        /// to VerDetalle.
        /// </summary>
        private void cmd01_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[1], null, null);
            StoreController.VerDetalle(iCuentas[1]);
        }

        private void cmd02_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[2], null, null);
            StoreController.VerDetalle(iCuentas[2]);
        }

        private void cmd03_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[3], null, null);
            StoreController.VerDetalle(iCuentas[3]);
        }

        private void cmd04_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[4], null, null);
            StoreController.VerDetalle(iCuentas[4]);
        }

        private void cmd05_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[5], null, null);
            StoreController.VerDetalle(iCuentas[5]);
        }

        private void cmd06_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[6], null, null);
            StoreController.VerDetalle(iCuentas[6]);
        }

        private void cmd07_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[7], null, null);
            StoreController.VerDetalle(iCuentas[7]);
        }

        private void cmd08_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[8], null, null);
            StoreController.VerDetalle(iCuentas[8]);
        }

        private void cmd09_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[9], null, null);
            StoreController.VerDetalle(iCuentas[9]);
        }

        private void cmd10_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[10], null, null);
            StoreController.VerDetalle(iCuentas[10]);
        }

        private void cmd11_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[11], null, null);
            StoreController.VerDetalle(iCuentas[11]);
        }

        /// <summary>
        /// Same as the other bill handlers, using slot 12, which is filled only when a twelfth bill
        /// is shown.
        /// </summary>
        private void cmd12_Click(object sender, System.EventArgs e)
        {
            StoreController.AddToNavCart(iCuentas[12], null, null);
            StoreController.VerDetalle(iCuentas[12]);
        }


        //Pone las cuentas
        private void PonerCuentas()
        {
            // n is the next iCuentas slot and button number (1 to 12). m is the matching
            // grpCuentas.Controls index, counting down from 11 (cmd01), so m always equals 12 - n.
            int n = 1; int m = 11; /* formateo i boton */
            // iCartIDCuenta is the bill being built and iCartIDFila the current row's bill.
            int iFilas = 0; int iCartIDFila = 0; int iCartIDCuenta = 0; int iStatus = 0; /* contadores */
            bool first = true;
            string sTexto = "";

            DataTable dt = this.StoreController.GetCartItems();
            // Sorting by CartID keeps each bill's rows together. The grouping below relies on
            // this, because a bill is placed only when the CartID changes or the last row is
            // reached.
            DataRow[] drs = dt.Select("", "CartID");

            if (drs.Length > 0)
            {
                foreach (DataRow dr in drs)
                {
                    // Twelve buttons: the bills after the twelfth are not shown.
                    if (n == 13) break;
                    if (first)
                    {
                        iCartIDCuenta = int.Parse(dr["CartID"].ToString());
                        iCuentas[n] = iCartIDCuenta;
                        sTexto = GetPreviewTicketLine(dr);
                        iStatus = int.Parse(dr["ProductStatus"].ToString());
                        // Merge rule: a status 2 after a 3, or a 3 after a 2, gives 3. Otherwise
                        // status 2 sets 1 and status 3 sets 2, and status 1 leaves the code
                        // unchanged. For example, statuses 3 then 2 go from 2 to 3, which is
                        // Orange.
                        if (iStatus == 2 && iCocina == 2) { iCocina = 3; }
                        if (iStatus == 3 && iCocina == 1) { iCocina = 3; }
                        //Solo entra una vez para establecer el color // iCocina = 0 aqui
                        if (iCocina != 3) { if (iStatus == 2) { iCocina = 1; } if (iStatus == 3) { iCocina = 2; } }
                        iFilas++;
                        // With a single row the else branch never runs, so the only bill is placed
                        // here.
                        if (dt.Rows.Count == 1) { FormatearBoton(sTexto, iCocina, m); iCocina = 0; m--; n++; }
                        first = false;
                    }
                    else
                    {
                        iCartIDFila = int.Parse(dr["CartID"].ToString());
                        // A new CartID means the previous bill is finished. It is written to slot
                        // n and button m before iCartIDCuenta, n and m move on to the new bill.
                        if (iCartIDFila != iCartIDCuenta)
                        {
                            iCuentas[n] = iCartIDCuenta;
                            FormatearBoton(sTexto, iCocina, m);
                            iCocina = 0;
                            iCartIDCuenta = iCartIDFila;
                            m--;
                            n++;
                            sTexto = GetPreviewTicketLine(dr);
                            iStatus = int.Parse(dr["ProductStatus"].ToString());
                            if (iStatus == 2 && iCocina == 2) { iCocina = 3; }
                            if (iStatus == 3 && iCocina == 1) { iCocina = 3; }
                            if (iCocina != 3) { if (iStatus == 2) { iCocina = 1; } if (iStatus == 3) { iCocina = 2; } }
                            iFilas++;
                        }
                        else
                        {
                            sTexto = sTexto + GetPreviewTicketLine(dr);
                            iStatus = int.Parse(dr["ProductStatus"].ToString());
                            if (iStatus == 2 && iCocina == 2) { iCocina = 3; }
                            if (iStatus == 3 && iCocina == 1) { iCocina = 3; }
                            if (iCocina != 3) { if (iStatus == 2) { iCocina = 1; } if (iStatus == 3) { iCocina = 2; } }
                            iFilas++;
                        }
                        // iFilas equals the row count only on the last row, so this places the final
                        // bill. Trace for CartIDs 5, 5, 8: row 3 places bill 5 on cmd01, then this
                        // check places bill 8 on cmd02 with iCuentas[2] = 8, leaving m = 9.
                        if (dt.Rows.Count == iFilas && n < 13)
                        {
                            iCuentas[n] = iCartIDCuenta;
                            FormatearBoton(sTexto, iCocina, m);
                            iCocina = 0;
                            iCartIDCuenta = iCartIDFila;
                            m--;
                            n++;
                        }
                    }
                }
                for (int j = m; j > -1; j--) { grpCuentas.Controls[j].Visible = false; }
            }

            // Hides Controls[m] down to Controls[0], which are the buttons after the last placed
            // bill. With no rows m is still 11, so all twelve are hidden. A hidden button shows
            // again only when FormatearBoton fills it.
            for (int j = m; j > -1; j--) { grpCuentas.Controls[j].Visible = false; }

            // n reaches 13 once all twelve buttons hold a bill, so the new-bill buttons are
            // blanked and disabled; once a bill is closed they are offered again.
            if (n == 13) 
            {
                cmdNueva.Text = ""; cmdNueva.Enabled = false;
                cmdNuevaCafe.Text = ""; cmdNuevaCafe.Enabled = false;
                cmdNuevaCerveza.Text = ""; cmdNuevaCerveza.Enabled = false;
                cmdNuevaVino.Text = ""; cmdNuevaVino.Enabled = false;
            }
            else
            {
                cmdNueva.Text = "Nueva Cuenta"; cmdNueva.Enabled = true;
                cmdNuevaCafe.Text = "Nueva Cuenta con Café"; cmdNuevaCafe.Enabled = true;
                cmdNuevaCerveza.Text = "Nueva Cuenta con Cerveza"; cmdNuevaCerveza.Enabled = true;
                cmdNuevaVino.Text = "Nueva Cuenta con Vino"; cmdNuevaVino.Enabled = true;
            }
        }

        //marronoso DarkSalmon iColor=2
        //verloliva DarkSeaGreen iColor=1
        private void FormatearBoton (string sTexto, int iColor, int i)
        {
            // i is a grpCuentas.Controls index, where 11 is cmd01 and 0 is cmd12.
            grpCuentas.Controls[i].Text = sTexto;
            // The codes come from PonerCuentas: 1 is DarkSeaGreen (some item has status 2), 2 is
            // DarkSalmon (some has status 3) and 3 is Orange (both). 0 and any other value give
            // white.
            switch (iColor)
            {
                case 0:
                    grpCuentas.Controls[i].BackColor = Color.White;
                    break;
                case 1:
                    grpCuentas.Controls[i].BackColor = Color.DarkSeaGreen;
                    break;
                case 2:
                    grpCuentas.Controls[i].BackColor = Color.DarkSalmon;
                    break;
                case 3:
                    grpCuentas.Controls[i].BackColor = Color.Orange;
                    break;
                default:
                    grpCuentas.Controls[i].BackColor = Color.White;
                    break;
            }
            grpCuentas.Controls[i].Visible = true;
        }

        private string GetPreviewTicketLine(DataRow dr)
        {
            string moddesc; int qty; decimal price; string qtys; int prostat; string sEstado; string sLinea;

            // Builds one fixed-width line, and the buttons' Courier New font keeps the columns
            // aligned. Spaces in ModelNumber become dots, and the name is cut to 17 characters.
            moddesc = dr["ModelNumber"].ToString().Replace(" ", ".");
            if (moddesc.Length > 17) { moddesc = moddesc.Substring(0, 17); }
            qty = int.Parse(dr["Quantity"].ToString());
            price = decimal.Parse(dr["UnitCost"].ToString());
            qtys = qty.ToString();
            prostat = int.Parse(dr["ProductStatus"].ToString());
            // Status 2 and 3 show LISTO or ESPERANDO instead of a price. Any other status shows
            // the quantity, "x", the unit cost in the current culture's N format, and €.
            switch (prostat)
            {
                case 1:
                    sEstado = qtys + "x" + price.ToString("N") + "€";
                    break;
                case 2:
                    sEstado = "LISTO";
                    break;
                case 3:
                    sEstado = "ESPERANDO";
                    break;
                default:
                    sEstado = qtys + "x" + price.ToString("N") + "€";
                    break;
            }
            // The name is dot-padded on the right to 18 and the status part on the left to 12, so
            // a line is at least 30 characters; longer price texts are not cut. For example, "Cafe
            // solo" with quantity 2 and cost 1,20 gives "Cafe.solo........." followed by
            // ".....2x1,20€".
            sLinea = moddesc.PadRight(18, '.') + sEstado.PadLeft(12, '.');
            // Ending with CRLF lets PonerCuentas append lines directly, with each item on its own
            // row of the button.
            return sLinea + "\r\n";
        }



        private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// Cargamos la información
			StoreController.OK();
            // Show opens the waiter form without blocking, so this handler returns right away.
            Form f = new uiCamareros();
            f.Show();
		}

        private void cmdNueva_Click(object sender, System.EventArgs e)
        {
            // Uses the GetMaxCartID result as the bill ID, registers it with no item and then
            // calls NuevaCuenta. Of the new-bill handlers, only this one calls ResetNavigation
            // first.
            int cartID = this.StoreController.GetMaxCartID();
            this.StoreController.ResetNavigation();
            this.StoreController.AddToNavCart(cartID, null, null);
            this.StoreController.NuevaCuenta(); 
        }

        private void cmdNuevaVino_Click(object sender, System.EventArgs e)
        {
            int cartID = this.StoreController.GetMaxCartID();
            // Same flow without ResetNavigation, passing a category id and its navigation URL in
            // place of the two nulls. The café and beer handlers differ only in that pair.
            this.StoreController.AddToNavCart(cartID, "c4", "//Vino");
            this.StoreController.NuevaCuenta();
        }

        private void cmdNuevaCafe_Click(object sender, System.EventArgs e)
        {
            int cartID = this.StoreController.GetMaxCartID();
            this.StoreController.AddToNavCart(cartID, "c44", "//Café");
            this.StoreController.NuevaCuenta();
        }

        private void cmdNuevaCerveza_Click(object sender, System.EventArgs e)
        {
            int cartID = this.StoreController.GetMaxCartID();
            this.StoreController.AddToNavCart(cartID, "c1", "//Cerveza");
            this.StoreController.NuevaCuenta();
        }

        private void RefreshTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // Rebuilds the whole grid from a fresh GetCartItems read, overwriting every shown
            // text, colour and iCuentas slot.
            PonerCuentas();
        }
		#endregion

	}
}
