/*
 * Shows a pie chart for the date range and title passed to the constructor, alongside panels of
 * labels and color buttons sized for 22 entries and a group of labels for each month. The
 * constructor runs a fixed sequence. It builds the designer controls, sets the chart's drawing
 * options and clears and disables cmdMas and cmdMenos. It then stores the range and title and
 * calls ShowData, PaintData and PonerDatosProducto with the first entry of iProductos. The dates,
 * page counters, iProductos and the Colores table are instance fields, so they live as long as the
 * form.
 */
namespace Cynovik
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Microsoft.ApplicationBlocks.UIProcess;
	using System.Drawing.PieChart;
	using ProcEntities = Cynovik.datCynovik.clsCynovikEntidadPu;
	using ProcAcceso = Cynovik.busCynovik.clsCynovikLogicaPu;

	/// <summary>
	/// Pie chart of orders per product for a date range.
	/// </summary>
	public partial class uiPedidos : System.Windows.Forms.Form
	{
		/// <summary>
		/// Dispose releases this container only when it is non-null; it stays null unless designer
		/// code assigns it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button cmdOK;
		/// <summary>
		/// This dialog and colorDialog1 are separate instances, each keeping its own last chosen
		/// color.
		/// </summary>
		private System.Windows.Forms.ColorDialog m_colorDialog;
		/// <summary>
		/// Chart surface whose margins, edges and starting angle InitializeChart sets; it must
		/// already exist when that method runs.
		/// </summary>
		private System.Drawing.PieChart.PieChartControl m_panelDrawing;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.GroupBox grpGrafico;
		private System.Windows.Forms.GroupBox grpLeyenda;
		private System.Windows.Forms.Label lblPaginaActual;
		private System.Windows.Forms.Label lblPaginaFinal;
		private System.Windows.Forms.Label lblPaginaDe;
		private System.Windows.Forms.Label lblPagina;
		/// <summary>
		/// The lblItem, lblPercent, lblValue and bColor sets each have 22 members, the same length
		/// as iProductos and Colores. Their suffixes run 01 to 22, while the array indices run 0 to
		/// 21.
		/// </summary>
		private System.Windows.Forms.Label lblItem22;
		private System.Windows.Forms.Label lblItem21;
		private System.Windows.Forms.Label lblItem20;
		private System.Windows.Forms.Label lblItem19;
		private System.Windows.Forms.Label lblItem18;
		private System.Windows.Forms.Label lblItem17;
		private System.Windows.Forms.Label lblItem16;
		private System.Windows.Forms.Label lblItem15;
		private System.Windows.Forms.Label lblItem14;
		private System.Windows.Forms.Label lblItem13;
		private System.Windows.Forms.Label lblItem12;
		private System.Windows.Forms.Label lblItem11;
		private System.Windows.Forms.Label lblItem10;
		private System.Windows.Forms.Label lblItem09;
		private System.Windows.Forms.Label lblItem08;
		private System.Windows.Forms.Label lblItem07;
		private System.Windows.Forms.Label lblItem06;
		private System.Windows.Forms.Label lblItem05;
		private System.Windows.Forms.Label lblItem04;
		private System.Windows.Forms.Label lblItem03;
		private System.Windows.Forms.Label lblItem02;
		private System.Windows.Forms.Label lblItem01;
		private System.Windows.Forms.Label lblPercent22;
		private System.Windows.Forms.Label lblPercent21;
		private System.Windows.Forms.Label lblPercent20;
		private System.Windows.Forms.Label lblPercent19;
		private System.Windows.Forms.Label lblPercent18;
		private System.Windows.Forms.Label lblPercent17;
		private System.Windows.Forms.Label lblPercent16;
		private System.Windows.Forms.Label lblPercent15;
		private System.Windows.Forms.Label lblPercent14;
		private System.Windows.Forms.Label lblPercent13;
		private System.Windows.Forms.Label lblPercent12;
		private System.Windows.Forms.Label lblPercent11;
		private System.Windows.Forms.Label lblPercent10;
		private System.Windows.Forms.Label lblPercent09;
		private System.Windows.Forms.Label lblPercent08;
		private System.Windows.Forms.Label lblPercent07;
		private System.Windows.Forms.Label lblPercent06;
		private System.Windows.Forms.Label lblPercent05;
		private System.Windows.Forms.Label lblPercent04;
		private System.Windows.Forms.Label lblPercent03;
		private System.Windows.Forms.Label lblPercent02;
		private System.Windows.Forms.Label lblPercent01;
		private System.Windows.Forms.Label lblValue22;
		private System.Windows.Forms.Label lblValue21;
		private System.Windows.Forms.Label lblValue20;
		private System.Windows.Forms.Label lblValue19;
		private System.Windows.Forms.Label lblValue18;
		private System.Windows.Forms.Label lblValue17;
		private System.Windows.Forms.Label lblValue16;
		private System.Windows.Forms.Label lblValue15;
		private System.Windows.Forms.Label lblValue14;
		private System.Windows.Forms.Label lblValue13;
		private System.Windows.Forms.Label lblValue12;
		private System.Windows.Forms.Label lblValue11;
		private System.Windows.Forms.Label lblValue10;
		private System.Windows.Forms.Label lblValue09;
		private System.Windows.Forms.Label lblValue08;
		private System.Windows.Forms.Label lblValue07;
		private System.Windows.Forms.Label lblValue06;
		private System.Windows.Forms.Label lblValue05;
		private System.Windows.Forms.Label lblValue04;
		private System.Windows.Forms.Label lblValue03;
		private System.Windows.Forms.Label lblValue02;
		private System.Windows.Forms.Label lblValue01;
		private System.Windows.Forms.GroupBox grpColores;
		/// <summary>
		/// The bColor fields are declared out of numeric order; declaration order has no effect on
		/// layout or behavior.
		/// </summary>
		private System.Windows.Forms.Button bColor22;
		private System.Windows.Forms.Button bColor21;
		private System.Windows.Forms.Button bColor18;
		private System.Windows.Forms.Button bColor20;
		private System.Windows.Forms.Button bColor17;
		private System.Windows.Forms.Button bColor19;
		private System.Windows.Forms.Button bColor16;
		private System.Windows.Forms.Button bColor13;
		private System.Windows.Forms.Button bColor15;
		private System.Windows.Forms.Button bColor12;
		private System.Windows.Forms.Button bColor14;
		private System.Windows.Forms.Button bColor11;
		private System.Windows.Forms.Button bColor08;
		private System.Windows.Forms.Button bColor10;
		private System.Windows.Forms.Button bColor07;
		private System.Windows.Forms.Button bColor09;
		private System.Windows.Forms.Button bColor06;
		private System.Windows.Forms.Button bColor03;
		private System.Windows.Forms.Button bColor05;
		private System.Windows.Forms.Button bColor02;
		private System.Windows.Forms.Button bColor04;
		private System.Windows.Forms.Button bColor01;
		private System.Windows.Forms.GroupBox grpItems;
		private System.Windows.Forms.GroupBox grpPercent;
		private System.Windows.Forms.GroupBox grpValue;
		/// <summary>
		/// The constructor clears the text of both buttons and disables them, so at first display
		/// neither can be clicked.
		/// </summary>
		private System.Windows.Forms.Button cmdMas;
		private System.Windows.Forms.Button cmdMenos;
		private System.Windows.Forms.GroupBox grpDatosAnual;
		private System.Windows.Forms.Label lblV2;
		private System.Windows.Forms.Label lblC2;
		private System.Windows.Forms.Label lblR2;
		private System.Windows.Forms.Label lblP2;
		private System.Windows.Forms.Label lblSepC;
		private System.Windows.Forms.Label lblSepV;
		private System.Windows.Forms.Label lblSepP;
		private System.Windows.Forms.Label lblSepR;
		private System.Windows.Forms.Label lblOctC;
		private System.Windows.Forms.Label lblOctV;
		private System.Windows.Forms.Label lblOctP;
		private System.Windows.Forms.Label lblOctR;
		private System.Windows.Forms.Label lblNovC;
		private System.Windows.Forms.Label lblNovV;
		private System.Windows.Forms.Label lblNovP;
		private System.Windows.Forms.Label lblNovR;
		private System.Windows.Forms.Label lblDicC;
		private System.Windows.Forms.Label lblDicV;
		private System.Windows.Forms.Label lblDicP;
		private System.Windows.Forms.Label lblDicR;
		private System.Windows.Forms.Label lblAgoC;
		private System.Windows.Forms.Label lblAgoV;
		private System.Windows.Forms.Label lblAgoP;
		private System.Windows.Forms.Label lblAgoR;
		private System.Windows.Forms.Label lblJulC;
		private System.Windows.Forms.Label lblJulV;
		private System.Windows.Forms.Label lblJulP;
		private System.Windows.Forms.Label lblJulR;
		private System.Windows.Forms.Label lblMarC;
		private System.Windows.Forms.Label lblMarV;
		private System.Windows.Forms.Label lblMarP;
		private System.Windows.Forms.Label lblMarR;
		private System.Windows.Forms.Label lblAbrC;
		private System.Windows.Forms.Label lblAbrV;
		private System.Windows.Forms.Label lblAbrP;
		private System.Windows.Forms.Label lblAbrR;
		private System.Windows.Forms.Label lblMayC;
		private System.Windows.Forms.Label lblMayV;
		private System.Windows.Forms.Label lblMayP;
		private System.Windows.Forms.Label lblMayR;
		private System.Windows.Forms.Label lblJunC;
		private System.Windows.Forms.Label lblJunV;
		private System.Windows.Forms.Label lblJunP;
		private System.Windows.Forms.Label lblJunR;
		private System.Windows.Forms.Label lblFebC;
		private System.Windows.Forms.Label lblFebV;
		private System.Windows.Forms.Label lblFebP;
		private System.Windows.Forms.Label lblFebR;
		private System.Windows.Forms.Label lblB1;
		private System.Windows.Forms.Label lblB2;
		private System.Windows.Forms.Label lblDicB;
		private System.Windows.Forms.Label lblNovB;
		private System.Windows.Forms.Label lblOctB;
		private System.Windows.Forms.Label lblSepB;
		private System.Windows.Forms.Label lblAgoB;
		private System.Windows.Forms.Label lblJulB;
		private System.Windows.Forms.Label lblJunB;
		private System.Windows.Forms.Label lblMayB;
		private System.Windows.Forms.Label lblAbrB;
		private System.Windows.Forms.Label lblMarB;
		private System.Windows.Forms.Label lblFebB;
		private System.Windows.Forms.Label lblEneB;
		private System.Windows.Forms.Label lblSeptiembre;
		private System.Windows.Forms.Label lblOctubre;
		private System.Windows.Forms.Label lblNoviembre;
		private System.Windows.Forms.Label lblDiciembre;
		/// <summary>
		/// Each month group box has a matching set of labels with the same prefix and the suffixes
		/// C, V, P, R and B, for example lblEneC through lblEneB.
		/// </summary>
		private System.Windows.Forms.GroupBox grpEnero;
		private System.Windows.Forms.Label lblEneC;
		private System.Windows.Forms.Label lblEneV;
		private System.Windows.Forms.Label lblEneP;
		private System.Windows.Forms.Label lblEneR;
		private System.Windows.Forms.Label lblJunio;
		private System.Windows.Forms.Label lblJulio;
		private System.Windows.Forms.Label lblAgosto;
		private System.Windows.Forms.Label lblV1;
		private System.Windows.Forms.Label lblC1;
		private System.Windows.Forms.Label lblR1;
		private System.Windows.Forms.Label lblP1;
		private System.Windows.Forms.Label lblEnero;
		private System.Windows.Forms.Label lblFebrero;
		private System.Windows.Forms.Label lblMarzo;
		private System.Windows.Forms.Label lblAbril;
		private System.Windows.Forms.Label lblMayo;
		private System.Windows.Forms.GroupBox grpSeptiembre;
		private System.Windows.Forms.GroupBox grpOctubre;
		private System.Windows.Forms.GroupBox grpNoviembre;
		private System.Windows.Forms.GroupBox grpDiciembre;
		private System.Windows.Forms.GroupBox grpAgosto;
		private System.Windows.Forms.GroupBox grpJulio;
		private System.Windows.Forms.GroupBox grpMarzo;
		private System.Windows.Forms.GroupBox grpAbril;
		private System.Windows.Forms.GroupBox grpMayo;
		private System.Windows.Forms.GroupBox grpJunio;
		private System.Windows.Forms.GroupBox grpFebrero;

		/// <summary>
		/// Copied from the constructor arguments as given; the constructor does not compare them.
		/// </summary>
		DateTime dtFechaIni;
		DateTime dtFechaFin;
		/// <summary>
		/// Start state is a first pass on page 1 of 1.
		/// </summary>
		bool bPrimera = true;
		int PaginaActual = 1;
		int PaginaFinal = 1;

		// Hasta 22 productos
		int[] iProductos = {0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21};

		// Colores por defecto definidos
		Color[] Colores = new Color[22] {
										    Color.DarkGreen,
										    Color.DarkBlue,
										    Color.DarkOrange,
										    Color.DarkRed,
										    Color.DarkOliveGreen,
										    Color.DarkMagenta,
										    Color.DarkOrchid,
										    Color.DarkSalmon,
										    Color.DarkSeaGreen,
										    Color.DarkSlateGray,
										    Color.DarkSlateBlue,
										    Color.Coral,
										    Color.DarkViolet,
										    Color.DeepPink,
										    Color.DeepSkyBlue,
										    Color.DimGray,
										    Color.Crimson,
										    Color.DarkTurquoise,
										    Color.PaleGoldenrod,
										    Color.Navy,
										    Color.DarkGoldenrod ,
										    Color.DarkGray
									    };

		/// <summary>
		/// The parameters are the start and end of the range and the text shown as the chart
		/// group's caption.
		/// </summary>
		public uiPedidos(DateTime dtFechaInicio, DateTime dtFechaFinal, string sTitulo)
		{
			// Must come first, because it creates the controls that every later line in this
			// constructor reads or sets; before it runs, those fields are null.
			InitializeComponent();
			// Runs after InitializeComponent because it sets properties on m_panelDrawing, which
			// that call creates.
			InitializeChart();
			// Both buttons start blank and disabled, whatever the designer set, until other code
			// changes them.
			cmdMas.Text="";
			cmdMas.Enabled=false;
			cmdMenos.Text="";
			cmdMenos.Enabled=false;

			// The range is stored before the three data calls, so any of them that reads
			// dtFechaIni or dtFechaFin sees the caller's values rather than DateTime's default.
			dtFechaIni = dtFechaInicio;
			dtFechaFin = dtFechaFinal;
			// The title goes on grpGrafico's caption, not on the form's own title bar.
			this.grpGrafico.Text = sTitulo;

			// ShowData is called before PaintData and PonerDatosProducto; keep this order when
			// adding steps.
			ShowData();
			// iProductos lists 0 to 21 in order, so iProductos[i] equals i and this passes 0, the
			// first entry.
			PaintData(iProductos[0]);
			PonerDatosProducto(iProductos[0]);
		}

		/// <summary>
		/// Sets fixed drawing options on the chart; it touches no data, dates or colors.
		/// </summary>
		private void InitializeChart()
		{
			// Each margin is 10, so the chart keeps the same gap on all four sides.
			m_panelDrawing.LeftMargin = 10;
			m_panelDrawing.RightMargin = 10;
			m_panelDrawing.TopMargin = 10;
			m_panelDrawing.BottomMargin = 10;
			// FitChart is off, so the margins above are kept as set.
			m_panelDrawing.FitChart = false;
			// Slice height is 0.09, relative to the chart's size.
			m_panelDrawing.SliceRelativeHeight = 0.09f;
			m_panelDrawing.EdgeLineWidth = 1;
			// Slice edges are drawn one unit wide in the library's full-contrast edge color.
			m_panelDrawing.EdgeColorType = EdgeColorType.FullContrast;
			// The starting angle is -30 rather than 0.
			m_panelDrawing.InitialAngle = -30;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True when called through Dispose() rather than from the finalizer; only then are
			// managed components released.
			if( disposing )
			{
				// Guards against a form whose designer code never created the container.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always called, whatever the value of disposing, so the base form releases its own
			// resources in both paths.
			base.Dispose( disposing );
		}
	}
}
