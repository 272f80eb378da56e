/*
 * Implements a checkout screen that lists the current cart as a text receipt, takes the amount the
 * customer pays through an on-screen keypad, and shows the change due. On load, PintarTicket reads
 * cart rows from the controller, keeps those of the current cart ID and sums them into
 * dTotalTicket. Keypad handlers write raw digits into lblPagarValue or lblDescuentoValue. Their
 * TextChanged handlers then call CalcularCambio and rewrite the raw text into "N"-formatted
 * amounts ending in " €", so each label holds both the state and its display. The fields
 * bDescuento, bComa and iComa decide which label a key edits and when a typed amount gets
 * formatted, and printing passes the discount to CheckoutOrder before Imprimir.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Data;
using Cynovik.conCynovik;
using Cynovik.datCynovik;
using Cynovik.busCynovik;


namespace Cynovik
{
	/// <summary>
	/// A form view whose Controller is cast to StoreController for every cart, checkout and
	/// navigation call made here.
	/// </summary>
	public class uiTicket : WinFormView
	{	/// Need the following named constants and Win32 API calls to use the system menu:
    /// <summary>
    /// MF_BYPOSITION makes RemoveMenu read its second argument as a zero-based item position rather
    /// than a command ID.
    /// </summary>
    const int MF_BYPOSITION = 0X00000400;
    const int MF_DISABLED = 2;

    [DllImport("user32.dll")]
    static extern IntPtr GetSystemMenu( IntPtr hwnd, int revert );
    [
    DllImport( "user32.dll" )]
    static extern int GetMenuItemCount( IntPtr hmenu );
    [DllImport("user32.dll") ]
    static extern int RemoveMenu (IntPtr hmenu, int npos, int wflags); 
    [DllImport("user32.dll") ]
    static extern int DrawMenuBar(IntPtr hwnd);  

    private System.ComponentModel.Container components = null;
    private System.Windows.Forms.GroupBox grpTicket;
    private System.Windows.Forms.RichTextBox rtbTicket;
    private System.Windows.Forms.Button cmdCalc1;
    private System.Windows.Forms.Button cmdCalcP25;
    private System.Windows.Forms.Button cmdCalcP15;
    private System.Windows.Forms.Button cmdCalcP50;
    private System.Windows.Forms.Button cmdCalcP20;
    private System.Windows.Forms.Button cmdCalcP5;
    private System.Windows.Forms.Button cmdCalcP10;
    private System.Windows.Forms.Button cmdCalcBorrar;
    private System.Windows.Forms.Button cmdCalcComa;
    private System.Windows.Forms.Button cmdCalc0;
    private System.Windows.Forms.Button cmdCalc9;
    private System.Windows.Forms.Button cmdCalc8;
    private System.Windows.Forms.Button cmdCalc7;
    private System.Windows.Forms.Button cmdCalc6;
    private System.Windows.Forms.Button cmdCalc5;
    private System.Windows.Forms.Button cmdCalc4;
    private System.Windows.Forms.Button cmdCalc3;
    private System.Windows.Forms.Button cmdCalc2;
    private System.Windows.Forms.Button cmdImprimir;
    private System.Windows.Forms.Button cmdVolver;
    private System.Windows.Forms.Button cmdOK;
    private System.Windows.Forms.Label lblCambioValue;
    private System.Windows.Forms.Label lblCambio;
    private System.Windows.Forms.Label lblPagarValue;
    private System.Windows.Forms.Label lblPagar;
    private System.Windows.Forms.Label lblTotalValue;
    private System.Windows.Forms.Button cmdCalcP40;
    private System.Windows.Forms.Button cmdCalcP30;
    private System.Windows.Forms.Button cmdDescuento;
    private System.Windows.Forms.Label lblDescuentoValue;
    private System.Windows.Forms.Label lblTotalValueFinal;
    private System.Windows.Forms.Label lblTotal;
    /// <summary>
    /// Counts the decimal digits still expected after the comma key. The comma key sets it to 2 and
    /// each digit decrements it; when it reaches 0, lblPagarValue_TextChanged formats the amount.
    /// </summary>
    private int iComa;
    /// <summary>
    /// True while decimals are being typed, so digit keys append to the text instead of starting or
    /// extending the whole-euro part.
    /// </summary>
    private bool bComa=false;
    /// <summary>
    /// True while the keypad edits the discount instead of the paid amount; only cmdDescuento_Click
    /// toggles it.
    /// </summary>
    private bool bDescuento = false;
    /// <summary>
    /// Running sum of quantity times unit cost, added to by GetPrecioProducto for every printed
    /// line, so it is correct only after a single PintarTicket pass.
    /// </summary>
    private decimal dTotalTicket;

    public uiTicket()
    {
      InitializeComponent();	
      // Get a handle to a copy of this form's system (window) menu...
      IntPtr hSysMenu = GetSystemMenu( this.Handle, 0 );
      // Find out how many items there are in the system menu...
      int cnt = GetMenuItemCount( hSysMenu );

      // The system menu includes window management items (restore, minimize,
      // etc.) as well as a separator and an item to close the window.
      // We don't want to allow the user to close the window via system menu, 
      // so remove close item and separator above it. Indexes are zero-based
      // so remove items at position cnt-1 (Close) and cnt-2 (separator)...
      RemoveMenu( hSysMenu, cnt-1, MF_BYPOSITION | MF_DISABLED );
      RemoveMenu( hSysMenu, cnt-2, MF_BYPOSITION | MF_DISABLED );

      // Redraws the menu bar so the removed items disappear at once.
      DrawMenuBar( this.Handle );

    }


    /// <summary>
    /// Disposes the designer component container when disposing managed resources, then lets the
    /// base form release the window.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if ( components != null )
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
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiTicket));
			this.grpTicket = new System.Windows.Forms.GroupBox();
			this.lblTotalValueFinal = new System.Windows.Forms.Label();
			this.lblDescuentoValue = new System.Windows.Forms.Label();
			this.cmdCalcP40 = new System.Windows.Forms.Button();
			this.cmdCalcP30 = new System.Windows.Forms.Button();
			this.cmdCalcP25 = new System.Windows.Forms.Button();
			this.cmdCalcP15 = new System.Windows.Forms.Button();
			this.cmdCalcP50 = new System.Windows.Forms.Button();
			this.cmdCalcP20 = new System.Windows.Forms.Button();
			this.cmdCalcP5 = new System.Windows.Forms.Button();
			this.cmdCalcP10 = new System.Windows.Forms.Button();
			this.lblCambioValue = new System.Windows.Forms.Label();
			this.lblCambio = new System.Windows.Forms.Label();
			this.lblPagarValue = new System.Windows.Forms.Label();
			this.lblPagar = new System.Windows.Forms.Label();
			this.lblTotalValue = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.cmdCalcBorrar = new System.Windows.Forms.Button();
			this.cmdCalcComa = new System.Windows.Forms.Button();
			this.cmdCalc0 = new System.Windows.Forms.Button();
			this.cmdCalc9 = new System.Windows.Forms.Button();
			this.cmdCalc8 = new System.Windows.Forms.Button();
			this.cmdCalc7 = new System.Windows.Forms.Button();
			this.cmdCalc6 = new System.Windows.Forms.Button();
			this.cmdCalc5 = new System.Windows.Forms.Button();
			this.cmdCalc4 = new System.Windows.Forms.Button();
			this.cmdCalc3 = new System.Windows.Forms.Button();
			this.cmdCalc2 = new System.Windows.Forms.Button();
			this.cmdCalc1 = new System.Windows.Forms.Button();
			this.rtbTicket = new System.Windows.Forms.RichTextBox();
			this.cmdImprimir = new System.Windows.Forms.Button();
			this.cmdVolver = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.cmdDescuento = new System.Windows.Forms.Button();
			this.grpTicket.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpTicket
			// 
			this.grpTicket.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.grpTicket.BackColor = System.Drawing.Color.Transparent;
			this.grpTicket.Controls.Add(this.lblTotalValueFinal);
			this.grpTicket.Controls.Add(this.lblDescuentoValue);
			this.grpTicket.Controls.Add(this.cmdCalcP40);
			this.grpTicket.Controls.Add(this.cmdCalcP30);
			this.grpTicket.Controls.Add(this.cmdCalcP25);
			this.grpTicket.Controls.Add(this.cmdCalcP15);
			this.grpTicket.Controls.Add(this.cmdCalcP50);
			this.grpTicket.Controls.Add(this.cmdCalcP20);
			this.grpTicket.Controls.Add(this.cmdCalcP5);
			this.grpTicket.Controls.Add(this.cmdCalcP10);
			this.grpTicket.Controls.Add(this.lblCambioValue);
			this.grpTicket.Controls.Add(this.lblCambio);
			this.grpTicket.Controls.Add(this.lblPagarValue);
			this.grpTicket.Controls.Add(this.lblPagar);
			this.grpTicket.Controls.Add(this.lblTotalValue);
			this.grpTicket.Controls.Add(this.lblTotal);
			this.grpTicket.Controls.Add(this.cmdCalcBorrar);
			this.grpTicket.Controls.Add(this.cmdCalcComa);
			this.grpTicket.Controls.Add(this.cmdCalc0);
			this.grpTicket.Controls.Add(this.cmdCalc9);
			this.grpTicket.Controls.Add(this.cmdCalc8);
			this.grpTicket.Controls.Add(this.cmdCalc7);
			this.grpTicket.Controls.Add(this.cmdCalc6);
			this.grpTicket.Controls.Add(this.cmdCalc5);
			this.grpTicket.Controls.Add(this.cmdCalc4);
			this.grpTicket.Controls.Add(this.cmdCalc3);
			this.grpTicket.Controls.Add(this.cmdCalc2);
			this.grpTicket.Controls.Add(this.cmdCalc1);
			this.grpTicket.Controls.Add(this.rtbTicket);
			this.grpTicket.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpTicket.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.grpTicket.Location = new System.Drawing.Point(8, 8);
			this.grpTicket.Name = "grpTicket";
			this.grpTicket.Size = new System.Drawing.Size(1000, 632);
			this.grpTicket.TabIndex = 3;
			this.grpTicket.TabStop = false;
			this.grpTicket.Text = "Ticket";
			// 
			// lblTotalValueFinal
			// 
			this.lblTotalValueFinal.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalValueFinal.Font = new System.Drawing.Font("Verdana", 24F);
			this.lblTotalValueFinal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.lblTotalValueFinal.Location = new System.Drawing.Point(744, 66);
			this.lblTotalValueFinal.Name = "lblTotalValueFinal";
			this.lblTotalValueFinal.Size = new System.Drawing.Size(187, 42);
			this.lblTotalValueFinal.TabIndex = 37;
			this.lblTotalValueFinal.Text = "0,00 €";
			this.lblTotalValueFinal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDescuentoValue
			// 
			this.lblDescuentoValue.BackColor = System.Drawing.Color.Transparent;
			this.lblDescuentoValue.Font = new System.Drawing.Font("Verdana", 18F);
			this.lblDescuentoValue.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.lblDescuentoValue.Location = new System.Drawing.Point(609, 64);
			this.lblDescuentoValue.Name = "lblDescuentoValue";
			this.lblDescuentoValue.Size = new System.Drawing.Size(129, 40);
			this.lblDescuentoValue.TabIndex = 36;
			this.lblDescuentoValue.Text = "- 0,00 €";
			this.lblDescuentoValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDescuentoValue.TextChanged += new System.EventHandler(this.lblDescuentoValue_TextChanged);
			// 
			// cmdCalcP40
			// 
			this.cmdCalcP40.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalcP40.BackColor = System.Drawing.Color.Khaki;
			this.cmdCalcP40.FlatAppearance.BorderSize = 2;
			this.cmdCalcP40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalcP40.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
			this.cmdCalcP40.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalcP40.Location = new System.Drawing.Point(897, 414);
			this.cmdCalcP40.Name = "cmdCalcP40";
			this.cmdCalcP40.Size = new System.Drawing.Size(48, 64);
			this.cmdCalcP40.TabIndex = 34;
			this.cmdCalcP40.Text = "40";
			this.cmdCalcP40.UseVisualStyleBackColor = false;
			this.cmdCalcP40.Click += new System.EventHandler(this.cmdCalcP40_Click);
			// 
			// cmdCalcP30
			// 
			this.cmdCalcP30.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalcP30.BackColor = System.Drawing.Color.Khaki;
			this.cmdCalcP30.FlatAppearance.BorderSize = 2;
			this.cmdCalcP30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalcP30.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
			this.cmdCalcP30.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalcP30.Location = new System.Drawing.Point(825, 414);
			this.cmdCalcP30.Name = "cmdCalcP30";
			this.cmdCalcP30.Size = new System.Drawing.Size(48, 64);
			this.cmdCalcP30.TabIndex = 33;
			this.cmdCalcP30.Text = "30";
			this.cmdCalcP30.UseVisualStyleBackColor = false;
			this.cmdCalcP30.Click += new System.EventHandler(this.cmdCalcP30_Click);
			// 
			// cmdCalcP25
			// 
			this.cmdCalcP25.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalcP25.BackColor = System.Drawing.Color.Khaki;
			this.cmdCalcP25.FlatAppearance.BorderSize = 2;
			this.cmdCalcP25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalcP25.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
			this.cmdCalcP25.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalcP25.Location = new System.Drawing.Point(753, 414);
			this.cmdCalcP25.Name = "cmdCalcP25";
			this.cmdCalcP25.Size = new System.Drawing.Size(48, 64);
			this.cmdCalcP25.TabIndex = 31;
			this.cmdCalcP25.Text = "25";
			this.cmdCalcP25.UseVisualStyleBackColor = false;
			this.cmdCalcP25.Click += new System.EventHandler(this.cmdCalcP25_Click);
			// 
			// cmdCalcP15
			// 
			this.cmdCalcP15.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalcP15.BackColor = System.Drawing.Color.Khaki;
			this.cmdCalcP15.FlatAppearance.BorderSize = 2;
			this.cmdCalcP15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalcP15.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
			this.cmdCalcP15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalcP15.Location = new System.Drawing.Point(681, 414);
			this.cmdCalcP15.Name = "cmdCalcP15";
			this.cmdCalcP15.Size = new System.Drawing.Size(48, 64);
			this.cmdCalcP15.TabIndex = 30;
			this.cmdCalcP15.Text = "15";
			this.cmdCalcP15.UseVisualStyleBackColor = false;
			this.cmdCalcP15.Click += new System.EventHandler(this.cmdCalcP15_Click);
			// 
			// cmdCalcP50
			// 
			this.cmdCalcP50.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalcP50.BackColor = System.Drawing.Color.Khaki;
			this.cmdCalcP50.FlatAppearance.BorderSize = 2;
			this.cmdCalcP50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalcP50.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
			this.cmdCalcP50.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalcP50.Location = new System.Drawing.Point(897, 327);
			this.cmdCalcP50.Name = "cmdCalcP50";
			this.cmdCalcP50.Size = new System.Drawing.Size(48, 64);
			this.cmdCalcP50.TabIndex = 29;
			this.cmdCalcP50.Text = "50";
			this.cmdCalcP50.UseVisualStyleBackColor = false;
			this.cmdCalcP50.Click += new System.EventHandler(this.cmdCalcP50_Click);
			// 
			// cmdCalcP20
			// 
			this.cmdCalcP20.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalcP20.BackColor = System.Drawing.Color.Khaki;
			this.cmdCalcP20.FlatAppearance.BorderSize = 2;
			this.cmdCalcP20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalcP20.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
			this.cmdCalcP20.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalcP20.Location = new System.Drawing.Point(825, 327);
			this.cmdCalcP20.Name = "cmdCalcP20";
			this.cmdCalcP20.Size = new System.Drawing.Size(48, 64);
			this.cmdCalcP20.TabIndex = 28;
			this.cmdCalcP20.Text = "20";
			this.cmdCalcP20.UseVisualStyleBackColor = false;
			this.cmdCalcP20.Click += new System.EventHandler(this.cmdCalcP20_Click);
			// 
			// cmdCalcP5
			// 
			this.cmdCalcP5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalcP5.BackColor = System.Drawing.Color.Khaki;
			this.cmdCalcP5.FlatAppearance.BorderSize = 2;
			this.cmdCalcP5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalcP5.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
			this.cmdCalcP5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalcP5.Location = new System.Drawing.Point(681, 327);
			this.cmdCalcP5.Name = "cmdCalcP5";
			this.cmdCalcP5.Size = new System.Drawing.Size(48, 64);
			this.cmdCalcP5.TabIndex = 27;
			this.cmdCalcP5.Text = "5";
			this.cmdCalcP5.UseVisualStyleBackColor = false;
			this.cmdCalcP5.Click += new System.EventHandler(this.cmdCalcP5_Click);
			// 
			// cmdCalcP10
			// 
			this.cmdCalcP10.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalcP10.BackColor = System.Drawing.Color.Khaki;
			this.cmdCalcP10.FlatAppearance.BorderSize = 2;
			this.cmdCalcP10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalcP10.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
			this.cmdCalcP10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalcP10.Location = new System.Drawing.Point(753, 327);
			this.cmdCalcP10.Name = "cmdCalcP10";
			this.cmdCalcP10.Size = new System.Drawing.Size(48, 64);
			this.cmdCalcP10.TabIndex = 26;
			this.cmdCalcP10.Text = "10";
			this.cmdCalcP10.UseVisualStyleBackColor = false;
			this.cmdCalcP10.Click += new System.EventHandler(this.cmdCalcP10_Click);
			// 
			// lblCambioValue
			// 
			this.lblCambioValue.BackColor = System.Drawing.Color.Transparent;
			this.lblCambioValue.Font = new System.Drawing.Font("Verdana", 24F);
			this.lblCambioValue.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblCambioValue.Location = new System.Drawing.Point(713, 182);
			this.lblCambioValue.Name = "lblCambioValue";
			this.lblCambioValue.Size = new System.Drawing.Size(218, 42);
			this.lblCambioValue.TabIndex = 25;
			this.lblCambioValue.Text = "0,00 €";
			this.lblCambioValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCambioValue.TextChanged += new System.EventHandler(this.lblCambioValue_TextChanged);
			// 
			// lblCambio
			// 
			this.lblCambio.BackColor = System.Drawing.Color.Transparent;
			this.lblCambio.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCambio.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.lblCambio.Location = new System.Drawing.Point(485, 182);
			this.lblCambio.Name = "lblCambio";
			this.lblCambio.Size = new System.Drawing.Size(101, 16);
			this.lblCambio.TabIndex = 24;
			this.lblCambio.Text = "El cambio es:";
			// 
			// lblPagarValue
			// 
			this.lblPagarValue.BackColor = System.Drawing.Color.Transparent;
			this.lblPagarValue.Font = new System.Drawing.Font("Verdana", 24F);
			this.lblPagarValue.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblPagarValue.Location = new System.Drawing.Point(713, 123);
			this.lblPagarValue.Name = "lblPagarValue";
			this.lblPagarValue.Size = new System.Drawing.Size(218, 42);
			this.lblPagarValue.TabIndex = 23;
			this.lblPagarValue.Text = "0,00 €";
			this.lblPagarValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblPagarValue.TextChanged += new System.EventHandler(this.lblPagarValue_TextChanged);
			// 
			// lblPagar
			// 
			this.lblPagar.BackColor = System.Drawing.Color.Transparent;
			this.lblPagar.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPagar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.lblPagar.Location = new System.Drawing.Point(485, 115);
			this.lblPagar.Name = "lblPagar";
			this.lblPagar.Size = new System.Drawing.Size(159, 16);
			this.lblPagar.TabIndex = 22;
			this.lblPagar.Text = "El cliente pagará con:";
			// 
			// lblTotalValue
			// 
			this.lblTotalValue.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalValue.Font = new System.Drawing.Font("Verdana", 18F);
			this.lblTotalValue.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.lblTotalValue.Location = new System.Drawing.Point(446, 64);
			this.lblTotalValue.Name = "lblTotalValue";
			this.lblTotalValue.Size = new System.Drawing.Size(157, 40);
			this.lblTotalValue.TabIndex = 21;
			this.lblTotalValue.Text = "0,00 €";
			this.lblTotalValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTotal
			// 
			this.lblTotal.BackColor = System.Drawing.Color.Transparent;
			this.lblTotal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.lblTotal.Location = new System.Drawing.Point(485, 48);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(159, 16);
			this.lblTotal.TabIndex = 20;
			this.lblTotal.Text = "El total de la cuenta es:";
			// 
			// cmdCalcBorrar
			// 
			this.cmdCalcBorrar.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalcBorrar.BackColor = System.Drawing.Color.Orange;
			this.cmdCalcBorrar.FlatAppearance.BorderSize = 2;
			this.cmdCalcBorrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalcBorrar.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
			this.cmdCalcBorrar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalcBorrar.Location = new System.Drawing.Point(825, 509);
			this.cmdCalcBorrar.Name = "cmdCalcBorrar";
			this.cmdCalcBorrar.Size = new System.Drawing.Size(120, 64);
			this.cmdCalcBorrar.TabIndex = 18;
			this.cmdCalcBorrar.Text = "borrar";
			this.cmdCalcBorrar.UseVisualStyleBackColor = false;
			this.cmdCalcBorrar.Click += new System.EventHandler(this.cmdCalcBorrar_Click);
			// 
			// cmdCalcComa
			// 
			this.cmdCalcComa.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalcComa.BackColor = System.Drawing.Color.OliveDrab;
			this.cmdCalcComa.FlatAppearance.BorderSize = 2;
			this.cmdCalcComa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalcComa.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold);
			this.cmdCalcComa.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalcComa.Location = new System.Drawing.Point(753, 509);
			this.cmdCalcComa.Name = "cmdCalcComa";
			this.cmdCalcComa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.cmdCalcComa.Size = new System.Drawing.Size(48, 64);
			this.cmdCalcComa.TabIndex = 17;
			this.cmdCalcComa.Text = ",";
			this.cmdCalcComa.UseVisualStyleBackColor = false;
			this.cmdCalcComa.Click += new System.EventHandler(this.cmdCalcComa_Click);
			// 
			// cmdCalc0
			// 
			this.cmdCalc0.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalc0.BackColor = System.Drawing.Color.OliveDrab;
			this.cmdCalc0.FlatAppearance.BorderSize = 2;
			this.cmdCalc0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalc0.Font = new System.Drawing.Font("Verdana", 20F, System.Drawing.FontStyle.Bold);
			this.cmdCalc0.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalc0.Location = new System.Drawing.Point(681, 509);
			this.cmdCalc0.Name = "cmdCalc0";
			this.cmdCalc0.Size = new System.Drawing.Size(48, 64);
			this.cmdCalc0.TabIndex = 16;
			this.cmdCalc0.Text = "0";
			this.cmdCalc0.UseVisualStyleBackColor = false;
			this.cmdCalc0.Click += new System.EventHandler(this.cmdCalc0_Click);
			// 
			// cmdCalc9
			// 
			this.cmdCalc9.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalc9.BackColor = System.Drawing.Color.Orange;
			this.cmdCalc9.FlatAppearance.BorderSize = 2;
			this.cmdCalc9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalc9.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold);
			this.cmdCalc9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalc9.Location = new System.Drawing.Point(609, 327);
			this.cmdCalc9.Name = "cmdCalc9";
			this.cmdCalc9.Size = new System.Drawing.Size(48, 64);
			this.cmdCalc9.TabIndex = 15;
			this.cmdCalc9.Text = "9";
			this.cmdCalc9.UseVisualStyleBackColor = false;
			this.cmdCalc9.Click += new System.EventHandler(this.cmdCalc9_Click);
			// 
			// cmdCalc8
			// 
			this.cmdCalc8.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalc8.BackColor = System.Drawing.Color.Orange;
			this.cmdCalc8.FlatAppearance.BorderSize = 2;
			this.cmdCalc8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalc8.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold);
			this.cmdCalc8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalc8.Location = new System.Drawing.Point(537, 327);
			this.cmdCalc8.Name = "cmdCalc8";
			this.cmdCalc8.Size = new System.Drawing.Size(48, 64);
			this.cmdCalc8.TabIndex = 14;
			this.cmdCalc8.Text = "8";
			this.cmdCalc8.UseVisualStyleBackColor = false;
			this.cmdCalc8.Click += new System.EventHandler(this.cmdCalc8_Click);
			// 
			// cmdCalc7
			// 
			this.cmdCalc7.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalc7.BackColor = System.Drawing.Color.Orange;
			this.cmdCalc7.FlatAppearance.BorderSize = 2;
			this.cmdCalc7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalc7.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold);
			this.cmdCalc7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalc7.Location = new System.Drawing.Point(465, 327);
			this.cmdCalc7.Name = "cmdCalc7";
			this.cmdCalc7.Size = new System.Drawing.Size(48, 64);
			this.cmdCalc7.TabIndex = 13;
			this.cmdCalc7.Text = "7";
			this.cmdCalc7.UseVisualStyleBackColor = false;
			this.cmdCalc7.Click += new System.EventHandler(this.cmdCalc7_Click);
			// 
			// cmdCalc6
			// 
			this.cmdCalc6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalc6.BackColor = System.Drawing.Color.Orange;
			this.cmdCalc6.FlatAppearance.BorderSize = 2;
			this.cmdCalc6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalc6.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold);
			this.cmdCalc6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalc6.Location = new System.Drawing.Point(609, 414);
			this.cmdCalc6.Name = "cmdCalc6";
			this.cmdCalc6.Size = new System.Drawing.Size(48, 64);
			this.cmdCalc6.TabIndex = 12;
			this.cmdCalc6.Text = "6";
			this.cmdCalc6.UseVisualStyleBackColor = false;
			this.cmdCalc6.Click += new System.EventHandler(this.cmdCalc6_Click);
			// 
			// cmdCalc5
			// 
			this.cmdCalc5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalc5.BackColor = System.Drawing.Color.Orange;
			this.cmdCalc5.FlatAppearance.BorderSize = 2;
			this.cmdCalc5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalc5.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold);
			this.cmdCalc5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalc5.Location = new System.Drawing.Point(537, 414);
			this.cmdCalc5.Name = "cmdCalc5";
			this.cmdCalc5.Size = new System.Drawing.Size(48, 64);
			this.cmdCalc5.TabIndex = 11;
			this.cmdCalc5.Text = "5";
			this.cmdCalc5.UseVisualStyleBackColor = false;
			this.cmdCalc5.Click += new System.EventHandler(this.cmdCalc5_Click);
			// 
			// cmdCalc4
			// 
			this.cmdCalc4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalc4.BackColor = System.Drawing.Color.Orange;
			this.cmdCalc4.FlatAppearance.BorderSize = 2;
			this.cmdCalc4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalc4.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold);
			this.cmdCalc4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalc4.Location = new System.Drawing.Point(465, 414);
			this.cmdCalc4.Name = "cmdCalc4";
			this.cmdCalc4.Size = new System.Drawing.Size(48, 64);
			this.cmdCalc4.TabIndex = 10;
			this.cmdCalc4.Text = "4";
			this.cmdCalc4.UseVisualStyleBackColor = false;
			this.cmdCalc4.Click += new System.EventHandler(this.cmdCalc4_Click);
			// 
			// cmdCalc3
			// 
			this.cmdCalc3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalc3.BackColor = System.Drawing.Color.Orange;
			this.cmdCalc3.FlatAppearance.BorderSize = 2;
			this.cmdCalc3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalc3.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold);
			this.cmdCalc3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalc3.Location = new System.Drawing.Point(609, 509);
			this.cmdCalc3.Name = "cmdCalc3";
			this.cmdCalc3.Size = new System.Drawing.Size(48, 64);
			this.cmdCalc3.TabIndex = 9;
			this.cmdCalc3.Text = "3";
			this.cmdCalc3.UseVisualStyleBackColor = false;
			this.cmdCalc3.Click += new System.EventHandler(this.cmdCalc3_Click);
			// 
			// cmdCalc2
			// 
			this.cmdCalc2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalc2.BackColor = System.Drawing.Color.Orange;
			this.cmdCalc2.FlatAppearance.BorderSize = 2;
			this.cmdCalc2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalc2.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold);
			this.cmdCalc2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalc2.Location = new System.Drawing.Point(537, 509);
			this.cmdCalc2.Name = "cmdCalc2";
			this.cmdCalc2.Size = new System.Drawing.Size(48, 64);
			this.cmdCalc2.TabIndex = 8;
			this.cmdCalc2.Text = "2";
			this.cmdCalc2.UseVisualStyleBackColor = false;
			this.cmdCalc2.Click += new System.EventHandler(this.cmdCalc2_Click);
			// 
			// cmdCalc1
			// 
			this.cmdCalc1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdCalc1.BackColor = System.Drawing.Color.Orange;
			this.cmdCalc1.FlatAppearance.BorderSize = 2;
			this.cmdCalc1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCalc1.Font = new System.Drawing.Font("Verdana", 30F, System.Drawing.FontStyle.Bold);
			this.cmdCalc1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdCalc1.Location = new System.Drawing.Point(465, 509);
			this.cmdCalc1.Name = "cmdCalc1";
			this.cmdCalc1.Size = new System.Drawing.Size(48, 64);
			this.cmdCalc1.TabIndex = 7;
			this.cmdCalc1.Text = "1";
			this.cmdCalc1.UseVisualStyleBackColor = false;
			this.cmdCalc1.Click += new System.EventHandler(this.cmdCalc1_Click);
			// 
			// rtbTicket
			// 
			this.rtbTicket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.rtbTicket.Cursor = System.Windows.Forms.Cursors.Default;
			this.rtbTicket.DetectUrls = false;
			this.rtbTicket.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rtbTicket.ForeColor = System.Drawing.Color.DimGray;
			this.rtbTicket.Location = new System.Drawing.Point(16, 32);
			this.rtbTicket.Name = "rtbTicket";
			this.rtbTicket.ReadOnly = true;
			this.rtbTicket.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.rtbTicket.Size = new System.Drawing.Size(392, 584);
			this.rtbTicket.TabIndex = 6;
			this.rtbTicket.Text = "";
			// 
			// cmdImprimir
			// 
			this.cmdImprimir.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdImprimir.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdImprimir.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdImprimir.FlatAppearance.BorderSize = 2;
			this.cmdImprimir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdImprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdImprimir.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdImprimir.ForeColor = System.Drawing.Color.Orange;
			this.cmdImprimir.Location = new System.Drawing.Point(767, 657);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(224, 64);
			this.cmdImprimir.TabIndex = 4;
			this.cmdImprimir.Text = "Imprimir Ticket";
			this.cmdImprimir.UseVisualStyleBackColor = false;
			this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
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
			this.cmdVolver.Location = new System.Drawing.Point(271, 657);
			this.cmdVolver.Name = "cmdVolver";
			this.cmdVolver.Size = new System.Drawing.Size(224, 64);
			this.cmdVolver.TabIndex = 5;
			this.cmdVolver.Text = "Volver";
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
			this.cmdOK.TabIndex = 6;
			this.cmdOK.Text = "Camareros";
			this.cmdOK.UseVisualStyleBackColor = false;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdDescuento
			// 
			this.cmdDescuento.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.cmdDescuento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(30)), ((System.Byte)(30)), ((System.Byte)(30)));
			this.cmdDescuento.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
			this.cmdDescuento.FlatAppearance.BorderSize = 2;
			this.cmdDescuento.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
			this.cmdDescuento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdDescuento.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdDescuento.ForeColor = System.Drawing.Color.Orange;
			this.cmdDescuento.Location = new System.Drawing.Point(519, 657);
			this.cmdDescuento.Name = "cmdDescuento";
			this.cmdDescuento.Size = new System.Drawing.Size(224, 64);
			this.cmdDescuento.TabIndex = 7;
			this.cmdDescuento.Text = "Descuento";
			this.cmdDescuento.UseVisualStyleBackColor = false;
			this.cmdDescuento.Click += new System.EventHandler(this.cmdDescuento_Click);
			// 
			// uiTicket
			// 
			this.BackColor = System.Drawing.Color.Black;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.cmdDescuento);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdVolver);
			this.Controls.Add(this.cmdImprimir);
			this.Controls.Add(this.grpTicket);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "uiTicket";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.uiTicket_Load);
			this.grpTicket.ResumeLayout(false);
			this.ResumeLayout(false);

    }
		#endregion

    /// <summary>
    /// Clears the discount label first; its TextChanged handler ignores empty text, so no change is
    /// computed before the ticket and total exist. Printing stays disabled until CalcularCambio
    /// finds a valid change.
    /// </summary>
    private void uiTicket_Load(object sender, System.EventArgs e)
    {
      this.lblDescuentoValue.Text = "";
      this.cmdImprimir.Text = "";
      this.cmdImprimir.Enabled = false;
      this.PintarTicket();
    }

    /// <summary>
    /// Builds the receipt text and fills both total labels in one pass. Calling it again would
    /// append a second receipt and add every item to dTotalTicket twice.
    /// </summary>
    private void PintarTicket() 
    {
      string sNombreProducto = "";
      string sPrecioProducto = "";

      //Lleno el ticket con los productos de la BBDD
      DataTable dt = StoreController.GetCartItems();
      // With no rows at all, the ticket stays empty and the labels keep their designer text.
      if (dt.Rows.Count > 0)
      {
        rtbTicket.AppendText("\r\n\r\n         Bar 'Casa Ejemplo'\r\n\r\n\r\n");
        foreach (DataRow dr in dt.Rows)
        {
          // Only rows whose CartID equals the controller's current cart ID are printed and summed;
          // rows of other carts are skipped.
          if (int.Parse(dr["CartID"].ToString()) == StoreController.GetCartID())
          {
            sNombreProducto = GetTitulo(dr);
            sPrecioProducto = GetPrecioProducto(dr);
            rtbTicket.AppendText(sNombreProducto + sPrecioProducto + "\r\n\r\n");
          }
        }
        // Writes the total line after the loop because GetPrecioProducto fills dTotalTicket while
        // the item lines are built.
        rtbTicket.AppendText("\r\n" + this.GetTotal(".")); 
        rtbTicket.AppendText("\r\n\r\n\r\n            Gracias por visitar Casa Ejemplo\r\n\r\n");
        rtbTicket.AppendText("                  " + DateTime.Now.ToShortDateString() + "\r\n\r\n");


        // lblTotalValue must end in " €", because the discount and change code drop its last two
        // characters before parsing it.
        this.lblTotalValue.Text = GetTotal();
        this.lblTotalValueFinal.Text = lblTotalValue.Text;
      }
    }


    /// <summary>
    /// Cuts names, or pads them with dots, to exactly 24 characters so the price column lines up in
    /// the fixed-width font; "Cafe" becomes "Cafe" followed by 20 dots.
    /// </summary>
    private string GetTitulo(DataRow dr)
    {

      string sTitulo = dr["ModelNumber"].ToString();
      if (sTitulo.Length > 24)
      {
        return sTitulo.Substring(0, 24);
      }
      else
      {
        return sTitulo.PadRight(24, '.');
      }
    }

    /// <summary>
    /// Returns the "quantity x unit = line total" text and, as a side effect, adds the line total
    /// to dTotalTicket. For quantity 2 and unit cost 1.5, in a culture whose "N" format uses a
    /// decimal comma, it builds "2 x 1,50 =   3,00 €" (19 characters) and pads it to 21 with two
    /// leading dots.
    /// </summary>
    private string GetPrecioProducto(DataRow dr)
    {
        int  iCantidad = int.Parse(dr["Quantity"].ToString());
        decimal dPrecio = decimal.Parse(dr["UnitCost"].ToString());
        decimal dPrecioTotal = dPrecio * iCantidad;
        dTotalTicket = dTotalTicket + dPrecioTotal;

        // Right-aligns line totals of up to six characters before the currency sign.
        string sPrecioTotal = dPrecioTotal.ToString("N").PadLeft(6, ' ') + " €";

        string sCantidad = iCantidad.ToString();
        string sPrecioUnitario = dPrecio.ToString("N");

        string sPrecioCompleto = sCantidad + " x " + sPrecioUnitario + " = " + sPrecioTotal;

        return sPrecioCompleto.PadLeft(21, '.');
    }

    /// <summary>
    /// Gives the plain total for the labels; "N" formats it with two decimals and the current
    /// culture's separators.
    /// </summary>
    private string GetTotal()
    {
      return dTotalTicket.ToString("N") + " €";
    }

    /// <summary>
    /// Builds the receipt total line: "Total" (5 characters) plus the sum dot-padded to 38 plus "
    /// €" (2 characters) makes 45 characters, the width of a 24-character name plus a 21-character
    /// price.
    /// </summary>
    private string GetTotal(string sChar)
    {
      return "Total" + this.dTotalTicket.ToString("N").PadLeft(38, '.') + " €";
    }

    #region Controller

    /// <summary>
    /// Shortcut to the controller.
    /// </summary>
    private StoreController StoreController
    {
      get
      {
        // The cast throws InvalidCastException if the view is wired to a controller of another
        // type.
        return (StoreController) this.Controller;
      }
    }
    #endregion

    /// <summary>
    /// After the controller's OK step, opens a new uiCamareros form with Show, so it does not block
    /// this one.
    /// </summary>
    private void cmdOK_Click(object sender, System.EventArgs e)
    {
      StoreController.OK();
      Form frmCamarero = new uiCamareros();
      frmCamarero.Show();
    }

    private void cmdVolver_Click(object sender, System.EventArgs e)
    {
      StoreController.Volver();
    }

    /// <summary>
    /// Reads the discount back from its label: "- 5,00 €" gives Substring(2,1) = "5". Taking one
    /// character matches the single-digit amounts the 1–9 keys set, and an empty label means 0.
    /// </summary>
    private void cmdImprimir_Click(object sender, System.EventArgs e)
    {
      int iDescuento=0;
      if (lblDescuentoValue.Text != "")
      {
        iDescuento = int.Parse(lblDescuentoValue.Text.Substring(2,1));
      }
      // Runs checkout with the whole-euro discount before printing.
      StoreController.CheckoutOrder(iDescuento);
      StoreController.Imprimir();
    }

    /// <summary>
    /// Toggles the keypad between paid-amount entry and discount entry. Entering discount mode
    /// blanks the preset, 0 and comma labels and disables printing; their handlers also check
    /// bDescuento. Leaving discount mode restores the labels and recomputes the change so printing
    /// can be re-enabled.
    /// </summary>
    private void cmdDescuento_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        this.cmdImprimir.Text = "";
        this.cmdImprimir.Enabled = false;
        bDescuento = true;
        cmdDescuento.BackColor = Color.Orange;
        cmdDescuento.ForeColor = Color.FromArgb(30, 30, 30);
        cmdDescuento.FlatAppearance.BorderColor = Color.FromArgb(30, 30, 30);
        cmdCalcP5.Text = "";
        cmdCalcP10.Text = "";
        cmdCalcP15.Text = "";
        cmdCalcP20.Text = "";
        cmdCalcP25.Text = "";
        cmdCalcP30.Text = "";
        cmdCalcP40.Text = "";
        cmdCalcP50.Text = "";
        cmdCalc0.Text = "";
        cmdCalcComa.Text = "";
      }
      else
      {
        cmdCalcP5.Text = "5";
        cmdCalcP10.Text = "10";
        cmdCalcP15.Text = "15";
        cmdCalcP20.Text = "20";
        cmdCalcP25.Text = "25";
        cmdCalcP30.Text = "30";
        cmdCalcP40.Text = "40";
        cmdCalcP50.Text = "50";
        cmdCalc0.Text = "0";
        cmdCalcComa.Text = ",";
        bDescuento = false;
        cmdDescuento.BackColor = Color.FromArgb(30, 30, 30);
        cmdDescuento.ForeColor = Color.Orange;
        cmdDescuento.FlatAppearance.BorderColor = Color.Orange;
        this.CalcularCambio();
      }
    }

    /// <summary>
    /// In payment mode, a digit either extends the comma decimals or starts or extends the
    /// whole-euro part; in discount mode, it sets a discount of that many euros. Take a formatted
    /// "5,00 €" (6 characters): the two characters at Length-4 are "00", so the part before ",00 €"
    /// is kept, leading zeros are trimmed and "1" is appended. This gives "51", which
    /// lblPagarValue_TextChanged formats as "51,00 €". Starting from "0,00 €", trimming leaves an
    /// empty string, so the result is "1".
    /// </summary>
    private void cmdCalc1_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        // Decimal entry: "5," becomes "5,1" and iComa drops from 2 to 1; the second digit brings
        // it to 0 and triggers formatting.
        if (bComa)
        {
          iComa--;
          this.lblPagarValue.Text = this.lblPagarValue.Text +  "1";
        }
        else 
        {
          // Once the text is longer than 8 characters, further whole-euro digits are ignored.
          if (this.lblPagarValue.Text.Length <= 8)
          {
            if (this.lblPagarValue.Text.Length >=4)
            {
              if ( (lblPagarValue.Text.Substring( this.lblPagarValue.Text.Length -4,2) == "00"))
              {
                this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0,this.lblPagarValue.Text.Length-5).TrimStart('0') + "1";
              }
              else
              {
                // When the amount has non-zero cents, such as "5,50 €", the digit starts a new
                // amount instead of extending it.
                this.lblPagarValue.Text = "1";
              }
            }
            else
            {
              // Texts shorter than 4 characters, such as a bare "5" or ",", are replaced by the
              // digit.
              this.lblPagarValue.Text = "1";
            }
          }
        }
      }
      else
      {
        // lblTotalValue without its trailing " €" is the ticket total. A discount is accepted only
        // when the total is strictly greater, so with a total of 8,50 the 9 key does nothing.
        if (decimal.Parse(lblTotalValue.Text.Substring(0, lblTotalValue.Text.Length - 2)) > 1)
        {
          // lblDescuentoValue_TextChanged turns this bare digit into "- 1,00 €" and recomputes the
          // change.
          this.lblDescuentoValue.Text = "1";
        }
      }
    }

    /// <summary>
    /// Behaves like cmdCalc1_Click, with the digit 2.
    /// </summary>
    private void cmdCalc2_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        if (bComa)
        {
          iComa--;
          this.lblPagarValue.Text = this.lblPagarValue.Text +  "2";
        }
        else
        {
          if (this.lblPagarValue.Text.Length <= 8)
          {
            if (this.lblPagarValue.Text.Length >=4)
            {
              if ( (lblPagarValue.Text.Substring( this.lblPagarValue.Text.Length -4,2) == "00"))
              {
                this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0,this.lblPagarValue.Text.Length-5).TrimStart('0') + "2";
              }
              else
              {
                this.lblPagarValue.Text = "2";
              }
            }
            else
            {
              this.lblPagarValue.Text = "2";
            }
          }
        }
      }
      else
      {
        if (decimal.Parse(lblTotalValue.Text.Substring(0, lblTotalValue.Text.Length - 2)) > 2)
        {
          this.lblDescuentoValue.Text = "2";
        }
      }    
    }

    /// <summary>
    /// Behaves like cmdCalc1_Click, with the digit 3.
    /// </summary>
    private void cmdCalc3_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        if (bComa)
        {
          iComa--;
          this.lblPagarValue.Text = this.lblPagarValue.Text +  "3";
        }
        else 
        {  
          if (this.lblPagarValue.Text.Length <= 8)
          {
            if (this.lblPagarValue.Text.Length >=4)
            {
              if ( (lblPagarValue.Text.Substring( this.lblPagarValue.Text.Length -4,2) == "00"))
              {
                this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0,this.lblPagarValue.Text.Length-5).TrimStart('0') + "3";
              }
              else
              {
                this.lblPagarValue.Text = "3";
              }
            }
            else
            {
              this.lblPagarValue.Text = "3";
            }
          }
        }
      }
      else
      {
        if (decimal.Parse(lblTotalValue.Text.Substring(0, lblTotalValue.Text.Length - 2)) > 3)
        {
          this.lblDescuentoValue.Text = "3";
        }
      }
    }

    /// <summary>
    /// Behaves like cmdCalc1_Click, with the digit 4.
    /// </summary>
    private void cmdCalc4_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        if (bComa)
        {
          iComa--;
          this.lblPagarValue.Text = this.lblPagarValue.Text +  "4";
        } 
        else
        {
          if (this.lblPagarValue.Text.Length <= 8)
          {
            if (this.lblPagarValue.Text.Length >=4)
            {
              if ( (lblPagarValue.Text.Substring( this.lblPagarValue.Text.Length -4,2) == "00"))
              {
                this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0,this.lblPagarValue.Text.Length-5).TrimStart('0') + "4";
              }
              else
              {
                this.lblPagarValue.Text = "4";
              }
            }
            else
            {
              this.lblPagarValue.Text = "4";
            }
          }
        }
      }
      else
      {
        if (decimal.Parse(lblTotalValue.Text.Substring(0, lblTotalValue.Text.Length - 2)) > 4)
        {
          this.lblDescuentoValue.Text = "4";
        }
      }
    }

    /// <summary>
    /// Behaves like cmdCalc1_Click, with the digit 5; the length tests are ordered differently but
    /// select the same cases.
    /// </summary>
    private void cmdCalc5_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        if (bComa)
        {
          iComa--;
          this.lblPagarValue.Text = this.lblPagarValue.Text +  "5";
        }
        else 
        {
          if (this.lblPagarValue.Text.Length < 4)
          {
            this.lblPagarValue.Text = "5";
          }
          else if (this.lblPagarValue.Text.Length <= 8)
          {
            if (lblPagarValue.Text.Substring( this.lblPagarValue.Text.Length -4,2) == "00")
            {
              this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0,this.lblPagarValue.Text.Length-5).TrimStart('0') + "5";
            }
            else
            {
              this.lblPagarValue.Text = "5";
            }
          }
        }
      }
      else
      {
        if (decimal.Parse(lblTotalValue.Text.Substring(0, lblTotalValue.Text.Length - 2)) > 5)
        {
          this.lblDescuentoValue.Text = "5";
        }
      }
    }

    /// <summary>
    /// Behaves like cmdCalc5_Click, with the digit 6.
    /// </summary>
    private void cmdCalc6_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        if (bComa)
        {
          iComa--;
          this.lblPagarValue.Text = this.lblPagarValue.Text +  "6";
        }
        else 
        {
          if (this.lblPagarValue.Text.Length < 4)
          {
            this.lblPagarValue.Text = "6";
          }
          else if (this.lblPagarValue.Text.Length <= 8)
          {
            if ( (lblPagarValue.Text.Substring( this.lblPagarValue.Text.Length -4,2) == "00"))
            {
              this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0,this.lblPagarValue.Text.Length-5).TrimStart('0') + "6";
            }
            else
            {
              this.lblPagarValue.Text = "6";
            }
          }
        }
      }
      else
      {
        if (decimal.Parse(lblTotalValue.Text.Substring(0, lblTotalValue.Text.Length - 2)) > 6)
        {
          this.lblDescuentoValue.Text = "6";
        }
      }
    }

    /// <summary>
    /// Behaves like cmdCalc5_Click, with the digit 7.
    /// </summary>
    private void cmdCalc7_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        if (bComa)
        {
          iComa--;
          this.lblPagarValue.Text = this.lblPagarValue.Text +  "7";
        }
        else 
        {  
          if (this.lblPagarValue.Text.Length < 4)
          {
            this.lblPagarValue.Text = "7";
          }
          else if (this.lblPagarValue.Text.Length <= 8)
          {
            if ( (lblPagarValue.Text.Substring( this.lblPagarValue.Text.Length -4,2) == "00"))
            {
              this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0,this.lblPagarValue.Text.Length-5).TrimStart('0') + "7";
            }
            else
            {
              this.lblPagarValue.Text = "7";
            }
          }
        }
      }
      else
      {
        if (decimal.Parse(lblTotalValue.Text.Substring(0, lblTotalValue.Text.Length - 2)) > 7)
        {
          this.lblDescuentoValue.Text = "7";
        }
      }
    }

    /// <summary>
    /// Behaves like cmdCalc5_Click, with the digit 8.
    /// </summary>
    private void cmdCalc8_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        if (bComa)
        {
          iComa--;
          this.lblPagarValue.Text = this.lblPagarValue.Text +  "8";
        }
        else 
        {  
          if (this.lblPagarValue.Text.Length < 4)
          {
            this.lblPagarValue.Text = "8";
          }
          else if (this.lblPagarValue.Text.Length <= 8)
          {
            if (lblPagarValue.Text.Substring( this.lblPagarValue.Text.Length -4,2) == "00")
            {
              this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0,this.lblPagarValue.Text.Length-5).TrimStart('0') + "8";
            }
            else
            {
              this.lblPagarValue.Text = "8";
            }
          }
        }
      }
      else
      {
        if (decimal.Parse(lblTotalValue.Text.Substring(0, lblTotalValue.Text.Length - 2)) > 8)
        {
          this.lblDescuentoValue.Text = "8";
        }
      }
    }

    /// <summary>
    /// Behaves like cmdCalc5_Click, with the digit 9.
    /// </summary>
    private void cmdCalc9_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        if (bComa)
        {
          iComa--;
          this.lblPagarValue.Text = this.lblPagarValue.Text +  "9";
        }
        else 
        {
          if (this.lblPagarValue.Text.Length < 4)
          {
            this.lblPagarValue.Text = "9";
          }
          else if (this.lblPagarValue.Text.Length <= 8)
          {
            if (lblPagarValue.Text.Substring(lblPagarValue.Text.Length - 4, 2) == "00")
            {
              this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0, this.lblPagarValue.Text.Length - 5).TrimStart('0') + "9";
            }
            else
            {
              this.lblPagarValue.Text = "9";
            }
          }
        }
      }
      else
      {
        if (decimal.Parse(lblTotalValue.Text.Substring(0, lblTotalValue.Text.Length - 2)) > 9)
        {
          this.lblDescuentoValue.Text = "9";
        }
      }
    }

    /// <summary>
    /// Behaves like the other digit keys with 0, except that text shorter than 4 characters is left
    /// alone and the key does nothing in discount mode.
    /// </summary>
    private void cmdCalc0_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        if (bComa)
        {
          iComa--;
          this.lblPagarValue.Text = this.lblPagarValue.Text +  "0";
        }
        else 
        {
          if ((this.lblPagarValue.Text.Length <= 8) && (this.lblPagarValue.Text.Length >= 4))
          {
            if (lblPagarValue.Text.Substring(lblPagarValue.Text.Length - 4, 2) == "00")
            {
              this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0, this.lblPagarValue.Text.Length - 5).TrimStart('0') + "0";
            }
            else
            {
              this.lblPagarValue.Text = "0";
            }
          }
        }
      }
    }

    /// <summary>
    /// Starts decimal entry once per amount by dropping the five-character ",00 €" tail and
    /// appending a comma, so "12,00 €" becomes "12," and "0,00 €" becomes ",". It expects the label
    /// to hold a formatted amount. Printing is disabled until the decimals are complete and the
    /// change is recomputed.
    /// </summary>
    private void cmdCalcComa_Click(object sender, System.EventArgs e)
    {
      if ((!bDescuento) && (!bComa))
      {
        this.cmdImprimir.Enabled = false;
        this.iComa = 2;
        bComa = true;
        this.lblPagarValue.Text = this.lblPagarValue.Text.Substring(0, this.lblPagarValue.Text.Length - 5).TrimStart('0') + ",";
      }
    }

    /// <summary>
    /// Preset note buttons cancel any comma entry and set a whole amount, which
    /// lblPagarValue_TextChanged formats and uses to compute the change.
    /// </summary>
    private void cmdCalcP5_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        this.iComa = 0;
        this.bComa = false;
        this.lblPagarValue.Text = "5";
      }
    }

    /// <summary>
    /// Sets the preset amount 10, the same way as cmdCalcP5_Click.
    /// </summary>
    private void cmdCalcP10_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        this.iComa = 0;
        this.bComa = false;
        this.lblPagarValue.Text = "10";
      }
    }

    private void cmdCalcP20_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        this.iComa = 0;
        this.bComa = false;
        this.lblPagarValue.Text = "20";
      }
    }

    private void cmdCalcP50_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        this.iComa = 0;
        this.bComa = false;
        this.lblPagarValue.Text = "50";
      }
    }

    private void cmdCalcP15_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        this.iComa = 0;
        this.bComa = false;
        this.lblPagarValue.Text = "15";
      }
    }

    private void cmdCalcP25_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        this.iComa = 0;
        this.bComa = false;
        this.lblPagarValue.Text = "25";
      }
    }

    /// <summary>
    /// In payment mode, ends comma entry and resets the paid amount and the change to zero; both
    /// labels are then formatted by their handlers. In discount mode, sets the discount to 0, which
    /// CalcularCambio then clears to empty.
    /// </summary>
    private void cmdCalcBorrar_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        this.iComa = 0;
        this.bComa = false;
        this.lblPagarValue.Text = "0";
        this.lblCambioValue.Text = "0";
      }
      else
      {
        this.lblDescuentoValue.Text = "0";
      }
    }

    /// <summary>
    /// Sets the preset amount 30, the same way as cmdCalcP5_Click.
    /// </summary>
    private void cmdCalcP30_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        this.iComa = 0;
        this.bComa = false;
        this.lblPagarValue.Text = "30";
      }
    }

    private void cmdCalcP40_Click(object sender, System.EventArgs e)
    {
      if (!bDescuento)
      {
        this.iComa = 0;
        this.bComa = false;
        this.lblPagarValue.Text = "40";
      }
    }

    /// <summary>
    /// Recomputes the final total and the change from the label texts. With total "12,00 €",
    /// discount "- 2,00 €" and paid "20,00 €", the discount text Substring(2, 8-4) is "2,00", so
    /// the final total is 10, the change is 10, and printing is enabled.
    /// </summary>
    private void CalcularCambio()
    {
      decimal dPagar;

      //una vez que sale el formulario de descuento coge los datos
      decimal dTotalValue = decimal.Parse(lblTotalValue.Text.Substring(0, this.lblTotalValue.Text.Length - 2));
      decimal dDescuentoValue;
      if (this.lblDescuentoValue.Text == "")
      {
        dDescuentoValue = 0;
      }
      else
      {
        // Skips the leading "- " and the trailing " €".
        dDescuentoValue = decimal.Parse(this.lblDescuentoValue.Text.Substring(2, this.lblDescuentoValue.Text.Length - 4));
      }
      //realiza el descuento
      decimal dTotalValueFinal = dTotalValue - dDescuentoValue;

      if (dDescuentoValue == 0)
      {
        // Shows a zero discount as empty text, which also makes cmdImprimir_Click send 0.
        this.lblDescuentoValue.Text = "";
      }
      this.lblTotalValueFinal.Text = dTotalValueFinal.ToString("N").PadLeft(10, ' ') + " €";
      // Parses the final total back from its label, so the change uses the two-decimal figure
      // shown; decimal.Parse accepts the leading spaces left by PadLeft.
      dTotalValueFinal = decimal.Parse(this.lblTotalValueFinal.Text.Substring(0, this.lblTotalValueFinal.Text.Length - 2));

      //Coge los datos
      if (!lblPagarValue.Text.EndsWith(" €"))
      {
        // A lone "," is the text just after the comma key on a zero amount.
        if (lblPagarValue.Text == ",")
        {
          dPagar = 0;
        }
        else
        {
          // Parses raw mid-entry text, such as "5,1", as typed.
          dPagar = decimal.Parse(lblPagarValue.Text);
        }
      }
      else
      {
        dPagar = decimal.Parse(lblPagarValue.Text.Substring(0, lblPagarValue.Text.Length - 2));
      }
      decimal dCambio = dPagar - (dTotalValueFinal);

      //Si Cambio es negativo , Cambio a 0
      if (dCambio >= 0)
      {
        // Setting this label fires lblCambioValue_TextChanged, which sets the print button by its
        // own rule. The check below runs afterwards and decides the final state.
        this.lblCambioValue.Text = dCambio.ToString("N");
      }
      else
      {
        // A negative change shows as 0, which the handler renders in " €" form.
        this.lblCambioValue.Text = "0";
      }

      //Comprueba datos
      if ((dCambio >= 0) & (dCambio < 99))
      {
        // Printing is allowed only when the payment covers the final total and the change is below
        // 99.
        this.cmdImprimir.Text = "Imprimir Ticket";
        this.cmdImprimir.Enabled = true;
      }
      else
      {
        this.cmdImprimir.Text = "";
        this.cmdImprimir.Enabled = false;
      }
    }

    /// <summary>
    /// Empty text is skipped, which is how clearing a zero discount avoids a loop with
    /// CalcularCambio.
    /// </summary>
    private void lblDescuentoValue_TextChanged(object sender, System.EventArgs e)
    {
      if (lblDescuentoValue.Text != "")
      {
        if (!lblDescuentoValue.Text.EndsWith(" €"))
        {
          // Assigning the formatted text re-enters this handler, which then only recomputes, so
          // CalcularCambio runs twice for each new discount.
          lblDescuentoValue.Text = "- " + decimal.Parse(lblDescuentoValue.Text).ToString("N") + " €";
        }
        this.CalcularCambio();
      }
    }

    /// <summary>
    /// Computes the change from the raw text before formatting it.
    /// </summary>
    private void lblPagarValue_TextChanged(object sender, System.EventArgs e)
    {
      this.CalcularCambio();

      //Si es el valor es 0000 cambio a 0,00 
      if ((!lblPagarValue.Text.EndsWith(" €")) & (this.iComa == 0))
      {
        this.bComa = false;
        // With no decimals pending, formats the raw text and ends comma entry. The assignment
        // re-enters this handler, which recomputes the change and stops there because the text now
        // ends in " €".
        lblPagarValue.Text = decimal.Parse(lblPagarValue.Text).ToString("N") + " €";
      }
    }

    /// <summary>
    /// Turns a raw change value into " €" text and sets the print button from it. The formatted
    /// assignment re-enters this handler and is ignored.
    /// </summary>
    private void lblCambioValue_TextChanged(object sender, System.EventArgs e)
    {
      if (!lblCambioValue.Text.EndsWith(" €"))
      {
        decimal dPagar;
        if (!lblPagarValue.Text.EndsWith(" €"))
        {
          if (lblPagarValue.Text == ",")
          {
            dPagar = 0;
          }
          else
          {
            string sSinComa = lblPagarValue.Text.Replace(",", string.Empty);
            dPagar = decimal.Parse(sSinComa);
          }
        }
        else
        {
          dPagar = decimal.Parse(lblPagarValue.Text.Substring(0, lblPagarValue.Text.Length - 2));
        }
        decimal dCambio = decimal.Parse(lblCambioValue.Text);


        // Enables printing when something was paid and the change is not negative; CalcularCambio
        // overrides this right after setting the label.
        if ((dPagar > 0) && (dCambio >= 0))
        {
          this.cmdImprimir.Enabled = true;
          this.cmdImprimir.Text = "Imprimir ticket";
        }
        else
        {
          this.cmdImprimir.Enabled = false;
          this.cmdImprimir.Text = "";
        }


        lblCambioValue.Text = decimal.Parse(lblCambioValue.Text).ToString("N") + " €";
      }
    }
  }
}
