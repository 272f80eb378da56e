/*
 * Shows the lines of the current account's cart in a fixed grid of fourteen item panels, redraws
 * them every five seconds, and lets staff change quantities, mark kitchen lines and move to other
 * screens through StoreController. PonerProductos is the hub: it reads the cart table, fills
 * panels in row order, sets each panel's three buttons from the Cooking and ProductStatus columns,
 * sums dTotalTicket and enables or disables the bottom buttons. Panels and their children are
 * reached only by position, so the order of Controls.Add calls in InitializeComponent is part of
 * the logic. iProductos links each panel slot back to its product ID for the per-row click
 * handlers, and bChange pauses the timer's redraw while a row is in price-edit mode.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Data;

namespace Cynovik
{
	/// <summary>
	/// Form built on the UIProcess WinFormView base, whose Controller is exposed typed as
	/// StoreController; cart changes from the +, - and kitchen buttons go through that controller
	/// or a product business object and are followed by a full redraw with PonerProductos.
	/// </summary>
	public class uiCuenta : WinFormView
    {		
		#region Constructor and Destructor

		/// <summary>
		/// Builds the controls, then removes Close from the window's system menu; with the minimize
		/// and maximize boxes also turned off in the designer, the title bar is left without its
		/// close command.
		/// </summary>
		public uiCuenta()
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Disable the close button form control
            IntPtr hMenu       = GetSystemMenu( this.Handle, 0 );
            // GetSystemMenu with 0 returns the form's own modifiable copy of the system menu, and
            // n is its item count; the two removals assume Close is the last entry with a
            // separator just above it.
            int n              = GetMenuItemCount( hMenu );
            // Close is removed first so the separator stays at n - 2. Reversed, removing the
            // separator would shift Close down to n - 2 and the call at n - 1 would point past the
            // end: with n = 7, positions 6 then 5 work, but 5 then 6 misses.
            RemoveMenu( hMenu, n - 1, MF_BYPOSITION | MF_DISABLED ); // Close
            RemoveMenu( hMenu, n - 2, MF_BYPOSITION | MF_DISABLED ); // ---------
            // Forces the frame's menu area to repaint so the removal shows without waiting for
            // another redraw.
            DrawMenuBar( this.Handle );
        }

		/// <summary>
		/// The designer container holds RefreshTimer, so disposing it stops the five-second ticks
		/// once the form goes away; child controls are disposed by the base Form.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
			if (disposing && components != null)
            {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Nested Controls

        /// <summary>
        /// Container for non-visual components; RefreshTimer is created with it, which ties the
        /// timer's lifetime to Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Parent of the total panel and the fourteen item panels; code addresses its children only
        /// by index: 0 is grpTotal, and 1 through 14 are grpItem14 down to grpItem01, because that
        /// is the order InitializeComponent adds them.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDetalle;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdMas;
        private System.Windows.Forms.Button cmdCerrar;
        private System.Windows.Forms.Label lblTituloItem01;
        private System.Windows.Forms.Button cmdSumItem01;
        private System.Windows.Forms.Button cmdResItem01;
        private System.Windows.Forms.Button cmdVolver;
        private System.Windows.Forms.Label lblDescripcionItem01;
        private System.Windows.Forms.GroupBox grpItem01;
        private System.Windows.Forms.Label lblPrecioItem01;
        private System.Windows.Forms.GroupBox grpItem02;
        private System.Windows.Forms.Label lblPrecioItem02;
        private System.Windows.Forms.Label lblDescripcionItem02;
        private System.Windows.Forms.Label lblTituloItem02;
        private System.Windows.Forms.PictureBox picItem02;
        private System.Windows.Forms.GroupBox grpItem03;
        private System.Windows.Forms.Label lblPrecioItem03;
        private System.Windows.Forms.Label lblDescripcionItem03;
        private System.Windows.Forms.Label lblTituloItem03;
        private System.Windows.Forms.PictureBox picItem03;
        private System.Windows.Forms.GroupBox grpItem04;
        private System.Windows.Forms.Label lblPrecioItem04;
        private System.Windows.Forms.Label lblDescripcionItem04;
        private System.Windows.Forms.Label lblTituloItem04;
        private System.Windows.Forms.PictureBox picItem04;
        private System.Windows.Forms.GroupBox grpItem05;
        private System.Windows.Forms.Label lblPrecioItem05;
        private System.Windows.Forms.Label lblDescripcionItem05;
        private System.Windows.Forms.Label lblTituloItem05;
        private System.Windows.Forms.PictureBox picItem05;
        private System.Windows.Forms.GroupBox grpItem06;
        private System.Windows.Forms.Label lblPrecioItem06;
        private System.Windows.Forms.Label lblDescripcionItem06;
        private System.Windows.Forms.Label lblTituloItem06;
        private System.Windows.Forms.PictureBox picItem06;
        private System.Windows.Forms.GroupBox grpItem07;
        private System.Windows.Forms.Label lblDescripcionItem07;
        private System.Windows.Forms.Label lblTituloItem07;
        private System.Windows.Forms.PictureBox picItem07;
        private System.Windows.Forms.GroupBox grpTotal;
        private System.Windows.Forms.Label lblPrecioTotal;
        private System.Windows.Forms.Label lblPrecioItem07;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.GroupBox grpItem08;
        private System.Windows.Forms.Label lblPrecioItem08;
        private System.Windows.Forms.Label lblDescripcionItem08;
        private System.Windows.Forms.Label lblTituloItem08;
        private System.Windows.Forms.PictureBox picItem08;
        private System.Windows.Forms.GroupBox grpItem09;
        private System.Windows.Forms.Label lblPrecioItem09;
        private System.Windows.Forms.Label lblDescripcionItem09;
        private System.Windows.Forms.Label lblTituloItem09;
        private System.Windows.Forms.PictureBox picItem09;
        private System.Windows.Forms.GroupBox grpItem10;
        private System.Windows.Forms.Label lblPrecioItem10;
        private System.Windows.Forms.Label lblDescripcionItem10;
        private System.Windows.Forms.Label lblTituloItem10;
        private System.Windows.Forms.PictureBox picItem10;
        private System.Windows.Forms.GroupBox grpItem11;
        private System.Windows.Forms.Label lblPrecioItem11;
        private System.Windows.Forms.Label lblDescripcionItem11;
        private System.Windows.Forms.Label lblTituloItem11;
        private System.Windows.Forms.PictureBox picItem11;
        private System.Windows.Forms.GroupBox grpItem12;
        private System.Windows.Forms.Label lblPrecioItem12;
        private System.Windows.Forms.Label lblDescripcionItem12;
        private System.Windows.Forms.Label lblTituloItem12;
        private System.Windows.Forms.PictureBox picItem12;
        private System.Windows.Forms.GroupBox grpItem13;
        private System.Windows.Forms.Label lblPrecioItem13;
        private System.Windows.Forms.Label lblDescripcionItem13;
        private System.Windows.Forms.Label lblTituloItem13;
        private System.Windows.Forms.PictureBox picItem13;
        private System.Windows.Forms.GroupBox grpItem14;
        private System.Windows.Forms.Label lblPrecioItem14;
        private System.Windows.Forms.Label lblDescripcionItem14;
        private System.Windows.Forms.Label lblTituloItem14;
        private System.Windows.Forms.PictureBox picItem14;
        private System.Windows.Forms.Button cmdSumItem03;
        private System.Windows.Forms.Button cmdSumItem02;
        private System.Windows.Forms.Button cmdResItem14;
        private System.Windows.Forms.Button cmdSumItem14;
        private System.Windows.Forms.Button cmdResItem13;
        private System.Windows.Forms.Button cmdSumItem13;
        private System.Windows.Forms.Button cmdResItem12;
        private System.Windows.Forms.Button cmdSumItem12;
        private System.Windows.Forms.Button cmdResItem11;
        private System.Windows.Forms.Button cmdSumItem11;
        private System.Windows.Forms.Button cmdResItem10;
        private System.Windows.Forms.Button cmdSumItem10;
        private System.Windows.Forms.Button cmdResItem09;
        private System.Windows.Forms.Button cmdSumItem09;
        private System.Windows.Forms.Button cmdResItem08;
        private System.Windows.Forms.Button cmdSumItem08;
        private System.Windows.Forms.Button cmdResItem07;
        private System.Windows.Forms.Button cmdSumItem07;
        private System.Windows.Forms.Button cmdResItem06;
        private System.Windows.Forms.Button cmdSumItem06;
        private System.Windows.Forms.Button cmdResItem05;
        private System.Windows.Forms.Button cmdSumItem05;
        private System.Windows.Forms.Button cmdResItem04;
        private System.Windows.Forms.Button cmdSumItem04;
        private System.Windows.Forms.Button cmdResItem03;
        private System.Windows.Forms.Button cmdResItem02;
        /// <summary>
        /// Each cmdCocinaNN is index 0 inside its item panel, and its Text doubles as state: Listo
        /// or En Cocina for kitchen status, Cambiar Precio or OK for price editing, and empty while
        /// hidden by ResetButtons.
        /// </summary>
        private System.Windows.Forms.Button cmdCocina01;
        private System.Windows.Forms.PictureBox picItem01;
        private System.Windows.Forms.Button cmdCocina14;
        private System.Windows.Forms.Button cmdCocina13;
        private System.Windows.Forms.Button cmdCocina12;
        private System.Windows.Forms.Button cmdCocina11;
        private System.Windows.Forms.Button cmdCocina10;
        private System.Windows.Forms.Button cmdCocina09;
        private System.Windows.Forms.Button cmdCocina08;
        private System.Windows.Forms.Button cmdCocina07;
        private System.Windows.Forms.Button cmdCocina06;
        private System.Windows.Forms.Button cmdCocina05;
        private System.Windows.Forms.Button cmdCocina04;
        private System.Windows.Forms.Button cmdCocina03;
        private System.Windows.Forms.Button cmdCocina02;
        /// <summary>
        /// Enabled in the designer with a 5000 ms interval, so the panels are rebuilt from the cart
        /// about every five seconds unless bChange is set.
        /// </summary>
        private System.Windows.Forms.Timer RefreshTimer;

		#endregion

		#region Designer generated code

		/// <summary>
		/// Besides layout, the order of Controls.Add calls here fixes the indexes the rest of the
		/// class uses: in grpDetalle, grpTotal is 0 and grpItem14 to grpItem01 are 1 to 14; inside
		/// every item panel the kitchen button is 0, minus 1, plus 2, price label 3, description 4,
		/// title 5 and picture 6; in grpTotal lblPrecioTotal is 0. Reordering or adding controls in
		/// the designer would retarget PonerProductos and every handler.
		/// </summary>
		private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();			
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiCuenta));
            this.grpDetalle = new System.Windows.Forms.GroupBox();
            this.grpTotal = new System.Windows.Forms.GroupBox();
            this.lblPrecioTotal = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.grpItem14 = new System.Windows.Forms.GroupBox();
            this.cmdCocina14 = new System.Windows.Forms.Button();
            this.cmdResItem14 = new System.Windows.Forms.Button();
            this.cmdSumItem14 = new System.Windows.Forms.Button();
            this.lblPrecioItem14 = new System.Windows.Forms.Label();
            this.lblDescripcionItem14 = new System.Windows.Forms.Label();
            this.lblTituloItem14 = new System.Windows.Forms.Label();
            this.picItem14 = new System.Windows.Forms.PictureBox();
            this.grpItem13 = new System.Windows.Forms.GroupBox();
            this.cmdCocina13 = new System.Windows.Forms.Button();
            this.cmdResItem13 = new System.Windows.Forms.Button();
            this.cmdSumItem13 = new System.Windows.Forms.Button();
            this.lblPrecioItem13 = new System.Windows.Forms.Label();
            this.lblDescripcionItem13 = new System.Windows.Forms.Label();
            this.lblTituloItem13 = new System.Windows.Forms.Label();
            this.picItem13 = new System.Windows.Forms.PictureBox();
            this.grpItem12 = new System.Windows.Forms.GroupBox();
            this.cmdCocina12 = new System.Windows.Forms.Button();
            this.cmdResItem12 = new System.Windows.Forms.Button();
            this.cmdSumItem12 = new System.Windows.Forms.Button();
            this.lblPrecioItem12 = new System.Windows.Forms.Label();
            this.lblDescripcionItem12 = new System.Windows.Forms.Label();
            this.lblTituloItem12 = new System.Windows.Forms.Label();
            this.picItem12 = new System.Windows.Forms.PictureBox();
            this.grpItem11 = new System.Windows.Forms.GroupBox();
            this.cmdCocina11 = new System.Windows.Forms.Button();
            this.cmdResItem11 = new System.Windows.Forms.Button();
            this.cmdSumItem11 = new System.Windows.Forms.Button();
            this.lblPrecioItem11 = new System.Windows.Forms.Label();
            this.lblDescripcionItem11 = new System.Windows.Forms.Label();
            this.lblTituloItem11 = new System.Windows.Forms.Label();
            this.picItem11 = new System.Windows.Forms.PictureBox();
            this.grpItem10 = new System.Windows.Forms.GroupBox();
            this.cmdCocina10 = new System.Windows.Forms.Button();
            this.cmdResItem10 = new System.Windows.Forms.Button();
            this.cmdSumItem10 = new System.Windows.Forms.Button();
            this.lblPrecioItem10 = new System.Windows.Forms.Label();
            this.lblDescripcionItem10 = new System.Windows.Forms.Label();
            this.lblTituloItem10 = new System.Windows.Forms.Label();
            this.picItem10 = new System.Windows.Forms.PictureBox();
            this.grpItem09 = new System.Windows.Forms.GroupBox();
            this.cmdCocina09 = new System.Windows.Forms.Button();
            this.cmdResItem09 = new System.Windows.Forms.Button();
            this.cmdSumItem09 = new System.Windows.Forms.Button();
            this.lblPrecioItem09 = new System.Windows.Forms.Label();
            this.lblDescripcionItem09 = new System.Windows.Forms.Label();
            this.lblTituloItem09 = new System.Windows.Forms.Label();
            this.picItem09 = new System.Windows.Forms.PictureBox();
            this.grpItem08 = new System.Windows.Forms.GroupBox();
            this.cmdCocina08 = new System.Windows.Forms.Button();
            this.cmdResItem08 = new System.Windows.Forms.Button();
            this.cmdSumItem08 = new System.Windows.Forms.Button();
            this.lblPrecioItem08 = new System.Windows.Forms.Label();
            this.lblDescripcionItem08 = new System.Windows.Forms.Label();
            this.lblTituloItem08 = new System.Windows.Forms.Label();
            this.picItem08 = new System.Windows.Forms.PictureBox();
            this.grpItem07 = new System.Windows.Forms.GroupBox();
            this.cmdCocina07 = new System.Windows.Forms.Button();
            this.cmdResItem07 = new System.Windows.Forms.Button();
            this.cmdSumItem07 = new System.Windows.Forms.Button();
            this.lblPrecioItem07 = new System.Windows.Forms.Label();
            this.lblDescripcionItem07 = new System.Windows.Forms.Label();
            this.lblTituloItem07 = new System.Windows.Forms.Label();
            this.picItem07 = new System.Windows.Forms.PictureBox();
            this.grpItem06 = new System.Windows.Forms.GroupBox();
            this.cmdCocina06 = new System.Windows.Forms.Button();
            this.cmdResItem06 = new System.Windows.Forms.Button();
            this.cmdSumItem06 = new System.Windows.Forms.Button();
            this.lblPrecioItem06 = new System.Windows.Forms.Label();
            this.lblDescripcionItem06 = new System.Windows.Forms.Label();
            this.lblTituloItem06 = new System.Windows.Forms.Label();
            this.picItem06 = new System.Windows.Forms.PictureBox();
            this.grpItem05 = new System.Windows.Forms.GroupBox();
            this.cmdCocina05 = new System.Windows.Forms.Button();
            this.cmdResItem05 = new System.Windows.Forms.Button();
            this.cmdSumItem05 = new System.Windows.Forms.Button();
            this.lblPrecioItem05 = new System.Windows.Forms.Label();
            this.lblDescripcionItem05 = new System.Windows.Forms.Label();
            this.lblTituloItem05 = new System.Windows.Forms.Label();
            this.picItem05 = new System.Windows.Forms.PictureBox();
            this.grpItem04 = new System.Windows.Forms.GroupBox();
            this.cmdCocina04 = new System.Windows.Forms.Button();
            this.cmdResItem04 = new System.Windows.Forms.Button();
            this.cmdSumItem04 = new System.Windows.Forms.Button();
            this.lblPrecioItem04 = new System.Windows.Forms.Label();
            this.lblDescripcionItem04 = new System.Windows.Forms.Label();
            this.lblTituloItem04 = new System.Windows.Forms.Label();
            this.picItem04 = new System.Windows.Forms.PictureBox();
            this.grpItem03 = new System.Windows.Forms.GroupBox();
            this.cmdCocina03 = new System.Windows.Forms.Button();
            this.cmdResItem03 = new System.Windows.Forms.Button();
            this.cmdSumItem03 = new System.Windows.Forms.Button();
            this.lblPrecioItem03 = new System.Windows.Forms.Label();
            this.lblDescripcionItem03 = new System.Windows.Forms.Label();
            this.lblTituloItem03 = new System.Windows.Forms.Label();
            this.picItem03 = new System.Windows.Forms.PictureBox();
            this.grpItem02 = new System.Windows.Forms.GroupBox();
            this.cmdCocina02 = new System.Windows.Forms.Button();
            this.cmdResItem02 = new System.Windows.Forms.Button();
            this.cmdSumItem02 = new System.Windows.Forms.Button();
            this.lblPrecioItem02 = new System.Windows.Forms.Label();
            this.lblDescripcionItem02 = new System.Windows.Forms.Label();
            this.lblTituloItem02 = new System.Windows.Forms.Label();
            this.picItem02 = new System.Windows.Forms.PictureBox();
            this.grpItem01 = new System.Windows.Forms.GroupBox();
            this.cmdCocina01 = new System.Windows.Forms.Button();
            this.cmdResItem01 = new System.Windows.Forms.Button();
            this.cmdSumItem01 = new System.Windows.Forms.Button();
            this.lblPrecioItem01 = new System.Windows.Forms.Label();
            this.lblDescripcionItem01 = new System.Windows.Forms.Label();
            this.lblTituloItem01 = new System.Windows.Forms.Label();
            this.picItem01 = new System.Windows.Forms.PictureBox();
            this.cmdVolver = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdMas = new System.Windows.Forms.Button();
            this.cmdCerrar = new System.Windows.Forms.Button();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.grpDetalle.SuspendLayout();
            this.grpTotal.SuspendLayout();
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
            // grpDetalle
            // 
            this.grpDetalle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpDetalle.BackColor = System.Drawing.Color.Transparent;
            this.grpDetalle.Controls.Add(this.grpTotal);
            this.grpDetalle.Controls.Add(this.grpItem14);
            this.grpDetalle.Controls.Add(this.grpItem13);
            this.grpDetalle.Controls.Add(this.grpItem12);
            this.grpDetalle.Controls.Add(this.grpItem11);
            this.grpDetalle.Controls.Add(this.grpItem10);
            this.grpDetalle.Controls.Add(this.grpItem09);
            this.grpDetalle.Controls.Add(this.grpItem08);
            this.grpDetalle.Controls.Add(this.grpItem07);
            this.grpDetalle.Controls.Add(this.grpItem06);
            this.grpDetalle.Controls.Add(this.grpItem05);
            this.grpDetalle.Controls.Add(this.grpItem04);
            this.grpDetalle.Controls.Add(this.grpItem03);
            this.grpDetalle.Controls.Add(this.grpItem02);
            this.grpDetalle.Controls.Add(this.grpItem01);
            this.grpDetalle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpDetalle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.grpDetalle.Location = new System.Drawing.Point(8, 8);
            this.grpDetalle.Name = "grpDetalle";
            this.grpDetalle.Size = new System.Drawing.Size(1000, 632);
            this.grpDetalle.TabIndex = 4;
            this.grpDetalle.TabStop = false;
            this.grpDetalle.Text = "Detalle de cuenta";
            // 
            // grpTotal
            // 
            this.grpTotal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpTotal.BackColor = System.Drawing.Color.Black;
            this.grpTotal.Controls.Add(this.lblPrecioTotal);
            this.grpTotal.Controls.Add(this.lblTotal);
            this.grpTotal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpTotal.ForeColor = System.Drawing.Color.Orange;
            this.grpTotal.Location = new System.Drawing.Point(8, 584);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(984, 40);
            this.grpTotal.TabIndex = 23;
            this.grpTotal.TabStop = false;
            // 
            // lblPrecioTotal
            // 
            this.lblPrecioTotal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.lblPrecioTotal.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblPrecioTotal.ForeColor = System.Drawing.Color.Gold;
            this.lblPrecioTotal.Location = new System.Drawing.Point(616, 8);
            this.lblPrecioTotal.Name = "lblPrecioTotal";
            this.lblPrecioTotal.Size = new System.Drawing.Size(240, 32);
            this.lblPrecioTotal.TabIndex = 13;
            this.lblPrecioTotal.Text = "lblPrecioTotal";
            this.lblPrecioTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.lblTotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Gold;
            this.lblTotal.Location = new System.Drawing.Point(0, 8);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(984, 32);
            this.lblTotal.TabIndex = 10;
            this.lblTotal.Text = "                 Total";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpItem14
            // 
            this.grpItem14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem14.Controls.Add(this.cmdCocina14);
            this.grpItem14.Controls.Add(this.cmdResItem14);
            this.grpItem14.Controls.Add(this.cmdSumItem14);
            this.grpItem14.Controls.Add(this.lblPrecioItem14);
            this.grpItem14.Controls.Add(this.lblDescripcionItem14);
            this.grpItem14.Controls.Add(this.lblTituloItem14);
            this.grpItem14.Controls.Add(this.picItem14);
            this.grpItem14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem14.ForeColor = System.Drawing.Color.Orange;
            this.grpItem14.Location = new System.Drawing.Point(504, 496);
            this.grpItem14.Name = "grpItem14";
            this.grpItem14.Size = new System.Drawing.Size(488, 80);
            this.grpItem14.TabIndex = 30;
            this.grpItem14.TabStop = false;
            // 
            // cmdCocina14
            // 
            this.cmdCocina14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina14.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina14.FlatAppearance.BorderSize = 2;
            this.cmdCocina14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina14.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina14.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina14.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina14.Name = "cmdCocina14";
            this.cmdCocina14.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina14.TabIndex = 17;
            this.cmdCocina14.UseVisualStyleBackColor = false;
            this.cmdCocina14.Click += new System.EventHandler(this.cmdCocina14_Click);
            // 
            // cmdResItem14
            // 
            this.cmdResItem14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem14.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem14.FlatAppearance.BorderSize = 2;
            this.cmdResItem14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem14.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem14.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem14.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem14.Name = "cmdResItem14";
            this.cmdResItem14.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem14.TabIndex = 15;
            this.cmdResItem14.Text = "-";
            this.cmdResItem14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem14.Click += new System.EventHandler(this.cmdResItem14_Click);
            // 
            // cmdSumItem14
            // 
            this.cmdSumItem14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem14.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem14.FlatAppearance.BorderSize = 2;
            this.cmdSumItem14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem14.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem14.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem14.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem14.Name = "cmdSumItem14";
            this.cmdSumItem14.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem14.TabIndex = 14;
            this.cmdSumItem14.Text = "+";
            this.cmdSumItem14.Click += new System.EventHandler(this.cmdSumItem14_Click);
            // 
            // lblPrecioItem14
            // 
            this.lblPrecioItem14.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem14.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem14.Name = "lblPrecioItem14";
            this.lblPrecioItem14.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem14.TabIndex = 13;
            this.lblPrecioItem14.Text = "lblPrecioItem14";
            this.lblPrecioItem14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem14
            // 
            this.lblDescripcionItem14.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem14.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem14.Name = "lblDescripcionItem14";
            this.lblDescripcionItem14.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem14.TabIndex = 11;
            this.lblDescripcionItem14.Text = "lblDescripcionItem14";
            // 
            // lblTituloItem14
            // 
            this.lblTituloItem14.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem14.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem14.Name = "lblTituloItem14";
            this.lblTituloItem14.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem14.TabIndex = 10;
            this.lblTituloItem14.Text = "lblTituloItem14";
            // 
            // picItem14
            // 
            this.picItem14.Location = new System.Drawing.Point(312, 20);
            this.picItem14.Name = "picItem14";
            this.picItem14.Size = new System.Drawing.Size(48, 48);
            this.picItem14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem14.TabIndex = 9;
            this.picItem14.TabStop = false;
            // 
            // grpItem13
            // 
            this.grpItem13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem13.Controls.Add(this.cmdCocina13);
            this.grpItem13.Controls.Add(this.cmdResItem13);
            this.grpItem13.Controls.Add(this.cmdSumItem13);
            this.grpItem13.Controls.Add(this.lblPrecioItem13);
            this.grpItem13.Controls.Add(this.lblDescripcionItem13);
            this.grpItem13.Controls.Add(this.lblTituloItem13);
            this.grpItem13.Controls.Add(this.picItem13);
            this.grpItem13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem13.ForeColor = System.Drawing.Color.Orange;
            this.grpItem13.Location = new System.Drawing.Point(504, 416);
            this.grpItem13.Name = "grpItem13";
            this.grpItem13.Size = new System.Drawing.Size(488, 80);
            this.grpItem13.TabIndex = 29;
            this.grpItem13.TabStop = false;
            // 
            // cmdCocina13
            // 
            this.cmdCocina13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina13.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina13.FlatAppearance.BorderSize = 2;
            this.cmdCocina13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina13.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina13.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina13.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina13.Name = "cmdCocina13";
            this.cmdCocina13.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina13.TabIndex = 17;
            this.cmdCocina13.UseVisualStyleBackColor = false;
            this.cmdCocina13.Click += new System.EventHandler(this.cmdCocina13_Click);
            // 
            // cmdResItem13
            // 
            this.cmdResItem13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem13.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem13.FlatAppearance.BorderSize = 2;
            this.cmdResItem13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem13.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem13.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem13.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem13.Name = "cmdResItem13";
            this.cmdResItem13.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem13.TabIndex = 15;
            this.cmdResItem13.Text = "-";
            this.cmdResItem13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem13.Click += new System.EventHandler(this.cmdResItem13_Click);
            // 
            // cmdSumItem13
            // 
            this.cmdSumItem13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem13.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem13.FlatAppearance.BorderSize = 2;
            this.cmdSumItem13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem13.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem13.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem13.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem13.Name = "cmdSumItem13";
            this.cmdSumItem13.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem13.TabIndex = 14;
            this.cmdSumItem13.Text = "+";
            this.cmdSumItem13.Click += new System.EventHandler(this.cmdSumItem13_Click);
            // 
            // lblPrecioItem13
            // 
            this.lblPrecioItem13.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem13.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem13.Name = "lblPrecioItem13";
            this.lblPrecioItem13.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem13.TabIndex = 13;
            this.lblPrecioItem13.Text = "lblPrecioItem13";
            this.lblPrecioItem13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem13
            // 
            this.lblDescripcionItem13.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem13.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem13.Name = "lblDescripcionItem13";
            this.lblDescripcionItem13.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem13.TabIndex = 11;
            this.lblDescripcionItem13.Text = "lblDescripcionItem13";
            // 
            // lblTituloItem13
            // 
            this.lblTituloItem13.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem13.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem13.Name = "lblTituloItem13";
            this.lblTituloItem13.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem13.TabIndex = 10;
            this.lblTituloItem13.Text = "lblTituloItem13";
            // 
            // picItem13
            // 
            this.picItem13.Location = new System.Drawing.Point(312, 20);
            this.picItem13.Name = "picItem13";
            this.picItem13.Size = new System.Drawing.Size(48, 48);
            this.picItem13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem13.TabIndex = 9;
            this.picItem13.TabStop = false;
            // 
            // grpItem12
            // 
            this.grpItem12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem12.Controls.Add(this.cmdCocina12);
            this.grpItem12.Controls.Add(this.cmdResItem12);
            this.grpItem12.Controls.Add(this.cmdSumItem12);
            this.grpItem12.Controls.Add(this.lblPrecioItem12);
            this.grpItem12.Controls.Add(this.lblDescripcionItem12);
            this.grpItem12.Controls.Add(this.lblTituloItem12);
            this.grpItem12.Controls.Add(this.picItem12);
            this.grpItem12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem12.ForeColor = System.Drawing.Color.Orange;
            this.grpItem12.Location = new System.Drawing.Point(504, 336);
            this.grpItem12.Name = "grpItem12";
            this.grpItem12.Size = new System.Drawing.Size(488, 80);
            this.grpItem12.TabIndex = 28;
            this.grpItem12.TabStop = false;
            // 
            // cmdCocina12
            // 
            this.cmdCocina12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina12.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina12.FlatAppearance.BorderSize = 2;
            this.cmdCocina12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina12.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina12.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina12.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina12.Name = "cmdCocina12";
            this.cmdCocina12.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina12.TabIndex = 17;
            this.cmdCocina12.UseVisualStyleBackColor = false;
            this.cmdCocina12.Click += new System.EventHandler(this.cmdCocina12_Click);
            // 
            // cmdResItem12
            // 
            this.cmdResItem12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem12.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem12.FlatAppearance.BorderSize = 2;
            this.cmdResItem12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem12.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem12.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem12.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem12.Name = "cmdResItem12";
            this.cmdResItem12.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem12.TabIndex = 15;
            this.cmdResItem12.Text = "-";
            this.cmdResItem12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem12.Click += new System.EventHandler(this.cmdResItem12_Click);
            // 
            // cmdSumItem12
            // 
            this.cmdSumItem12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem12.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem12.FlatAppearance.BorderSize = 2;
            this.cmdSumItem12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem12.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem12.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem12.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem12.Name = "cmdSumItem12";
            this.cmdSumItem12.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem12.TabIndex = 14;
            this.cmdSumItem12.Text = "+";
            this.cmdSumItem12.Click += new System.EventHandler(this.cmdSumItem12_Click);
            // 
            // lblPrecioItem12
            // 
            this.lblPrecioItem12.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem12.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem12.Name = "lblPrecioItem12";
            this.lblPrecioItem12.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem12.TabIndex = 13;
            this.lblPrecioItem12.Text = "lblPrecioItem12";
            this.lblPrecioItem12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem12
            // 
            this.lblDescripcionItem12.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem12.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem12.Name = "lblDescripcionItem12";
            this.lblDescripcionItem12.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem12.TabIndex = 11;
            this.lblDescripcionItem12.Text = "lblDescripcionItem12";
            // 
            // lblTituloItem12
            // 
            this.lblTituloItem12.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem12.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem12.Name = "lblTituloItem12";
            this.lblTituloItem12.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem12.TabIndex = 10;
            this.lblTituloItem12.Text = "lblTituloItem12";
            // 
            // picItem12
            // 
            this.picItem12.Location = new System.Drawing.Point(312, 20);
            this.picItem12.Name = "picItem12";
            this.picItem12.Size = new System.Drawing.Size(48, 48);
            this.picItem12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem12.TabIndex = 9;
            this.picItem12.TabStop = false;
            // 
            // grpItem11
            // 
            this.grpItem11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem11.Controls.Add(this.cmdCocina11);
            this.grpItem11.Controls.Add(this.cmdResItem11);
            this.grpItem11.Controls.Add(this.cmdSumItem11);
            this.grpItem11.Controls.Add(this.lblPrecioItem11);
            this.grpItem11.Controls.Add(this.lblDescripcionItem11);
            this.grpItem11.Controls.Add(this.lblTituloItem11);
            this.grpItem11.Controls.Add(this.picItem11);
            this.grpItem11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem11.ForeColor = System.Drawing.Color.Orange;
            this.grpItem11.Location = new System.Drawing.Point(504, 256);
            this.grpItem11.Name = "grpItem11";
            this.grpItem11.Size = new System.Drawing.Size(488, 80);
            this.grpItem11.TabIndex = 27;
            this.grpItem11.TabStop = false;
            // 
            // cmdCocina11
            // 
            this.cmdCocina11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina11.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina11.FlatAppearance.BorderSize = 2;
            this.cmdCocina11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina11.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina11.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina11.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina11.Name = "cmdCocina11";
            this.cmdCocina11.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina11.TabIndex = 17;
            this.cmdCocina11.UseVisualStyleBackColor = false;
            this.cmdCocina11.Click += new System.EventHandler(this.cmdCocina11_Click);
            // 
            // cmdResItem11
            // 
            this.cmdResItem11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem11.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem11.FlatAppearance.BorderSize = 2;
            this.cmdResItem11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem11.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem11.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem11.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem11.Name = "cmdResItem11";
            this.cmdResItem11.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem11.TabIndex = 15;
            this.cmdResItem11.Text = "-";
            this.cmdResItem11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem11.Click += new System.EventHandler(this.cmdResItem11_Click);
            // 
            // cmdSumItem11
            // 
            this.cmdSumItem11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem11.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem11.FlatAppearance.BorderSize = 2;
            this.cmdSumItem11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem11.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem11.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem11.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem11.Name = "cmdSumItem11";
            this.cmdSumItem11.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem11.TabIndex = 14;
            this.cmdSumItem11.Text = "+";
            this.cmdSumItem11.Click += new System.EventHandler(this.cmdSumItem11_Click);
            // 
            // lblPrecioItem11
            // 
            this.lblPrecioItem11.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem11.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem11.Name = "lblPrecioItem11";
            this.lblPrecioItem11.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem11.TabIndex = 13;
            this.lblPrecioItem11.Text = "lblPrecioItem11";
            this.lblPrecioItem11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem11
            // 
            this.lblDescripcionItem11.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem11.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem11.Name = "lblDescripcionItem11";
            this.lblDescripcionItem11.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem11.TabIndex = 11;
            this.lblDescripcionItem11.Text = "lblDescripcionItem11";
            // 
            // lblTituloItem11
            // 
            this.lblTituloItem11.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem11.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem11.Name = "lblTituloItem11";
            this.lblTituloItem11.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem11.TabIndex = 10;
            this.lblTituloItem11.Text = "lblTituloItem11";
            // 
            // picItem11
            // 
            this.picItem11.Location = new System.Drawing.Point(312, 20);
            this.picItem11.Name = "picItem11";
            this.picItem11.Size = new System.Drawing.Size(48, 48);
            this.picItem11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem11.TabIndex = 9;
            this.picItem11.TabStop = false;
            // 
            // grpItem10
            // 
            this.grpItem10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem10.Controls.Add(this.cmdCocina10);
            this.grpItem10.Controls.Add(this.cmdResItem10);
            this.grpItem10.Controls.Add(this.cmdSumItem10);
            this.grpItem10.Controls.Add(this.lblPrecioItem10);
            this.grpItem10.Controls.Add(this.lblDescripcionItem10);
            this.grpItem10.Controls.Add(this.lblTituloItem10);
            this.grpItem10.Controls.Add(this.picItem10);
            this.grpItem10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem10.ForeColor = System.Drawing.Color.Orange;
            this.grpItem10.Location = new System.Drawing.Point(504, 176);
            this.grpItem10.Name = "grpItem10";
            this.grpItem10.Size = new System.Drawing.Size(488, 80);
            this.grpItem10.TabIndex = 26;
            this.grpItem10.TabStop = false;
            // 
            // cmdCocina10
            // 
            this.cmdCocina10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina10.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina10.FlatAppearance.BorderSize = 2;
            this.cmdCocina10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina10.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina10.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina10.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina10.Name = "cmdCocina10";
            this.cmdCocina10.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina10.TabIndex = 17;
            this.cmdCocina10.UseVisualStyleBackColor = false;
            this.cmdCocina10.Click += new System.EventHandler(this.cmdCocina10_Click);
            // 
            // cmdResItem10
            // 
            this.cmdResItem10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem10.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem10.FlatAppearance.BorderSize = 2;
            this.cmdResItem10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem10.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem10.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem10.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem10.Name = "cmdResItem10";
            this.cmdResItem10.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem10.TabIndex = 15;
            this.cmdResItem10.Text = "-";
            this.cmdResItem10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem10.Click += new System.EventHandler(this.cmdResItem10_Click);
            // 
            // cmdSumItem10
            // 
            this.cmdSumItem10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem10.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem10.FlatAppearance.BorderSize = 2;
            this.cmdSumItem10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem10.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem10.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem10.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem10.Name = "cmdSumItem10";
            this.cmdSumItem10.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem10.TabIndex = 14;
            this.cmdSumItem10.Text = "+";
            this.cmdSumItem10.Click += new System.EventHandler(this.cmdSumItem10_Click);
            // 
            // lblPrecioItem10
            // 
            this.lblPrecioItem10.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem10.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem10.Name = "lblPrecioItem10";
            this.lblPrecioItem10.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem10.TabIndex = 13;
            this.lblPrecioItem10.Text = "lblPrecioItem10";
            this.lblPrecioItem10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem10
            // 
            this.lblDescripcionItem10.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem10.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem10.Name = "lblDescripcionItem10";
            this.lblDescripcionItem10.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem10.TabIndex = 11;
            this.lblDescripcionItem10.Text = "lblDescripcionItem10";
            // 
            // lblTituloItem10
            // 
            this.lblTituloItem10.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem10.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem10.Name = "lblTituloItem10";
            this.lblTituloItem10.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem10.TabIndex = 10;
            this.lblTituloItem10.Text = "lblTituloItem10";
            // 
            // picItem10
            // 
            this.picItem10.Location = new System.Drawing.Point(312, 20);
            this.picItem10.Name = "picItem10";
            this.picItem10.Size = new System.Drawing.Size(48, 48);
            this.picItem10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem10.TabIndex = 9;
            this.picItem10.TabStop = false;
            // 
            // grpItem09
            // 
            this.grpItem09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem09.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem09.Controls.Add(this.cmdCocina09);
            this.grpItem09.Controls.Add(this.cmdResItem09);
            this.grpItem09.Controls.Add(this.cmdSumItem09);
            this.grpItem09.Controls.Add(this.lblPrecioItem09);
            this.grpItem09.Controls.Add(this.lblDescripcionItem09);
            this.grpItem09.Controls.Add(this.lblTituloItem09);
            this.grpItem09.Controls.Add(this.picItem09);
            this.grpItem09.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem09.ForeColor = System.Drawing.Color.Orange;
            this.grpItem09.Location = new System.Drawing.Point(504, 96);
            this.grpItem09.Name = "grpItem09";
            this.grpItem09.Size = new System.Drawing.Size(488, 80);
            this.grpItem09.TabIndex = 25;
            this.grpItem09.TabStop = false;
            // 
            // cmdCocina09
            // 
            this.cmdCocina09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina09.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina09.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina09.FlatAppearance.BorderSize = 2;
            this.cmdCocina09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina09.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina09.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina09.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina09.Name = "cmdCocina09";
            this.cmdCocina09.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina09.TabIndex = 17;
            this.cmdCocina09.UseVisualStyleBackColor = false;
            this.cmdCocina09.Click += new System.EventHandler(this.cmdCocina09_Click);
            // 
            // cmdResItem09
            // 
            this.cmdResItem09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem09.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem09.FlatAppearance.BorderSize = 2;
            this.cmdResItem09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem09.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem09.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem09.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem09.Name = "cmdResItem09";
            this.cmdResItem09.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem09.TabIndex = 15;
            this.cmdResItem09.Text = "-";
            this.cmdResItem09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem09.Click += new System.EventHandler(this.cmdResItem09_Click);
            // 
            // cmdSumItem09
            // 
            this.cmdSumItem09.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem09.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem09.FlatAppearance.BorderSize = 2;
            this.cmdSumItem09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem09.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem09.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem09.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem09.Name = "cmdSumItem09";
            this.cmdSumItem09.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem09.TabIndex = 14;
            this.cmdSumItem09.Text = "+";
            this.cmdSumItem09.Click += new System.EventHandler(this.cmdSumItem09_Click);
            // 
            // lblPrecioItem09
            // 
            this.lblPrecioItem09.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem09.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem09.Name = "lblPrecioItem09";
            this.lblPrecioItem09.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem09.TabIndex = 13;
            this.lblPrecioItem09.Text = "lblPrecioItem09";
            this.lblPrecioItem09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem09
            // 
            this.lblDescripcionItem09.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem09.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem09.Name = "lblDescripcionItem09";
            this.lblDescripcionItem09.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem09.TabIndex = 11;
            this.lblDescripcionItem09.Text = "lblDescripcionItem09";
            // 
            // lblTituloItem09
            // 
            this.lblTituloItem09.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem09.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem09.Name = "lblTituloItem09";
            this.lblTituloItem09.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem09.TabIndex = 10;
            this.lblTituloItem09.Text = "lblTituloItem09";
            // 
            // picItem09
            // 
            this.picItem09.Location = new System.Drawing.Point(312, 20);
            this.picItem09.Name = "picItem09";
            this.picItem09.Size = new System.Drawing.Size(48, 48);
            this.picItem09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem09.TabIndex = 9;
            this.picItem09.TabStop = false;
            // 
            // grpItem08
            // 
            this.grpItem08.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem08.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem08.Controls.Add(this.cmdCocina08);
            this.grpItem08.Controls.Add(this.cmdResItem08);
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
            // cmdCocina08
            // 
            this.cmdCocina08.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina08.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina08.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina08.FlatAppearance.BorderSize = 2;
            this.cmdCocina08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina08.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina08.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina08.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina08.Name = "cmdCocina08";
            this.cmdCocina08.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina08.TabIndex = 17;
            this.cmdCocina08.UseVisualStyleBackColor = false;
            this.cmdCocina08.Click += new System.EventHandler(this.cmdCocina08_Click);
            // 
            // cmdResItem08
            // 
            this.cmdResItem08.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem08.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem08.FlatAppearance.BorderSize = 2;
            this.cmdResItem08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem08.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem08.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem08.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem08.Name = "cmdResItem08";
            this.cmdResItem08.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem08.TabIndex = 15;
            this.cmdResItem08.Text = "-";
            this.cmdResItem08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem08.Click += new System.EventHandler(this.cmdResItem08_Click);
            // 
            // cmdSumItem08
            // 
            this.cmdSumItem08.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem08.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem08.FlatAppearance.BorderSize = 2;
            this.cmdSumItem08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem08.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem08.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem08.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem08.Name = "cmdSumItem08";
            this.cmdSumItem08.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem08.TabIndex = 14;
            this.cmdSumItem08.Text = "+";
            this.cmdSumItem08.Click += new System.EventHandler(this.cmdSumItem08_Click);
            // 
            // lblPrecioItem08
            // 
            this.lblPrecioItem08.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem08.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem08.Name = "lblPrecioItem08";
            this.lblPrecioItem08.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem08.TabIndex = 13;
            this.lblPrecioItem08.Text = "lblPrecioItem08";
            this.lblPrecioItem08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem08
            // 
            this.lblDescripcionItem08.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem08.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem08.Name = "lblDescripcionItem08";
            this.lblDescripcionItem08.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem08.TabIndex = 11;
            this.lblDescripcionItem08.Text = "lblDescripcionItem08";
            // 
            // lblTituloItem08
            // 
            this.lblTituloItem08.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem08.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem08.Name = "lblTituloItem08";
            this.lblTituloItem08.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem08.TabIndex = 10;
            this.lblTituloItem08.Text = "lblTituloItem08";
            // 
            // picItem08
            // 
            this.picItem08.Location = new System.Drawing.Point(312, 20);
            this.picItem08.Name = "picItem08";
            this.picItem08.Size = new System.Drawing.Size(48, 48);
            this.picItem08.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem08.TabIndex = 9;
            this.picItem08.TabStop = false;
            // 
            // grpItem07
            // 
            this.grpItem07.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem07.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem07.Controls.Add(this.cmdCocina07);
            this.grpItem07.Controls.Add(this.cmdResItem07);
            this.grpItem07.Controls.Add(this.cmdSumItem07);
            this.grpItem07.Controls.Add(this.lblPrecioItem07);
            this.grpItem07.Controls.Add(this.lblDescripcionItem07);
            this.grpItem07.Controls.Add(this.lblTituloItem07);
            this.grpItem07.Controls.Add(this.picItem07);
            this.grpItem07.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem07.ForeColor = System.Drawing.Color.Orange;
            this.grpItem07.Location = new System.Drawing.Point(8, 496);
            this.grpItem07.Name = "grpItem07";
            this.grpItem07.Size = new System.Drawing.Size(488, 80);
            this.grpItem07.TabIndex = 22;
            this.grpItem07.TabStop = false;
            // 
            // cmdCocina07
            // 
            this.cmdCocina07.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina07.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina07.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina07.FlatAppearance.BorderSize = 2;
            this.cmdCocina07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina07.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina07.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina07.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina07.Name = "cmdCocina07";
            this.cmdCocina07.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina07.TabIndex = 17;
            this.cmdCocina07.UseVisualStyleBackColor = false;
            this.cmdCocina07.Click += new System.EventHandler(this.cmdCocina07_Click);
            // 
            // cmdResItem07
            // 
            this.cmdResItem07.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem07.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem07.FlatAppearance.BorderSize = 2;
            this.cmdResItem07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem07.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem07.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem07.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem07.Name = "cmdResItem07";
            this.cmdResItem07.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem07.TabIndex = 15;
            this.cmdResItem07.Text = "-";
            this.cmdResItem07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem07.Click += new System.EventHandler(this.cmdResItem07_Click);
            // 
            // cmdSumItem07
            // 
            this.cmdSumItem07.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem07.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem07.FlatAppearance.BorderSize = 2;
            this.cmdSumItem07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem07.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem07.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem07.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem07.Name = "cmdSumItem07";
            this.cmdSumItem07.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem07.TabIndex = 14;
            this.cmdSumItem07.Text = "+";
            this.cmdSumItem07.Click += new System.EventHandler(this.cmdSumItem07_Click);
            // 
            // lblPrecioItem07
            // 
            this.lblPrecioItem07.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem07.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem07.Name = "lblPrecioItem07";
            this.lblPrecioItem07.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem07.TabIndex = 13;
            this.lblPrecioItem07.Text = "lblPrecioItem07";
            this.lblPrecioItem07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem07
            // 
            this.lblDescripcionItem07.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem07.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem07.Name = "lblDescripcionItem07";
            this.lblDescripcionItem07.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem07.TabIndex = 11;
            this.lblDescripcionItem07.Text = "lblDescripcionItem07";
            // 
            // lblTituloItem07
            // 
            this.lblTituloItem07.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem07.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem07.Name = "lblTituloItem07";
            this.lblTituloItem07.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem07.TabIndex = 10;
            this.lblTituloItem07.Text = "lblTituloItem07";
            // 
            // picItem07
            // 
            this.picItem07.Location = new System.Drawing.Point(312, 20);
            this.picItem07.Name = "picItem07";
            this.picItem07.Size = new System.Drawing.Size(48, 48);
            this.picItem07.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem07.TabIndex = 9;
            this.picItem07.TabStop = false;
            // 
            // grpItem06
            // 
            this.grpItem06.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem06.Controls.Add(this.cmdCocina06);
            this.grpItem06.Controls.Add(this.cmdResItem06);
            this.grpItem06.Controls.Add(this.cmdSumItem06);
            this.grpItem06.Controls.Add(this.lblPrecioItem06);
            this.grpItem06.Controls.Add(this.lblDescripcionItem06);
            this.grpItem06.Controls.Add(this.lblTituloItem06);
            this.grpItem06.Controls.Add(this.picItem06);
            this.grpItem06.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem06.ForeColor = System.Drawing.Color.Orange;
            this.grpItem06.Location = new System.Drawing.Point(8, 416);
            this.grpItem06.Name = "grpItem06";
            this.grpItem06.Size = new System.Drawing.Size(488, 80);
            this.grpItem06.TabIndex = 5;
            this.grpItem06.TabStop = false;
            // 
            // cmdCocina06
            // 
            this.cmdCocina06.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina06.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina06.FlatAppearance.BorderSize = 2;
            this.cmdCocina06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina06.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina06.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina06.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina06.Name = "cmdCocina06";
            this.cmdCocina06.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina06.TabIndex = 17;
            this.cmdCocina06.UseVisualStyleBackColor = false;
            this.cmdCocina06.Click += new System.EventHandler(this.cmdCocina06_Click);
            // 
            // cmdResItem06
            // 
            this.cmdResItem06.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem06.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem06.FlatAppearance.BorderSize = 2;
            this.cmdResItem06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem06.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem06.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem06.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem06.Name = "cmdResItem06";
            this.cmdResItem06.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem06.TabIndex = 15;
            this.cmdResItem06.Text = "-";
            this.cmdResItem06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem06.Click += new System.EventHandler(this.cmdResItem06_Click);
            // 
            // cmdSumItem06
            // 
            this.cmdSumItem06.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem06.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem06.FlatAppearance.BorderSize = 2;
            this.cmdSumItem06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem06.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem06.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem06.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem06.Name = "cmdSumItem06";
            this.cmdSumItem06.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem06.TabIndex = 14;
            this.cmdSumItem06.Text = "+";
            this.cmdSumItem06.Click += new System.EventHandler(this.cmdSumItem06_Click);
            // 
            // lblPrecioItem06
            // 
            this.lblPrecioItem06.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem06.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem06.Name = "lblPrecioItem06";
            this.lblPrecioItem06.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem06.TabIndex = 13;
            this.lblPrecioItem06.Text = "lblPrecioItem06";
            this.lblPrecioItem06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem06
            // 
            this.lblDescripcionItem06.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem06.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem06.Name = "lblDescripcionItem06";
            this.lblDescripcionItem06.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem06.TabIndex = 11;
            this.lblDescripcionItem06.Text = "lblDescripcionItem06";
            // 
            // lblTituloItem06
            // 
            this.lblTituloItem06.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem06.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem06.Name = "lblTituloItem06";
            this.lblTituloItem06.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem06.TabIndex = 10;
            this.lblTituloItem06.Text = "lblTituloItem06";
            // 
            // picItem06
            // 
            this.picItem06.Location = new System.Drawing.Point(312, 20);
            this.picItem06.Name = "picItem06";
            this.picItem06.Size = new System.Drawing.Size(48, 48);
            this.picItem06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem06.TabIndex = 9;
            this.picItem06.TabStop = false;
            // 
            // grpItem05
            // 
            this.grpItem05.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem05.Controls.Add(this.cmdCocina05);
            this.grpItem05.Controls.Add(this.cmdResItem05);
            this.grpItem05.Controls.Add(this.cmdSumItem05);
            this.grpItem05.Controls.Add(this.lblPrecioItem05);
            this.grpItem05.Controls.Add(this.lblDescripcionItem05);
            this.grpItem05.Controls.Add(this.lblTituloItem05);
            this.grpItem05.Controls.Add(this.picItem05);
            this.grpItem05.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem05.ForeColor = System.Drawing.Color.Orange;
            this.grpItem05.Location = new System.Drawing.Point(8, 336);
            this.grpItem05.Name = "grpItem05";
            this.grpItem05.Size = new System.Drawing.Size(488, 80);
            this.grpItem05.TabIndex = 4;
            this.grpItem05.TabStop = false;
            // 
            // cmdCocina05
            // 
            this.cmdCocina05.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina05.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina05.FlatAppearance.BorderSize = 2;
            this.cmdCocina05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina05.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina05.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina05.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina05.Name = "cmdCocina05";
            this.cmdCocina05.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina05.TabIndex = 17;
            this.cmdCocina05.UseVisualStyleBackColor = false;
            this.cmdCocina05.Click += new System.EventHandler(this.cmdCocina05_Click);
            // 
            // cmdResItem05
            // 
            this.cmdResItem05.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem05.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem05.FlatAppearance.BorderSize = 2;
            this.cmdResItem05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem05.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem05.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem05.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem05.Name = "cmdResItem05";
            this.cmdResItem05.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem05.TabIndex = 15;
            this.cmdResItem05.Text = "-";
            this.cmdResItem05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem05.Click += new System.EventHandler(this.cmdResItem05_Click);
            // 
            // cmdSumItem05
            // 
            this.cmdSumItem05.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem05.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem05.FlatAppearance.BorderSize = 2;
            this.cmdSumItem05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem05.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem05.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem05.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem05.Name = "cmdSumItem05";
            this.cmdSumItem05.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem05.TabIndex = 14;
            this.cmdSumItem05.Text = "+";
            this.cmdSumItem05.Click += new System.EventHandler(this.cmdSumItem05_Click);
            // 
            // lblPrecioItem05
            // 
            this.lblPrecioItem05.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem05.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem05.Name = "lblPrecioItem05";
            this.lblPrecioItem05.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem05.TabIndex = 13;
            this.lblPrecioItem05.Text = "lblPrecioItem05";
            this.lblPrecioItem05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem05
            // 
            this.lblDescripcionItem05.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem05.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem05.Name = "lblDescripcionItem05";
            this.lblDescripcionItem05.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem05.TabIndex = 11;
            this.lblDescripcionItem05.Text = "lblDescripcionItem05";
            // 
            // lblTituloItem05
            // 
            this.lblTituloItem05.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem05.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem05.Name = "lblTituloItem05";
            this.lblTituloItem05.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem05.TabIndex = 10;
            this.lblTituloItem05.Text = "lblTituloItem05";
            // 
            // picItem05
            // 
            this.picItem05.Location = new System.Drawing.Point(312, 20);
            this.picItem05.Name = "picItem05";
            this.picItem05.Size = new System.Drawing.Size(48, 48);
            this.picItem05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem05.TabIndex = 9;
            this.picItem05.TabStop = false;
            // 
            // grpItem04
            // 
            this.grpItem04.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem04.Controls.Add(this.cmdCocina04);
            this.grpItem04.Controls.Add(this.cmdResItem04);
            this.grpItem04.Controls.Add(this.cmdSumItem04);
            this.grpItem04.Controls.Add(this.lblPrecioItem04);
            this.grpItem04.Controls.Add(this.lblDescripcionItem04);
            this.grpItem04.Controls.Add(this.lblTituloItem04);
            this.grpItem04.Controls.Add(this.picItem04);
            this.grpItem04.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem04.ForeColor = System.Drawing.Color.Orange;
            this.grpItem04.Location = new System.Drawing.Point(8, 256);
            this.grpItem04.Name = "grpItem04";
            this.grpItem04.Size = new System.Drawing.Size(488, 80);
            this.grpItem04.TabIndex = 3;
            this.grpItem04.TabStop = false;
            // 
            // cmdCocina04
            // 
            this.cmdCocina04.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina04.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina04.FlatAppearance.BorderSize = 2;
            this.cmdCocina04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina04.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina04.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina04.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina04.Name = "cmdCocina04";
            this.cmdCocina04.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina04.TabIndex = 17;
            this.cmdCocina04.UseVisualStyleBackColor = false;
            this.cmdCocina04.Click += new System.EventHandler(this.cmdCocina04_Click);
            // 
            // cmdResItem04
            // 
            this.cmdResItem04.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem04.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem04.FlatAppearance.BorderSize = 2;
            this.cmdResItem04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem04.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem04.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem04.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem04.Name = "cmdResItem04";
            this.cmdResItem04.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem04.TabIndex = 15;
            this.cmdResItem04.Text = "-";
            this.cmdResItem04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem04.Click += new System.EventHandler(this.cmdResItem04_Click);
            // 
            // cmdSumItem04
            // 
            this.cmdSumItem04.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem04.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem04.FlatAppearance.BorderSize = 2;
            this.cmdSumItem04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem04.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem04.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem04.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem04.Name = "cmdSumItem04";
            this.cmdSumItem04.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem04.TabIndex = 14;
            this.cmdSumItem04.Text = "+";
            this.cmdSumItem04.Click += new System.EventHandler(this.cmdSumItem04_Click);
            // 
            // lblPrecioItem04
            // 
            this.lblPrecioItem04.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem04.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem04.Name = "lblPrecioItem04";
            this.lblPrecioItem04.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem04.TabIndex = 13;
            this.lblPrecioItem04.Text = "lblPrecioItem04";
            this.lblPrecioItem04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem04
            // 
            this.lblDescripcionItem04.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem04.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem04.Name = "lblDescripcionItem04";
            this.lblDescripcionItem04.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem04.TabIndex = 11;
            this.lblDescripcionItem04.Text = "lblDescripcionItem04";
            // 
            // lblTituloItem04
            // 
            this.lblTituloItem04.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem04.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem04.Name = "lblTituloItem04";
            this.lblTituloItem04.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem04.TabIndex = 10;
            this.lblTituloItem04.Text = "lblTituloItem04";
            // 
            // picItem04
            // 
            this.picItem04.Location = new System.Drawing.Point(312, 20);
            this.picItem04.Name = "picItem04";
            this.picItem04.Size = new System.Drawing.Size(48, 48);
            this.picItem04.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem04.TabIndex = 9;
            this.picItem04.TabStop = false;
            // 
            // grpItem03
            // 
            this.grpItem03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem03.Controls.Add(this.cmdCocina03);
            this.grpItem03.Controls.Add(this.cmdResItem03);
            this.grpItem03.Controls.Add(this.cmdSumItem03);
            this.grpItem03.Controls.Add(this.lblPrecioItem03);
            this.grpItem03.Controls.Add(this.lblDescripcionItem03);
            this.grpItem03.Controls.Add(this.lblTituloItem03);
            this.grpItem03.Controls.Add(this.picItem03);
            this.grpItem03.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem03.ForeColor = System.Drawing.Color.Orange;
            this.grpItem03.Location = new System.Drawing.Point(8, 176);
            this.grpItem03.Name = "grpItem03";
            this.grpItem03.Size = new System.Drawing.Size(488, 80);
            this.grpItem03.TabIndex = 2;
            this.grpItem03.TabStop = false;
            // 
            // cmdCocina03
            // 
            this.cmdCocina03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina03.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina03.FlatAppearance.BorderSize = 2;
            this.cmdCocina03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina03.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina03.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina03.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina03.Name = "cmdCocina03";
            this.cmdCocina03.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina03.TabIndex = 17;
            this.cmdCocina03.UseVisualStyleBackColor = false;
            this.cmdCocina03.Click += new System.EventHandler(this.cmdCocina03_Click);
            // 
            // cmdResItem03
            // 
            this.cmdResItem03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem03.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem03.FlatAppearance.BorderSize = 2;
            this.cmdResItem03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem03.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem03.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem03.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem03.Name = "cmdResItem03";
            this.cmdResItem03.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem03.TabIndex = 15;
            this.cmdResItem03.Text = "-";
            this.cmdResItem03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem03.Click += new System.EventHandler(this.cmdResItem03_Click);
            // 
            // cmdSumItem03
            // 
            this.cmdSumItem03.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem03.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem03.FlatAppearance.BorderSize = 2;
            this.cmdSumItem03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem03.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem03.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem03.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem03.Name = "cmdSumItem03";
            this.cmdSumItem03.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem03.TabIndex = 14;
            this.cmdSumItem03.Text = "+";
            this.cmdSumItem03.Click += new System.EventHandler(this.cmdSumItem03_Click);
            // 
            // lblPrecioItem03
            // 
            this.lblPrecioItem03.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem03.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem03.Name = "lblPrecioItem03";
            this.lblPrecioItem03.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem03.TabIndex = 13;
            this.lblPrecioItem03.Text = "lblPrecioItem03";
            this.lblPrecioItem03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem03
            // 
            this.lblDescripcionItem03.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem03.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem03.Name = "lblDescripcionItem03";
            this.lblDescripcionItem03.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem03.TabIndex = 11;
            this.lblDescripcionItem03.Text = "lblDescripcionItem03";
            // 
            // lblTituloItem03
            // 
            this.lblTituloItem03.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem03.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem03.Name = "lblTituloItem03";
            this.lblTituloItem03.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem03.TabIndex = 10;
            this.lblTituloItem03.Text = "lblTituloItem03";
            // 
            // picItem03
            // 
            this.picItem03.Location = new System.Drawing.Point(312, 20);
            this.picItem03.Name = "picItem03";
            this.picItem03.Size = new System.Drawing.Size(48, 48);
            this.picItem03.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem03.TabIndex = 9;
            this.picItem03.TabStop = false;
            // 
            // grpItem02
            // 
            this.grpItem02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem02.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem02.Controls.Add(this.cmdCocina02);
            this.grpItem02.Controls.Add(this.cmdResItem02);
            this.grpItem02.Controls.Add(this.cmdSumItem02);
            this.grpItem02.Controls.Add(this.lblPrecioItem02);
            this.grpItem02.Controls.Add(this.lblDescripcionItem02);
            this.grpItem02.Controls.Add(this.lblTituloItem02);
            this.grpItem02.Controls.Add(this.picItem02);
            this.grpItem02.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpItem02.ForeColor = System.Drawing.Color.Orange;
            this.grpItem02.Location = new System.Drawing.Point(8, 96);
            this.grpItem02.Name = "grpItem02";
            this.grpItem02.Size = new System.Drawing.Size(488, 80);
            this.grpItem02.TabIndex = 1;
            this.grpItem02.TabStop = false;
            // 
            // cmdCocina02
            // 
            this.cmdCocina02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina02.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina02.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina02.FlatAppearance.BorderSize = 2;
            this.cmdCocina02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina02.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina02.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina02.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina02.Name = "cmdCocina02";
            this.cmdCocina02.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina02.TabIndex = 17;
            this.cmdCocina02.UseVisualStyleBackColor = false;
            this.cmdCocina02.Click += new System.EventHandler(this.cmdCocina02_Click);
            // 
            // cmdResItem02
            // 
            this.cmdResItem02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem02.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem02.FlatAppearance.BorderSize = 2;
            this.cmdResItem02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem02.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem02.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem02.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem02.Name = "cmdResItem02";
            this.cmdResItem02.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem02.TabIndex = 15;
            this.cmdResItem02.Text = "-";
            this.cmdResItem02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem02.Click += new System.EventHandler(this.cmdResItem02_Click);
            // 
            // cmdSumItem02
            // 
            this.cmdSumItem02.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem02.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem02.FlatAppearance.BorderSize = 2;
            this.cmdSumItem02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem02.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem02.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem02.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem02.Name = "cmdSumItem02";
            this.cmdSumItem02.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem02.TabIndex = 14;
            this.cmdSumItem02.Text = "+";
            this.cmdSumItem02.Click += new System.EventHandler(this.cmdSumItem02_Click);
            // 
            // lblPrecioItem02
            // 
            this.lblPrecioItem02.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem02.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem02.Name = "lblPrecioItem02";
            this.lblPrecioItem02.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem02.TabIndex = 13;
            this.lblPrecioItem02.Text = "lblPrecioItem02";
            this.lblPrecioItem02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem02
            // 
            this.lblDescripcionItem02.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem02.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem02.Name = "lblDescripcionItem02";
            this.lblDescripcionItem02.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem02.TabIndex = 11;
            this.lblDescripcionItem02.Text = "lblDescripcionItem02";
            // 
            // lblTituloItem02
            // 
            this.lblTituloItem02.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem02.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem02.Name = "lblTituloItem02";
            this.lblTituloItem02.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem02.TabIndex = 10;
            this.lblTituloItem02.Text = "lblTituloItem02";
            // 
            // picItem02
            // 
            this.picItem02.Location = new System.Drawing.Point(312, 20);
            this.picItem02.Name = "picItem02";
            this.picItem02.Size = new System.Drawing.Size(48, 48);
            this.picItem02.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem02.TabIndex = 9;
            this.picItem02.TabStop = false;
            // 
            // grpItem01
            // 
            this.grpItem01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpItem01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.grpItem01.Controls.Add(this.cmdCocina01);
            this.grpItem01.Controls.Add(this.cmdResItem01);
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
            this.grpItem01.TabIndex = 0;
            this.grpItem01.TabStop = false;
            // 
            // cmdCocina01
            // 
            this.cmdCocina01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCocina01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.cmdCocina01.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCocina01.FlatAppearance.BorderSize = 2;
            this.cmdCocina01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCocina01.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmdCocina01.ForeColor = System.Drawing.Color.Orange;
            this.cmdCocina01.Location = new System.Drawing.Point(248, 16);
            this.cmdCocina01.Name = "cmdCocina01";
            this.cmdCocina01.Size = new System.Drawing.Size(56, 56);
            this.cmdCocina01.TabIndex = 16;
            this.cmdCocina01.UseVisualStyleBackColor = false;
            this.cmdCocina01.Click += new System.EventHandler(this.cmdCocina01_Click);
            // 
            // cmdResItem01
            // 
            this.cmdResItem01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdResItem01.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdResItem01.FlatAppearance.BorderSize = 2;
            this.cmdResItem01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdResItem01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdResItem01.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdResItem01.ForeColor = System.Drawing.Color.Orange;
            this.cmdResItem01.Location = new System.Drawing.Point(8, 16);
            this.cmdResItem01.Name = "cmdResItem01";
            this.cmdResItem01.Size = new System.Drawing.Size(32, 56);
            this.cmdResItem01.TabIndex = 15;
            this.cmdResItem01.Text = "-";
            this.cmdResItem01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdResItem01.Click += new System.EventHandler(this.cmdResItem01_Click);
            // 
            // cmdSumItem01
            // 
            this.cmdSumItem01.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdSumItem01.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdSumItem01.FlatAppearance.BorderSize = 2;
            this.cmdSumItem01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdSumItem01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSumItem01.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdSumItem01.ForeColor = System.Drawing.Color.Orange;
            this.cmdSumItem01.Location = new System.Drawing.Point(448, 16);
            this.cmdSumItem01.Name = "cmdSumItem01";
            this.cmdSumItem01.Size = new System.Drawing.Size(32, 56);
            this.cmdSumItem01.TabIndex = 14;
            this.cmdSumItem01.Text = "+";
            this.cmdSumItem01.Click += new System.EventHandler(this.cmdSumItem01_Click);
            // 
            // lblPrecioItem01
            // 
            this.lblPrecioItem01.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblPrecioItem01.Location = new System.Drawing.Point(360, 24);
            this.lblPrecioItem01.Name = "lblPrecioItem01";
            this.lblPrecioItem01.Size = new System.Drawing.Size(80, 48);
            this.lblPrecioItem01.TabIndex = 13;
            this.lblPrecioItem01.Text = "lblPrecioItem01";
            this.lblPrecioItem01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescripcionItem01
            // 
            this.lblDescripcionItem01.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.lblDescripcionItem01.Location = new System.Drawing.Point(48, 32);
            this.lblDescripcionItem01.Name = "lblDescripcionItem01";
            this.lblDescripcionItem01.Size = new System.Drawing.Size(200, 40);
            this.lblDescripcionItem01.TabIndex = 11;
            this.lblDescripcionItem01.Text = "lblDescripcionItem01";
            // 
            // lblTituloItem01
            // 
            this.lblTituloItem01.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblTituloItem01.Location = new System.Drawing.Point(48, 16);
            this.lblTituloItem01.Name = "lblTituloItem01";
            this.lblTituloItem01.Size = new System.Drawing.Size(200, 16);
            this.lblTituloItem01.TabIndex = 10;
            this.lblTituloItem01.Text = "lblTituloItem01";
            // 
            // picItem01
            // 
            this.picItem01.Location = new System.Drawing.Point(312, 20);
            this.picItem01.Name = "picItem01";
            this.picItem01.Size = new System.Drawing.Size(48, 48);
            this.picItem01.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picItem01.TabIndex = 17;
            this.picItem01.TabStop = false;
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
            this.cmdVolver.Location = new System.Drawing.Point(273, 657);
            this.cmdVolver.Name = "cmdVolver";
            this.cmdVolver.Size = new System.Drawing.Size(224, 64);
            this.cmdVolver.TabIndex = 1;
            this.cmdVolver.Text = "Ver Todas las Cuentas";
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
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "Camareros";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdMas
            // 
            this.cmdMas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdMas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdMas.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdMas.FlatAppearance.BorderSize = 2;
            this.cmdMas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdMas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMas.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdMas.ForeColor = System.Drawing.Color.Orange;
            this.cmdMas.Location = new System.Drawing.Point(521, 657);
            this.cmdMas.Name = "cmdMas";
            this.cmdMas.Size = new System.Drawing.Size(224, 64);
            this.cmdMas.TabIndex = 2;
            this.cmdMas.Text = "Añadir Más Productos a Esta Cuenta";
            this.cmdMas.UseVisualStyleBackColor = false;
            this.cmdMas.Click += new System.EventHandler(this.cmdMas_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdCerrar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
            this.cmdCerrar.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdCerrar.FlatAppearance.BorderSize = 2;
            this.cmdCerrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCerrar.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.cmdCerrar.ForeColor = System.Drawing.Color.Orange;
            this.cmdCerrar.Location = new System.Drawing.Point(769, 657);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(224, 64);
            this.cmdCerrar.TabIndex = 3;
            this.cmdCerrar.Text = "Cerrar esta Cuenta";
            this.cmdCerrar.UseVisualStyleBackColor = false;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Enabled = true;
            this.RefreshTimer.Interval = 5000;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // uiCuenta
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1018, 736);
            this.Controls.Add(this.cmdCerrar);
            this.Controls.Add(this.cmdMas);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdVolver);
            this.Controls.Add(this.grpDetalle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiCuenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.uiCuenta_Load);
            this.grpDetalle.ResumeLayout(false);
            this.grpTotal.ResumeLayout(false);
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

		#region Click Events
		/// <summary>
		/// First fill of the panels when the form loads; later redraws come from the timer and the
		/// button handlers.
		/// </summary>
		private void uiCuenta_Load(object sender, System.EventArgs e)
        {
			PonerProductos();
		}

        /// <summary>
        /// Rebuilds the whole account from StoreController.GetCartItems: rows whose CartID matches
        /// the current cart fill panels in table order, the first into grpItem01 at index 14, the
        /// next into index 13, and so on, so slot i always sits at grpDetalle.Controls[15 - i]. At
        /// most fourteen rows are shown. Afterwards it hides unused panels, writes the total, and
        /// enables or disables the add-more and close buttons.
        /// </summary>
        private void PonerProductos()
        {
            // Next slot number, 1 to 14, shared with iProductos and the click handlers; when the
            // loop ends, i - 1 is the number of rows shown.
            int i = 1;
            // grpDetalle index of the next panel to fill, counting down as i counts up. After the
            // loop it also marks where hiding starts: with three matching rows it ends at 11, so
            // indexes 11 down to 1 (grpItem04 to grpItem14) are hidden, and index 0, the total, is
            // never hidden.
            int curItems = 14;
            // Becomes true once any row is still pending in the kitchen logic; it outlives the
            // per-row bCocina values and becomes the final bCocina.
            bool bPendiente = false;

            // The total is rebuilt from zero on each pass because GetPrecioProducto adds each line
            // amount into dTotalTicket; without this reset every timer tick would add the whole
            // cart again.
            dTotalTicket = 0;

            // Get controls
            string sTitulo = "";
            string sDescripcion = "";
            System.Drawing.Image oImag = null;
            string sPrecio = "";


            // Rows are filtered by CartID below, so only lines of the current cart take slots and
            // count toward the total.
            DataTable dtCart = StoreController.GetCartItems();
            if (dtCart.Rows.Count > 0)
            {
                foreach (DataRow dr in dtCart.Rows)
                {
                    // A fifteenth matching row would have no panel; the check sits at the top, so
                    // the loop stops at the first row reached after slot 14 is filled.
                    if (i == 15)
                        break;

                    // Check for CartID
                    if (int.Parse(dr["CartID"].ToString()) == StoreController.GetCartID())
                    {                        
                        // Set globals
                        iProductos[i] = GetProductID(dr);
                        sTitulo = GetTitulo(dr);
                        sDescripcion = GetDescripcion(dr);
                        oImag = GetImage(dr);
                        // Must run exactly once per shown row: besides formatting the price text
                        // it adds the line amount to dTotalTicket.
                        sPrecio = GetPrecioProducto(dr);

                        // Only Cooking equal to 1 enters the status switch; any other value gives
                        // the row plain + and - buttons and never makes it pending.
                        int iCocina = int.Parse(dr["Cooking"].ToString());

                        // Units of this product already cooked for this cart; a line whose
                        // Quantity equals this count is treated as finished below.
                        int iQuantityCooked = StoreController.GetQuantityCooked(iProductos[i], int.Parse(dr["CartID"].ToString()));

                        // Check if Cooking true
                        if (iCocina == 1)
                        {
                            int iStatus = int.Parse(dr["ProductStatus"].ToString());
                            // ProductStatus picks the row's buttons: 2 shows an enabled Listo
                            // button and locks + and -, 3 shows En Cocina until every unit is
                            // cooked, and any other status shows plain buttons with - enabled only
                            // while units remain uncooked.
                            switch (iStatus)
                            {
                                case 2:
                                    bCocina = true;
                                    Listo(curItems);
                                    break;
                                case 3:
                                    bCocina = true;
                                    // Status 3 with, say, Quantity 2 and 2 cooked is complete, so
                                    // the line's status is written back as 1 and the row stops
                                    // counting as pending; with only 1 cooked it stays En Cocina.
                                    if (int.Parse(dr["Quantity"].ToString()) == iQuantityCooked)
                                    {
                                        bCocina = false;
                                        // The update is recorded under the customer ID looked up
                                        // from the logon held in uiCamareros.logon.
                                        int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
                                        Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
                                        // Writing status 1 here means later redraws take the
                                        // default branch for this row, where equal Quantity and
                                        // cooked count keep it non-pending.
                                        oBus.UpdateProductStatus(int.Parse(dr["CartID"].ToString()), iProductos[i], iCustomerID, 1);
                                        ResetButtons(curItems, false);
                                    }
                                    else
                                        EnCocina(curItems);
                                    break;
                                default:
                                    // Covers every status other than 2 and 3.
                                    if (int.Parse(dr["Quantity"].ToString()) == iQuantityCooked)
                                    {
                                        bCocina = false;
                                        ResetButtons(curItems, false);
                                    }
                                    else
                                    {
                                        bCocina = true;
                                        ResetButtons(curItems, true);
                                    }
                                    break;
                            }
                            // Accumulates across rows, so a single pending line is enough to keep
                            // the account from being closed.
                            bPendiente = bPendiente || bCocina;
                        }
                        else
                            ResetButtons(curItems, true);

                        // Set controls to Show
                        grpDetalle.Controls[curItems].Controls[5].Text = sTitulo;
                        grpDetalle.Controls[curItems].Controls[4].Text = sDescripcion;
                        grpDetalle.Controls[curItems].Controls[3].Text = sPrecio;
                        // Index 6 inside the panel is the picture box.
                        System.Windows.Forms.PictureBox oPic = (System.Windows.Forms.PictureBox)grpDetalle.Controls[curItems].Controls[6];
                        // The previous image is disposed before replacement because every redraw,
                        // including each timer tick, loads new Image objects from disk through
                        // GetImage.
                        if (oPic.Image != null) oPic.Image.Dispose();
                        oPic.Image = oImag;
                        grpDetalle.Controls[curItems].Visible = true;
                        // The next matching row moves one panel further, from grpItem01 to
                        // grpItem02 and onward.
                        curItems--;
                        i++;
                    }
                }

                // Hide the rest of the controls
                for (int j = curItems; j > 0; j--)
                    grpDetalle.Controls[j].Visible = false;
            }
            else
            {
                // Hide all controls
                for (int j = curItems; j > 0; j--)
                    grpDetalle.Controls[j].Visible = false;
            }

            // Set Total control and buttons
            grpDetalle.Controls[0].Controls[0].Text = GetTotal();

            // i equal to 15 means all fourteen panels are used, so adding more products is blocked
            // by blanking and disabling cmdMas.
            if (i == 15)
            {
                cmdMas.Text = "";
                cmdMas.Enabled = false;
            }
            else
            {
                cmdMas.Text = "Añadir Más Productos a Esta Cuenta";
                cmdMas.Enabled = true;
            }

            // bCocina now holds the cart-wide result, which keeps cmdCerrar disabled while any
            // line is pending and is also read by CheckCerrarTicket.
            bCocina = bPendiente;
            if (bCocina)
            {
                cmdCerrar.Text = "";
                cmdCerrar.Enabled = false;
            }
            else
            {
                cmdCerrar.Text = "Cerrar esta cuenta";
                cmdCerrar.Enabled = true;
            }

            // i equal to 1 means no row matched the current cart, so the form navigates away
            // through StoreController.Volver instead of showing an empty account; this also fires
            // on a timer tick after the last line is removed.
            if (i == 1)
                StoreController.Volver();

            // Runs on every redraw, so each timer tick tries to move keyboard focus back to
            // cmdCerrar.
            cmdCerrar.Focus();
        }
        /// <summary>
        /// Re-checks only whether closing must stay blocked, without touching the panels: it walks
        /// the current cart's rows as PonerProductos does and, for Cooking rows, sets bCocina on
        /// status 2 and on status 3 with units still uncooked. It reads iProductos[i], so it
        /// depends on the slots the last PonerProductos filled in the same row order. It can
        /// disable cmdCerrar but leaves re-enabling to PonerProductos, and bCocina is not reset on
        /// entry.
        /// </summary>
        private void CheckCerrarTicket()
        {
            int i = 1;

            DataTable dtCart = StoreController.GetCartItems();
            if (dtCart.Rows.Count > 0)
            {
                foreach (DataRow dr in dtCart.Rows)
                {
                    if (i == 15)
                        break;

                    // Check for CartID
                    if (int.Parse(dr["CartID"].ToString()) == StoreController.GetCartID())
                    {                       
                        int iCocina = int.Parse(dr["Cooking"].ToString());
                        // The product ID comes from the slot array, not from this row's ProductID
                        // column.
                        int iQuantityCooked = StoreController.GetQuantityCooked(iProductos[i],
                            int.Parse(dr["CartID"].ToString()));

                        // Check if Cooking true
                        if (iCocina == 1)
                        {
                            int iStatus = int.Parse(dr["ProductStatus"].ToString());
                            switch (iStatus)
                            {
                                case 2:
                                    bCocina = true;
                                    break;
                                case 3:
                                    bCocina = true;
                                    // A status-3 row counts as done only when Quantity equals the
                                    // cooked count, as in PonerProductos, but nothing is written
                                    // back here.
                                    if (int.Parse(dr["Quantity"].ToString()) == iQuantityCooked)
                                        bCocina = false;
                                    break;
                            }
                        }

                        i++;
                    }
                }
            }

            if (bCocina)
            {
                cmdCerrar.Text = "";
                cmdCerrar.Enabled = false;
            }
        }
        /// <summary>
        /// Parses ProductID through its text, so a DBNull value gives an empty string and int.Parse
        /// throws FormatException.
        /// </summary>
        private int GetProductID(DataRow dr)
        {
            return int.Parse(dr["ProductID"].ToString());
        }
        /// <summary>
        /// Loads the product picture from img/pro relative to the working directory, falling back
        /// to img/sys/sinimagen.jpg when that file is missing; if the fallback is absent as well,
        /// FromFile throws. Image.FromFile keeps the file open until the image is disposed, which
        /// PonerProductos does on the next redraw.
        /// </summary>
        private System.Drawing.Image GetImage(DataRow dr)
        {
            if (System.IO.File.Exists(@"img/pro/" + dr["ProductImage"].ToString()))
                return System.Drawing.Image.FromFile(@"img/pro/" + dr["ProductImage"].ToString());
            else
                return System.Drawing.Image.FromFile(@"img/sys/sinimagen.jpg");
        }
        /// <summary>
        /// ModelName becomes the panel's bold title label at index 5.
        /// </summary>
        private string GetTitulo(DataRow dr)
        {
            return dr["ModelName"].ToString();
        }
        /// <summary>
        /// Description becomes the smaller label at index 4.
        /// </summary>
        private string GetDescripcion(DataRow dr)
        {
            return dr["Description"].ToString();
        }
        /// <summary>
        /// Computes the line amount as UnitCost times Quantity, adds it to dTotalTicket and returns
        /// two lines for the price label: quantity times unit price, then the line total
        /// right-aligned. For Quantity 3 and UnitCost 2.50 under en-US formatting it adds 7.50 and
        /// returns "3 x 2.50", a line break, and "      7.50 €", four characters padded to ten.
        /// </summary>
        private string GetPrecioProducto(DataRow dr)
        {
            int iQuantity = int.Parse(dr["Quantity"].ToString());
            // decimal.Parse reads the column's text in the current culture, as the N format below
            // writes it, so the cost has to be stored in a form that culture parses.
            decimal dPrice = decimal.Parse(dr["UnitCost"].ToString());
            decimal dTotalItem = dPrice * iQuantity;
            dTotalTicket += dTotalItem;

            string sTotal = dTotalItem.ToString("N").PadLeft(10) + " €";
            string sQty = iQuantity.ToString();
            string sUnit = dPrice.ToString("N");
            return sQty + " x " + sUnit + "\r\n" + sTotal;
        }
        /// <summary>
        /// Formats whatever dTotalTicket holds, so it is meaningful only after a full
        /// PonerProductos pass; lines of 7.50 and 12.00 give "     19.50 €", five characters padded
        /// to ten, under en-US formatting.
        /// </summary>
        private string GetTotal()
        {
            return dTotalTicket.ToString("N").PadLeft(10) + " €";
        }
        /// <summary>
        /// Leaves the account through the controller's Volver navigation, the same call
        /// PonerProductos makes when the cart has no lines.
        /// </summary>
        private void cmdVolver_Click(object sender, System.EventArgs e)
        {
            StoreController.Volver();
        }
        /// <summary>
        /// Runs the controller's OK step and then opens a new uiCamareros window; Show makes it
        /// modeless and without an owner.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            StoreController.OK();
            System.Windows.Forms.Form frmCamarero = new uiCamareros();
            frmCamarero.Show();
        }
        /// <summary>
        /// Resets navigation on the controller before MasProductos; PonerProductos disables this
        /// button once fourteen lines are shown.
        /// </summary>
        private void cmdMas_Click(object sender, System.EventArgs e)
        {
            StoreController.ResetNavigation();
            StoreController.MasProductos();
        }
        /// <summary>
        /// Reachable only while enabled, which PonerProductos allows only when no line is pending
        /// in the kitchen status logic.
        /// </summary>
        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {
            StoreController.CerrarCuenta();
        }
        /// <summary>
        /// Switches one panel into or out of price-edit mode. With bStatus true it blanks and
        /// disables the four bottom buttons, hides every row's kitchen button and disables every
        /// row's + and -, then re-enables only iControl's row with an OK button and inverted orange
        /// +/- colors. With false it restores Camareros and Ver todas las cuentas and recolors the
        /// row under a Cambiar Precio button; cmdMas, cmdCerrar and the other rows are left to the
        /// PonerProductos call each caller makes next.
        /// </summary>
        private void EditarPrecio(int iControl, bool bStatus)
        {
            if (bStatus)
            {
                cmdCerrar.Text = "";
                cmdCerrar.Enabled = false;

                cmdMas.Text = "";
                cmdMas.Enabled = false;

                cmdOK.Text = "";
                cmdOK.Enabled = false;

                cmdVolver.Text = "";
                cmdVolver.Enabled = false;

                // Indexes 14 down to 1 cover all item panels and skip grpTotal at 0, whose
                // children are labels and would fail the Button cast with InvalidCastException.
                for (int i = 14; i > 0; i--)
                {
                    System.Windows.Forms.Button cmdOkLinea = (System.Windows.Forms.Button)grpDetalle.Controls[i].Controls[0];
                    System.Windows.Forms.Button cmdMenosLinea = (System.Windows.Forms.Button)grpDetalle.Controls[i].Controls[1];
                    System.Windows.Forms.Button cmdMasLinea = (System.Windows.Forms.Button)grpDetalle.Controls[i].Controls[2];
                    
                    cmdOkLinea.Text = "";
                    cmdOkLinea.Visible = false;
                    cmdMenosLinea.Text = "";
                    cmdMenosLinea.Enabled = false;
                    cmdMasLinea.Text = "";
                    cmdMasLinea.Enabled = false;
                }

                System.Windows.Forms.Button cmdOk = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[0];
                System.Windows.Forms.Button cmdMin = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[1];
                System.Windows.Forms.Button cmdPls = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[2];
                
                // The text OK is the marker the click handlers test to recognize the row being
                // edited.
                cmdOk.Text = "OK";
                cmdOk.Visible = true;
                cmdOk.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                cmdOk.ForeColor = System.Drawing.Color.Orange;
                cmdOk.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
                cmdMin.Text = "-";
                cmdMin.Enabled = true;
                cmdMin.BackColor = System.Drawing.Color.Orange;
                cmdMin.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
                cmdPls.Text = "+";
                cmdPls.Enabled = true;
                cmdPls.BackColor = System.Drawing.Color.Orange;
                cmdPls.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            }
            else
            {
                cmdOK.Enabled = true;
                cmdOK.Text = "Camareros";

                cmdVolver.Enabled = true;
                cmdVolver.Text = "Ver todas las cuentas";
            
                System.Windows.Forms.Button cmdOk = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[0];
                System.Windows.Forms.Button cmdMin = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[1];
                System.Windows.Forms.Button cmdPls = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[2];
                
                cmdOk.Text = "Cambiar Precio";
                cmdOk.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                cmdOk.ForeColor = System.Drawing.Color.Orange;
                cmdOk.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
                cmdMin.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                cmdMin.ForeColor = System.Drawing.Color.Orange;
                cmdPls.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
                cmdPls.ForeColor = System.Drawing.Color.Orange;
            }
        }
        /// <summary>
        /// Puts a row in its plain state: kitchen button hidden, blank and disabled, + enabled, and
        /// - enabled with its sign only when bMinus is true. Blanking the kitchen button also
        /// clears any Listo, En Cocina or OK text the handlers would otherwise test.
        /// </summary>
        private void ResetButtons(int iControl, bool bMinus)
        {
            System.Windows.Forms.Button cmdOk = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[0];
            System.Windows.Forms.Button cmdMin = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[1];
            System.Windows.Forms.Button cmdPls = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[2];
            cmdOk.Text = "";
            cmdOk.Visible = false;
            cmdOk.Enabled = false;
            cmdMin.Enabled = bMinus;
            if (bMinus == true)
                cmdMin.Text = "-";
            else
                cmdMin.Text = "";
            cmdPls.Text = "+";
            cmdPls.Enabled = true;
        }
        /// <summary>
        /// Marks a row as ready: an enabled green Listo button whose click falls through to the
        /// kitchen handler's status update, with + and - blanked and disabled so the quantity
        /// cannot change meanwhile.
        /// </summary>
        private void Listo(int iControl)
        {
            System.Windows.Forms.Button cmdOk = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[0];
            System.Windows.Forms.Button cmdMin = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[1];
            System.Windows.Forms.Button cmdPls = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[2];
            cmdOk.Visible = true;
            cmdOk.BackColor = System.Drawing.Color.DarkSeaGreen;
            cmdOk.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            cmdOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            cmdOk.Text = "Listo";
            cmdOk.Enabled = true;
            cmdMin.Text = "";
            cmdMin.Enabled = false;
            cmdPls.Text = "";
            cmdPls.Enabled = false;
        }
        /// <summary>
        /// Marks a row as in the kitchen: a salmon En Cocina button that is disabled, so it cannot
        /// be clicked, while + and - stay usable.
        /// </summary>
        private void EnCocina(int iControl)
        {
            System.Windows.Forms.Button cmdOk = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[0];
            System.Windows.Forms.Button cmdMin = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[1];
            System.Windows.Forms.Button cmdPls = (System.Windows.Forms.Button)grpDetalle.Controls[iControl].Controls[2];
            cmdOk.Visible = true;
            cmdOk.BackColor = System.Drawing.Color.DarkSalmon;
            cmdOk.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            cmdOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            cmdOk.Text = "En Cocina";
            cmdOk.Enabled = false;
            cmdMin.Text = "-";
            cmdMin.Enabled = true;
            cmdPls.Text = "+";
            cmdPls.Enabled = true;
        }
        /// <summary>
        /// Slot 1 lives in grpDetalle.Controls[14]; while that row's kitchen button reads OK the
        /// click is ignored, otherwise one unit of iProductos[1] is added to the cart and the
        /// panels are redrawn.
        /// </summary>
        private void cmdSumItem01_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[14].Controls[0].Text == "OK")
                return;

            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[1], 1);
            PonerProductos();
        }
        /// <summary>
        /// Same as the + handler with a quantity of -1; if the line leaves the cart, the redraw
        /// shifts every later row up one slot.
        /// </summary>
        private void cmdResItem01_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[14].Controls[0].Text == "OK")
                return;

            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[1], -1);
            PonerProductos();
        }
        /// <summary>
        /// Slot 1's kitchen button acts on its own text: Cambiar Precio enters edit mode and sets
        /// bChange so the timer stops redrawing, OK leaves edit mode and redraws, and any other
        /// text, such as Listo, writes status 1 for this product through the business object,
        /// disables - and redraws.
        /// </summary>
        private void cmdCocina01_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[14].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(14, true);
                // Set after EditarPrecio; while true, RefreshTimer_Tick skips PonerProductos,
                // which would otherwise reset the edit-mode buttons within five seconds.
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[14].Controls[0].Text == "OK")
            {
                EditarPrecio(14, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[1], iCustomerID, 1);
            // For a row still in the cart, the PonerProductos call right after sets this button
            // again from the row's new status.
            grpDetalle.Controls[14].Controls[1].Enabled = false;
            PonerProductos();
            // Cleared after the redraw so timer ticks resume redrawing.
            bChange = false;
        }
        /// <summary>
        /// Slot 2, panel index 13; this handler has no edit-mode check and always adds one unit and
        /// redraws.
        /// </summary>
        private void cmdSumItem02_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[2], 1);
            PonerProductos();
        }
        /// <summary>
        /// Removes one unit of slot 2's product and redraws.
        /// </summary>
        private void cmdResItem02_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[2], -1);
            PonerProductos();
        }
        /// <summary>
        /// Same three-way logic as cmdCocina01_Click, for slot 2 at grpDetalle.Controls[13].
        /// </summary>
        private void cmdCocina02_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[13].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(13, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[13].Controls[0].Text == "OK")
            {
                EditarPrecio(13, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[2], iCustomerID, 1);
            grpDetalle.Controls[13].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 3, panel index 12: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem03_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[3], 1);
            PonerProductos();
        }
        /// <summary>
        /// Removes one unit of slot 3's product and redraws.
        /// </summary>
        private void cmdResItem03_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[3], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 3 at grpDetalle.Controls[12].
        /// </summary>
        private void cmdCocina03_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[12].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(12, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[12].Controls[0].Text == "OK")
            {
                EditarPrecio(12, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[3], iCustomerID, 1);
            grpDetalle.Controls[12].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 4, panel index 11: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem04_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[4], 1);
            PonerProductos();
        }
        private void cmdResItem04_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[4], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 4 at grpDetalle.Controls[11].
        /// </summary>
        private void cmdCocina04_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[11].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(11, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[11].Controls[0].Text == "OK")
            {
                EditarPrecio(11, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[4], iCustomerID, 1);
            grpDetalle.Controls[11].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 5, panel index 10: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem05_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[5], 1);
            PonerProductos();
        }
        private void cmdResItem05_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[5], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 5 at grpDetalle.Controls[10].
        /// </summary>
        private void cmdCocina05_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[10].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(10, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[10].Controls[0].Text == "OK")
            {
                EditarPrecio(10, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[5], iCustomerID, 1);
            grpDetalle.Controls[10].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 6, panel index 9: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem06_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[6], 1);
            PonerProductos();
        }
        private void cmdResItem06_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[6], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 6 at grpDetalle.Controls[9].
        /// </summary>
        private void cmdCocina06_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[9].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(9, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[9].Controls[0].Text == "OK")
            {
                EditarPrecio(9, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[6], iCustomerID, 1);
            grpDetalle.Controls[9].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 7, panel index 8, the last panel of the left column: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem07_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[7], 1);
            PonerProductos();
        }
        private void cmdResItem07_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[7], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 7 at grpDetalle.Controls[8].
        /// </summary>
        private void cmdCocina07_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[8].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(8, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[8].Controls[0].Text == "OK")
            {
                EditarPrecio(8, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[7], iCustomerID, 1);
            grpDetalle.Controls[8].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 8, panel index 7, the top of the right column: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem08_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[8], 1);
            PonerProductos();
        }
        private void cmdResItem08_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[8], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 8 at grpDetalle.Controls[7].
        /// </summary>
        private void cmdCocina08_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[7].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(7, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[7].Controls[0].Text == "OK")
            {
                EditarPrecio(7, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[8], iCustomerID, 1);
            grpDetalle.Controls[7].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 9, panel index 6: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem09_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[9], 1);
            PonerProductos();
        }
        private void cmdResItem09_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[9], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 9 at grpDetalle.Controls[6].
        /// </summary>
        private void cmdCocina09_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[6].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(6, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[6].Controls[0].Text == "OK")
            {
                EditarPrecio(6, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[9], iCustomerID, 1);
            grpDetalle.Controls[6].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 10, panel index 5: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem10_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[10], 1);
            PonerProductos();
        }
        private void cmdResItem10_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[10], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 10 at grpDetalle.Controls[5].
        /// </summary>
        private void cmdCocina10_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[5].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(5, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[5].Controls[0].Text == "OK")
            {
                EditarPrecio(5, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[10], iCustomerID, 1);
            grpDetalle.Controls[5].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 11, panel index 4: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem11_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[11], 1);
            PonerProductos();
        }
        private void cmdResItem11_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[11], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 11 at grpDetalle.Controls[4].
        /// </summary>
        private void cmdCocina11_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[4].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(4, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[4].Controls[0].Text == "OK")
            {
                EditarPrecio(4, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[11], iCustomerID, 1);
            grpDetalle.Controls[4].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 12, panel index 3: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem12_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[12], 1);
            PonerProductos();
        }
        private void cmdResItem12_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[12], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 12 at grpDetalle.Controls[3].
        /// </summary>
        private void cmdCocina12_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[3].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(3, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[3].Controls[0].Text == "OK")
            {
                EditarPrecio(3, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[12], iCustomerID, 1);
            grpDetalle.Controls[3].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 13, panel index 2: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem13_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[13], 1);
            PonerProductos();
        }
        private void cmdResItem13_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[13], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 13 at grpDetalle.Controls[2].
        /// </summary>
        private void cmdCocina13_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[2].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(2, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[2].Controls[0].Text == "OK")
            {
                EditarPrecio(2, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[13], iCustomerID, 1);
            grpDetalle.Controls[2].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }
        /// <summary>
        /// Slot 14, panel index 1, the last panel before the total: adds one unit and redraws.
        /// </summary>
        private void cmdSumItem14_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[14], 1);
            PonerProductos();
        }
        private void cmdResItem14_Click(object sender, System.EventArgs e)
        {
            int iCartID = StoreController.GetCartID();
            StoreController.AddToCartOnFly(iCartID, iProductos[14], -1);
            PonerProductos();
        }
        /// <summary>
        /// Kitchen-button logic for slot 14 at grpDetalle.Controls[1].
        /// </summary>
        private void cmdCocina14_Click(object sender, System.EventArgs e)
        {
            if (grpDetalle.Controls[1].Controls[0].Text == "Cambiar Precio")
            {
                EditarPrecio(1, true);
                bChange = true;
                return;
            }
            else if (grpDetalle.Controls[1].Controls[0].Text == "OK")
            {
                EditarPrecio(1, false);
                bChange = false;
                PonerProductos();
                return;
            }

            int iCartID = StoreController.GetCartID();
            int iCustomerID = StoreController.GetCustomerIDByLogon(uiCamareros.logon);
            Cynovik.busCynovik.ProductBusinessObject oBus = new Cynovik.busCynovik.ProductBusinessObject();
            oBus.UpdateProductStatus(iCartID, iProductos[14], iCustomerID, 1);
            grpDetalle.Controls[1].Controls[1].Enabled = false;
            PonerProductos();
            bChange = false;
        }

        /// <summary>
        /// Maps slot numbers 1 to 14 to the product shown in that slot, filled by PonerProductos in
        /// row order; index 0 is never read here, and after a redraw with fewer rows the unused
        /// slots keep their old IDs while their panels are hidden.
        /// </summary>
        int[] iProductos = new int[15] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 };

        /// <summary>
        /// Five-second redraw, skipped while bChange marks a row in price-edit mode.
        /// </summary>
        private void RefreshTimer_Tick(object sender, System.EventArgs e)
        {
            if(!bChange)
                PonerProductos();
        }
		#endregion

		#region StoreController

		/// <summary>
		/// Typed view of the base class's Controller; the explicit cast throws InvalidCastException
		/// if the form is driven by another controller type.
		/// </summary>
		private Cynovik.conCynovik.StoreController StoreController
        {
			get{return (Cynovik.conCynovik.StoreController)Controller;}
		}
		#endregion

        #region Desactivar Close
        /// <summary>
        /// Win32 menu flags; MF_BYPOSITION makes RemoveMenu's position argument a zero-based index
        /// rather than a command ID.
        /// </summary>
        private const int MF_BYPOSITION = 0x400;
        private const int MF_DISABLED = 0x2;

        /// <summary>
        /// user32 imports, used only by the constructor to drop Close from the system menu.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")] 
        private static extern IntPtr GetSystemMenu(IntPtr hwnd, int revert);

        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern int GetMenuItemCount(IntPtr hmenu);

        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern int RemoveMenu(IntPtr hmenu, int npos, int wflags);

        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern int DrawMenuBar(IntPtr hwnd);
        #endregion

        /// <summary>
        /// True while a row is in price-edit mode; set and cleared by the kitchen-button handlers
        /// and read by RefreshTimer_Tick.
        /// </summary>
        private bool bChange = false;
        /// <summary>
        /// Per-row scratch flag inside PonerProductos and afterwards the cart-wide pending result
        /// that disables cmdCerrar; CheckCerrarTicket also updates it.
        /// </summary>
        private bool bCocina = false;
        /// <summary>
        /// Running sum of line amounts, zeroed at the start of PonerProductos, grown by
        /// GetPrecioProducto and formatted by GetTotal.
        /// </summary>
        private decimal dTotalTicket = 0;
    }
}
