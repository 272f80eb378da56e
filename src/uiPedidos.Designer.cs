using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


using Microsoft.ApplicationBlocks.UIProcess;
using System.Drawing.PieChart;

namespace Cynovik
{
    public partial class uiPedidos : System.Windows.Forms.Form
    {
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiPedidos));
            this.grpGrafico = new System.Windows.Forms.GroupBox();
            this.grpDatosAnual = new System.Windows.Forms.GroupBox();
            this.lblB2 = new System.Windows.Forms.Label();
            this.lblB1 = new System.Windows.Forms.Label();
            this.grpDiciembre = new System.Windows.Forms.GroupBox();
            this.lblDicB = new System.Windows.Forms.Label();
            this.lblDicC = new System.Windows.Forms.Label();
            this.lblDicV = new System.Windows.Forms.Label();
            this.lblDicP = new System.Windows.Forms.Label();
            this.lblDicR = new System.Windows.Forms.Label();
            this.grpNoviembre = new System.Windows.Forms.GroupBox();
            this.lblNovB = new System.Windows.Forms.Label();
            this.lblNovC = new System.Windows.Forms.Label();
            this.lblNovV = new System.Windows.Forms.Label();
            this.lblNovP = new System.Windows.Forms.Label();
            this.lblNovR = new System.Windows.Forms.Label();
            this.grpOctubre = new System.Windows.Forms.GroupBox();
            this.lblOctB = new System.Windows.Forms.Label();
            this.lblOctC = new System.Windows.Forms.Label();
            this.lblOctV = new System.Windows.Forms.Label();
            this.lblOctP = new System.Windows.Forms.Label();
            this.lblOctR = new System.Windows.Forms.Label();
            this.grpSeptiembre = new System.Windows.Forms.GroupBox();
            this.lblSepB = new System.Windows.Forms.Label();
            this.lblSepC = new System.Windows.Forms.Label();
            this.lblSepV = new System.Windows.Forms.Label();
            this.lblSepP = new System.Windows.Forms.Label();
            this.lblSepR = new System.Windows.Forms.Label();
            this.grpAgosto = new System.Windows.Forms.GroupBox();
            this.lblAgoB = new System.Windows.Forms.Label();
            this.lblAgoC = new System.Windows.Forms.Label();
            this.lblAgoV = new System.Windows.Forms.Label();
            this.lblAgoP = new System.Windows.Forms.Label();
            this.lblAgoR = new System.Windows.Forms.Label();
            this.grpJulio = new System.Windows.Forms.GroupBox();
            this.lblJulB = new System.Windows.Forms.Label();
            this.lblJulC = new System.Windows.Forms.Label();
            this.lblJulV = new System.Windows.Forms.Label();
            this.lblJulP = new System.Windows.Forms.Label();
            this.lblJulR = new System.Windows.Forms.Label();
            this.grpJunio = new System.Windows.Forms.GroupBox();
            this.lblJunB = new System.Windows.Forms.Label();
            this.lblJunC = new System.Windows.Forms.Label();
            this.lblJunV = new System.Windows.Forms.Label();
            this.lblJunP = new System.Windows.Forms.Label();
            this.lblJunR = new System.Windows.Forms.Label();
            this.grpMayo = new System.Windows.Forms.GroupBox();
            this.lblMayB = new System.Windows.Forms.Label();
            this.lblMayC = new System.Windows.Forms.Label();
            this.lblMayV = new System.Windows.Forms.Label();
            this.lblMayP = new System.Windows.Forms.Label();
            this.lblMayR = new System.Windows.Forms.Label();
            this.grpAbril = new System.Windows.Forms.GroupBox();
            this.lblAbrB = new System.Windows.Forms.Label();
            this.lblAbrC = new System.Windows.Forms.Label();
            this.lblAbrV = new System.Windows.Forms.Label();
            this.lblAbrP = new System.Windows.Forms.Label();
            this.lblAbrR = new System.Windows.Forms.Label();
            this.grpMarzo = new System.Windows.Forms.GroupBox();
            this.lblMarC = new System.Windows.Forms.Label();
            this.lblMarV = new System.Windows.Forms.Label();
            this.lblMarP = new System.Windows.Forms.Label();
            this.lblMarR = new System.Windows.Forms.Label();
            this.lblMarB = new System.Windows.Forms.Label();
            this.grpFebrero = new System.Windows.Forms.GroupBox();
            this.lblFebB = new System.Windows.Forms.Label();
            this.lblFebC = new System.Windows.Forms.Label();
            this.lblFebV = new System.Windows.Forms.Label();
            this.lblFebP = new System.Windows.Forms.Label();
            this.lblFebR = new System.Windows.Forms.Label();
            this.grpEnero = new System.Windows.Forms.GroupBox();
            this.lblEneB = new System.Windows.Forms.Label();
            this.lblEneC = new System.Windows.Forms.Label();
            this.lblEneV = new System.Windows.Forms.Label();
            this.lblEneP = new System.Windows.Forms.Label();
            this.lblEneR = new System.Windows.Forms.Label();
            this.lblDiciembre = new System.Windows.Forms.Label();
            this.lblNoviembre = new System.Windows.Forms.Label();
            this.lblOctubre = new System.Windows.Forms.Label();
            this.lblSeptiembre = new System.Windows.Forms.Label();
            this.lblAgosto = new System.Windows.Forms.Label();
            this.lblJulio = new System.Windows.Forms.Label();
            this.lblJunio = new System.Windows.Forms.Label();
            this.lblMayo = new System.Windows.Forms.Label();
            this.lblAbril = new System.Windows.Forms.Label();
            this.lblMarzo = new System.Windows.Forms.Label();
            this.lblFebrero = new System.Windows.Forms.Label();
            this.lblEnero = new System.Windows.Forms.Label();
            this.lblV2 = new System.Windows.Forms.Label();
            this.lblC2 = new System.Windows.Forms.Label();
            this.lblR2 = new System.Windows.Forms.Label();
            this.lblP2 = new System.Windows.Forms.Label();
            this.lblV1 = new System.Windows.Forms.Label();
            this.lblC1 = new System.Windows.Forms.Label();
            this.lblR1 = new System.Windows.Forms.Label();
            this.lblP1 = new System.Windows.Forms.Label();
            this.m_panelDrawing = new System.Drawing.PieChart.PieChartControl();
            this.grpLeyenda = new System.Windows.Forms.GroupBox();
            this.lblPagina = new System.Windows.Forms.Label();
            this.lblPaginaFinal = new System.Windows.Forms.Label();
            this.lblPaginaDe = new System.Windows.Forms.Label();
            this.lblPaginaActual = new System.Windows.Forms.Label();
            this.cmdMas = new System.Windows.Forms.Button();
            this.cmdMenos = new System.Windows.Forms.Button();
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.lblValue22 = new System.Windows.Forms.Label();
            this.lblValue21 = new System.Windows.Forms.Label();
            this.lblValue20 = new System.Windows.Forms.Label();
            this.lblValue19 = new System.Windows.Forms.Label();
            this.lblValue18 = new System.Windows.Forms.Label();
            this.lblValue17 = new System.Windows.Forms.Label();
            this.lblValue16 = new System.Windows.Forms.Label();
            this.lblValue15 = new System.Windows.Forms.Label();
            this.lblValue14 = new System.Windows.Forms.Label();
            this.lblValue13 = new System.Windows.Forms.Label();
            this.lblValue12 = new System.Windows.Forms.Label();
            this.lblValue11 = new System.Windows.Forms.Label();
            this.lblValue10 = new System.Windows.Forms.Label();
            this.lblValue09 = new System.Windows.Forms.Label();
            this.lblValue08 = new System.Windows.Forms.Label();
            this.lblValue07 = new System.Windows.Forms.Label();
            this.lblValue06 = new System.Windows.Forms.Label();
            this.lblValue05 = new System.Windows.Forms.Label();
            this.lblValue04 = new System.Windows.Forms.Label();
            this.lblValue03 = new System.Windows.Forms.Label();
            this.lblValue02 = new System.Windows.Forms.Label();
            this.lblValue01 = new System.Windows.Forms.Label();
            this.grpPercent = new System.Windows.Forms.GroupBox();
            this.lblPercent22 = new System.Windows.Forms.Label();
            this.lblPercent21 = new System.Windows.Forms.Label();
            this.lblPercent20 = new System.Windows.Forms.Label();
            this.lblPercent19 = new System.Windows.Forms.Label();
            this.lblPercent18 = new System.Windows.Forms.Label();
            this.lblPercent17 = new System.Windows.Forms.Label();
            this.lblPercent16 = new System.Windows.Forms.Label();
            this.lblPercent15 = new System.Windows.Forms.Label();
            this.lblPercent14 = new System.Windows.Forms.Label();
            this.lblPercent13 = new System.Windows.Forms.Label();
            this.lblPercent12 = new System.Windows.Forms.Label();
            this.lblPercent11 = new System.Windows.Forms.Label();
            this.lblPercent10 = new System.Windows.Forms.Label();
            this.lblPercent09 = new System.Windows.Forms.Label();
            this.lblPercent08 = new System.Windows.Forms.Label();
            this.lblPercent07 = new System.Windows.Forms.Label();
            this.lblPercent06 = new System.Windows.Forms.Label();
            this.lblPercent05 = new System.Windows.Forms.Label();
            this.lblPercent04 = new System.Windows.Forms.Label();
            this.lblPercent03 = new System.Windows.Forms.Label();
            this.lblPercent02 = new System.Windows.Forms.Label();
            this.lblPercent01 = new System.Windows.Forms.Label();
            this.grpItems = new System.Windows.Forms.GroupBox();
            this.lblItem22 = new System.Windows.Forms.Label();
            this.lblItem21 = new System.Windows.Forms.Label();
            this.lblItem20 = new System.Windows.Forms.Label();
            this.lblItem19 = new System.Windows.Forms.Label();
            this.lblItem18 = new System.Windows.Forms.Label();
            this.lblItem17 = new System.Windows.Forms.Label();
            this.lblItem16 = new System.Windows.Forms.Label();
            this.lblItem15 = new System.Windows.Forms.Label();
            this.lblItem14 = new System.Windows.Forms.Label();
            this.lblItem13 = new System.Windows.Forms.Label();
            this.lblItem12 = new System.Windows.Forms.Label();
            this.lblItem11 = new System.Windows.Forms.Label();
            this.lblItem10 = new System.Windows.Forms.Label();
            this.lblItem09 = new System.Windows.Forms.Label();
            this.lblItem08 = new System.Windows.Forms.Label();
            this.lblItem07 = new System.Windows.Forms.Label();
            this.lblItem06 = new System.Windows.Forms.Label();
            this.lblItem05 = new System.Windows.Forms.Label();
            this.lblItem04 = new System.Windows.Forms.Label();
            this.lblItem03 = new System.Windows.Forms.Label();
            this.lblItem02 = new System.Windows.Forms.Label();
            this.lblItem01 = new System.Windows.Forms.Label();
            this.grpColores = new System.Windows.Forms.GroupBox();
            this.bColor22 = new System.Windows.Forms.Button();
            this.bColor21 = new System.Windows.Forms.Button();
            this.bColor20 = new System.Windows.Forms.Button();
            this.bColor19 = new System.Windows.Forms.Button();
            this.bColor18 = new System.Windows.Forms.Button();
            this.bColor17 = new System.Windows.Forms.Button();
            this.bColor16 = new System.Windows.Forms.Button();
            this.bColor15 = new System.Windows.Forms.Button();
            this.bColor14 = new System.Windows.Forms.Button();
            this.bColor13 = new System.Windows.Forms.Button();
            this.bColor12 = new System.Windows.Forms.Button();
            this.bColor11 = new System.Windows.Forms.Button();
            this.bColor10 = new System.Windows.Forms.Button();
            this.bColor09 = new System.Windows.Forms.Button();
            this.bColor08 = new System.Windows.Forms.Button();
            this.bColor07 = new System.Windows.Forms.Button();
            this.bColor06 = new System.Windows.Forms.Button();
            this.bColor05 = new System.Windows.Forms.Button();
            this.bColor04 = new System.Windows.Forms.Button();
            this.bColor03 = new System.Windows.Forms.Button();
            this.bColor02 = new System.Windows.Forms.Button();
            this.bColor01 = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.m_colorDialog = new System.Windows.Forms.ColorDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.grpGrafico.SuspendLayout();
            this.grpDatosAnual.SuspendLayout();
            this.grpDiciembre.SuspendLayout();
            this.grpNoviembre.SuspendLayout();
            this.grpOctubre.SuspendLayout();
            this.grpSeptiembre.SuspendLayout();
            this.grpAgosto.SuspendLayout();
            this.grpJulio.SuspendLayout();
            this.grpJunio.SuspendLayout();
            this.grpMayo.SuspendLayout();
            this.grpAbril.SuspendLayout();
            this.grpMarzo.SuspendLayout();
            this.grpFebrero.SuspendLayout();
            this.grpEnero.SuspendLayout();
            this.grpLeyenda.SuspendLayout();
            this.grpValue.SuspendLayout();
            this.grpPercent.SuspendLayout();
            this.grpItems.SuspendLayout();
            this.grpColores.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGrafico
            // 
            this.grpGrafico.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grpGrafico.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.grpGrafico.Controls.Add(this.grpDatosAnual);
            this.grpGrafico.Controls.Add(this.m_panelDrawing);
            this.grpGrafico.Controls.Add(this.grpLeyenda);
            this.grpGrafico.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpGrafico.ForeColor = System.Drawing.Color.Orange;
            this.grpGrafico.Location = new System.Drawing.Point(8, 8);
            this.grpGrafico.Name = "grpGrafico";
            this.grpGrafico.Size = new System.Drawing.Size(1000, 632);
            this.grpGrafico.TabIndex = 3;
            this.grpGrafico.TabStop = false;
            this.grpGrafico.Text = "Rentabilidad Anual 2004";
            // 
            // grpDatosAnual
            // 
            this.grpDatosAnual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpDatosAnual.Controls.Add(this.lblB2);
            this.grpDatosAnual.Controls.Add(this.lblB1);
            this.grpDatosAnual.Controls.Add(this.grpDiciembre);
            this.grpDatosAnual.Controls.Add(this.grpNoviembre);
            this.grpDatosAnual.Controls.Add(this.grpOctubre);
            this.grpDatosAnual.Controls.Add(this.grpSeptiembre);
            this.grpDatosAnual.Controls.Add(this.grpAgosto);
            this.grpDatosAnual.Controls.Add(this.grpJulio);
            this.grpDatosAnual.Controls.Add(this.grpJunio);
            this.grpDatosAnual.Controls.Add(this.grpMayo);
            this.grpDatosAnual.Controls.Add(this.grpAbril);
            this.grpDatosAnual.Controls.Add(this.grpMarzo);
            this.grpDatosAnual.Controls.Add(this.grpFebrero);
            this.grpDatosAnual.Controls.Add(this.grpEnero);
            this.grpDatosAnual.Controls.Add(this.lblDiciembre);
            this.grpDatosAnual.Controls.Add(this.lblNoviembre);
            this.grpDatosAnual.Controls.Add(this.lblOctubre);
            this.grpDatosAnual.Controls.Add(this.lblSeptiembre);
            this.grpDatosAnual.Controls.Add(this.lblAgosto);
            this.grpDatosAnual.Controls.Add(this.lblJulio);
            this.grpDatosAnual.Controls.Add(this.lblJunio);
            this.grpDatosAnual.Controls.Add(this.lblMayo);
            this.grpDatosAnual.Controls.Add(this.lblAbril);
            this.grpDatosAnual.Controls.Add(this.lblMarzo);
            this.grpDatosAnual.Controls.Add(this.lblFebrero);
            this.grpDatosAnual.Controls.Add(this.lblEnero);
            this.grpDatosAnual.Controls.Add(this.lblV2);
            this.grpDatosAnual.Controls.Add(this.lblC2);
            this.grpDatosAnual.Controls.Add(this.lblR2);
            this.grpDatosAnual.Controls.Add(this.lblP2);
            this.grpDatosAnual.Controls.Add(this.lblV1);
            this.grpDatosAnual.Controls.Add(this.lblC1);
            this.grpDatosAnual.Controls.Add(this.lblR1);
            this.grpDatosAnual.Controls.Add(this.lblP1);
            this.grpDatosAnual.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.grpDatosAnual.Location = new System.Drawing.Point(416, 280);
            this.grpDatosAnual.Name = "grpDatosAnual";
            this.grpDatosAnual.Size = new System.Drawing.Size(576, 344);
            this.grpDatosAnual.TabIndex = 15;
            this.grpDatosAnual.TabStop = false;
            this.grpDatosAnual.Text = "Datos anuales del producto:";
            // 
            // lblB2
            // 
            this.lblB2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblB2.ForeColor = System.Drawing.Color.Orange;
            this.lblB2.Location = new System.Drawing.Point(16, 312);
            this.lblB2.Name = "lblB2";
            this.lblB2.Size = new System.Drawing.Size(16, 16);
            this.lblB2.TabIndex = 131;
            this.lblB2.Text = "B";
            this.lblB2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblB1
            // 
            this.lblB1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblB1.ForeColor = System.Drawing.Color.Orange;
            this.lblB1.Location = new System.Drawing.Point(16, 152);
            this.lblB1.Name = "lblB1";
            this.lblB1.Size = new System.Drawing.Size(16, 16);
            this.lblB1.TabIndex = 130;
            this.lblB1.Text = "B";
            this.lblB1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // grpDiciembre
            // 
            this.grpDiciembre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpDiciembre.Controls.Add(this.lblDicB);
            this.grpDiciembre.Controls.Add(this.lblDicC);
            this.grpDiciembre.Controls.Add(this.lblDicV);
            this.grpDiciembre.Controls.Add(this.lblDicP);
            this.grpDiciembre.Controls.Add(this.lblDicR);
            this.grpDiciembre.Location = new System.Drawing.Point(480, 200);
            this.grpDiciembre.Name = "grpDiciembre";
            this.grpDiciembre.Size = new System.Drawing.Size(80, 136);
            this.grpDiciembre.TabIndex = 122;
            this.grpDiciembre.TabStop = false;
            // 
            // lblDicB
            // 
            this.lblDicB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblDicB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblDicB.ForeColor = System.Drawing.Color.Orange;
            this.lblDicB.Location = new System.Drawing.Point(8, 112);
            this.lblDicB.Name = "lblDicB";
            this.lblDicB.Size = new System.Drawing.Size(64, 16);
            this.lblDicB.TabIndex = 46;
            this.lblDicB.Text = "0,00 €";
            this.lblDicB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDicC
            // 
            this.lblDicC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblDicC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblDicC.ForeColor = System.Drawing.Color.Orange;
            this.lblDicC.Location = new System.Drawing.Point(8, 88);
            this.lblDicC.Name = "lblDicC";
            this.lblDicC.Size = new System.Drawing.Size(64, 16);
            this.lblDicC.TabIndex = 44;
            this.lblDicC.Text = "0,00 €";
            this.lblDicC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDicV
            // 
            this.lblDicV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblDicV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblDicV.ForeColor = System.Drawing.Color.Orange;
            this.lblDicV.Location = new System.Drawing.Point(8, 64);
            this.lblDicV.Name = "lblDicV";
            this.lblDicV.Size = new System.Drawing.Size(64, 16);
            this.lblDicV.TabIndex = 42;
            this.lblDicV.Text = "0,00 €";
            this.lblDicV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDicP
            // 
            this.lblDicP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblDicP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblDicP.ForeColor = System.Drawing.Color.Orange;
            this.lblDicP.Location = new System.Drawing.Point(8, 40);
            this.lblDicP.Name = "lblDicP";
            this.lblDicP.Size = new System.Drawing.Size(64, 16);
            this.lblDicP.TabIndex = 39;
            this.lblDicP.Text = "0,00 %";
            this.lblDicP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDicR
            // 
            this.lblDicR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblDicR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblDicR.ForeColor = System.Drawing.Color.Orange;
            this.lblDicR.Location = new System.Drawing.Point(8, 16);
            this.lblDicR.Name = "lblDicR";
            this.lblDicR.Size = new System.Drawing.Size(64, 16);
            this.lblDicR.TabIndex = 33;
            this.lblDicR.Text = "0,00 %";
            this.lblDicR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpNoviembre
            // 
            this.grpNoviembre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpNoviembre.Controls.Add(this.lblNovB);
            this.grpNoviembre.Controls.Add(this.lblNovC);
            this.grpNoviembre.Controls.Add(this.lblNovV);
            this.grpNoviembre.Controls.Add(this.lblNovP);
            this.grpNoviembre.Controls.Add(this.lblNovR);
            this.grpNoviembre.Location = new System.Drawing.Point(392, 200);
            this.grpNoviembre.Name = "grpNoviembre";
            this.grpNoviembre.Size = new System.Drawing.Size(80, 136);
            this.grpNoviembre.TabIndex = 123;
            this.grpNoviembre.TabStop = false;
            // 
            // lblNovB
            // 
            this.lblNovB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblNovB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblNovB.ForeColor = System.Drawing.Color.Orange;
            this.lblNovB.Location = new System.Drawing.Point(8, 112);
            this.lblNovB.Name = "lblNovB";
            this.lblNovB.Size = new System.Drawing.Size(64, 16);
            this.lblNovB.TabIndex = 46;
            this.lblNovB.Text = "0,00 €";
            this.lblNovB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNovC
            // 
            this.lblNovC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblNovC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblNovC.ForeColor = System.Drawing.Color.Orange;
            this.lblNovC.Location = new System.Drawing.Point(8, 88);
            this.lblNovC.Name = "lblNovC";
            this.lblNovC.Size = new System.Drawing.Size(64, 16);
            this.lblNovC.TabIndex = 44;
            this.lblNovC.Text = "0,00 €";
            this.lblNovC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNovV
            // 
            this.lblNovV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblNovV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblNovV.ForeColor = System.Drawing.Color.Orange;
            this.lblNovV.Location = new System.Drawing.Point(8, 64);
            this.lblNovV.Name = "lblNovV";
            this.lblNovV.Size = new System.Drawing.Size(64, 16);
            this.lblNovV.TabIndex = 42;
            this.lblNovV.Text = "0,00 €";
            this.lblNovV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNovP
            // 
            this.lblNovP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblNovP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblNovP.ForeColor = System.Drawing.Color.Orange;
            this.lblNovP.Location = new System.Drawing.Point(8, 40);
            this.lblNovP.Name = "lblNovP";
            this.lblNovP.Size = new System.Drawing.Size(64, 16);
            this.lblNovP.TabIndex = 39;
            this.lblNovP.Text = "0,00 %";
            this.lblNovP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNovR
            // 
            this.lblNovR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblNovR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblNovR.ForeColor = System.Drawing.Color.Orange;
            this.lblNovR.Location = new System.Drawing.Point(8, 16);
            this.lblNovR.Name = "lblNovR";
            this.lblNovR.Size = new System.Drawing.Size(64, 16);
            this.lblNovR.TabIndex = 33;
            this.lblNovR.Text = "0,00 %";
            this.lblNovR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpOctubre
            // 
            this.grpOctubre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpOctubre.Controls.Add(this.lblOctB);
            this.grpOctubre.Controls.Add(this.lblOctC);
            this.grpOctubre.Controls.Add(this.lblOctV);
            this.grpOctubre.Controls.Add(this.lblOctP);
            this.grpOctubre.Controls.Add(this.lblOctR);
            this.grpOctubre.Location = new System.Drawing.Point(304, 200);
            this.grpOctubre.Name = "grpOctubre";
            this.grpOctubre.Size = new System.Drawing.Size(80, 136);
            this.grpOctubre.TabIndex = 124;
            this.grpOctubre.TabStop = false;
            // 
            // lblOctB
            // 
            this.lblOctB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblOctB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblOctB.ForeColor = System.Drawing.Color.Orange;
            this.lblOctB.Location = new System.Drawing.Point(8, 112);
            this.lblOctB.Name = "lblOctB";
            this.lblOctB.Size = new System.Drawing.Size(64, 16);
            this.lblOctB.TabIndex = 46;
            this.lblOctB.Text = "0,00 €";
            this.lblOctB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOctC
            // 
            this.lblOctC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblOctC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblOctC.ForeColor = System.Drawing.Color.Orange;
            this.lblOctC.Location = new System.Drawing.Point(8, 88);
            this.lblOctC.Name = "lblOctC";
            this.lblOctC.Size = new System.Drawing.Size(64, 16);
            this.lblOctC.TabIndex = 44;
            this.lblOctC.Text = "0,00 €";
            this.lblOctC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOctV
            // 
            this.lblOctV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblOctV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblOctV.ForeColor = System.Drawing.Color.Orange;
            this.lblOctV.Location = new System.Drawing.Point(8, 64);
            this.lblOctV.Name = "lblOctV";
            this.lblOctV.Size = new System.Drawing.Size(64, 16);
            this.lblOctV.TabIndex = 42;
            this.lblOctV.Text = "0,00 €";
            this.lblOctV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOctP
            // 
            this.lblOctP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblOctP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblOctP.ForeColor = System.Drawing.Color.Orange;
            this.lblOctP.Location = new System.Drawing.Point(8, 40);
            this.lblOctP.Name = "lblOctP";
            this.lblOctP.Size = new System.Drawing.Size(64, 16);
            this.lblOctP.TabIndex = 39;
            this.lblOctP.Text = "0,00 %";
            this.lblOctP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOctR
            // 
            this.lblOctR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblOctR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblOctR.ForeColor = System.Drawing.Color.Orange;
            this.lblOctR.Location = new System.Drawing.Point(8, 16);
            this.lblOctR.Name = "lblOctR";
            this.lblOctR.Size = new System.Drawing.Size(64, 16);
            this.lblOctR.TabIndex = 33;
            this.lblOctR.Text = "0,00 %";
            this.lblOctR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpSeptiembre
            // 
            this.grpSeptiembre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpSeptiembre.Controls.Add(this.lblSepB);
            this.grpSeptiembre.Controls.Add(this.lblSepC);
            this.grpSeptiembre.Controls.Add(this.lblSepV);
            this.grpSeptiembre.Controls.Add(this.lblSepP);
            this.grpSeptiembre.Controls.Add(this.lblSepR);
            this.grpSeptiembre.Location = new System.Drawing.Point(216, 200);
            this.grpSeptiembre.Name = "grpSeptiembre";
            this.grpSeptiembre.Size = new System.Drawing.Size(80, 136);
            this.grpSeptiembre.TabIndex = 125;
            this.grpSeptiembre.TabStop = false;
            // 
            // lblSepB
            // 
            this.lblSepB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblSepB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblSepB.ForeColor = System.Drawing.Color.Orange;
            this.lblSepB.Location = new System.Drawing.Point(8, 112);
            this.lblSepB.Name = "lblSepB";
            this.lblSepB.Size = new System.Drawing.Size(64, 16);
            this.lblSepB.TabIndex = 46;
            this.lblSepB.Text = "0,00 €";
            this.lblSepB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSepC
            // 
            this.lblSepC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblSepC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblSepC.ForeColor = System.Drawing.Color.Orange;
            this.lblSepC.Location = new System.Drawing.Point(8, 88);
            this.lblSepC.Name = "lblSepC";
            this.lblSepC.Size = new System.Drawing.Size(64, 16);
            this.lblSepC.TabIndex = 44;
            this.lblSepC.Text = "0,00 €";
            this.lblSepC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSepV
            // 
            this.lblSepV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblSepV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblSepV.ForeColor = System.Drawing.Color.Orange;
            this.lblSepV.Location = new System.Drawing.Point(8, 64);
            this.lblSepV.Name = "lblSepV";
            this.lblSepV.Size = new System.Drawing.Size(64, 16);
            this.lblSepV.TabIndex = 42;
            this.lblSepV.Text = "0,00 €";
            this.lblSepV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSepP
            // 
            this.lblSepP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblSepP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblSepP.ForeColor = System.Drawing.Color.Orange;
            this.lblSepP.Location = new System.Drawing.Point(8, 40);
            this.lblSepP.Name = "lblSepP";
            this.lblSepP.Size = new System.Drawing.Size(64, 16);
            this.lblSepP.TabIndex = 39;
            this.lblSepP.Text = "0,00 %";
            this.lblSepP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSepR
            // 
            this.lblSepR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblSepR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblSepR.ForeColor = System.Drawing.Color.Orange;
            this.lblSepR.Location = new System.Drawing.Point(8, 16);
            this.lblSepR.Name = "lblSepR";
            this.lblSepR.Size = new System.Drawing.Size(64, 16);
            this.lblSepR.TabIndex = 33;
            this.lblSepR.Text = "0,00 %";
            this.lblSepR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpAgosto
            // 
            this.grpAgosto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpAgosto.Controls.Add(this.lblAgoB);
            this.grpAgosto.Controls.Add(this.lblAgoC);
            this.grpAgosto.Controls.Add(this.lblAgoV);
            this.grpAgosto.Controls.Add(this.lblAgoP);
            this.grpAgosto.Controls.Add(this.lblAgoR);
            this.grpAgosto.Location = new System.Drawing.Point(128, 200);
            this.grpAgosto.Name = "grpAgosto";
            this.grpAgosto.Size = new System.Drawing.Size(80, 136);
            this.grpAgosto.TabIndex = 121;
            this.grpAgosto.TabStop = false;
            // 
            // lblAgoB
            // 
            this.lblAgoB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblAgoB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblAgoB.ForeColor = System.Drawing.Color.Orange;
            this.lblAgoB.Location = new System.Drawing.Point(8, 112);
            this.lblAgoB.Name = "lblAgoB";
            this.lblAgoB.Size = new System.Drawing.Size(64, 16);
            this.lblAgoB.TabIndex = 46;
            this.lblAgoB.Text = "0,00 €";
            this.lblAgoB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAgoC
            // 
            this.lblAgoC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblAgoC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblAgoC.ForeColor = System.Drawing.Color.Orange;
            this.lblAgoC.Location = new System.Drawing.Point(8, 88);
            this.lblAgoC.Name = "lblAgoC";
            this.lblAgoC.Size = new System.Drawing.Size(64, 16);
            this.lblAgoC.TabIndex = 44;
            this.lblAgoC.Text = "0,00 €";
            this.lblAgoC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAgoV
            // 
            this.lblAgoV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblAgoV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblAgoV.ForeColor = System.Drawing.Color.Orange;
            this.lblAgoV.Location = new System.Drawing.Point(8, 64);
            this.lblAgoV.Name = "lblAgoV";
            this.lblAgoV.Size = new System.Drawing.Size(64, 16);
            this.lblAgoV.TabIndex = 42;
            this.lblAgoV.Text = "0,00 €";
            this.lblAgoV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAgoP
            // 
            this.lblAgoP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblAgoP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblAgoP.ForeColor = System.Drawing.Color.Orange;
            this.lblAgoP.Location = new System.Drawing.Point(8, 40);
            this.lblAgoP.Name = "lblAgoP";
            this.lblAgoP.Size = new System.Drawing.Size(64, 16);
            this.lblAgoP.TabIndex = 39;
            this.lblAgoP.Text = "0,00 %";
            this.lblAgoP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAgoR
            // 
            this.lblAgoR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblAgoR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblAgoR.ForeColor = System.Drawing.Color.Orange;
            this.lblAgoR.Location = new System.Drawing.Point(8, 16);
            this.lblAgoR.Name = "lblAgoR";
            this.lblAgoR.Size = new System.Drawing.Size(64, 16);
            this.lblAgoR.TabIndex = 33;
            this.lblAgoR.Text = "0,00 %";
            this.lblAgoR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpJulio
            // 
            this.grpJulio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpJulio.Controls.Add(this.lblJulB);
            this.grpJulio.Controls.Add(this.lblJulC);
            this.grpJulio.Controls.Add(this.lblJulV);
            this.grpJulio.Controls.Add(this.lblJulP);
            this.grpJulio.Controls.Add(this.lblJulR);
            this.grpJulio.Location = new System.Drawing.Point(40, 200);
            this.grpJulio.Name = "grpJulio";
            this.grpJulio.Size = new System.Drawing.Size(80, 136);
            this.grpJulio.TabIndex = 120;
            this.grpJulio.TabStop = false;
            // 
            // lblJulB
            // 
            this.lblJulB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblJulB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblJulB.ForeColor = System.Drawing.Color.Orange;
            this.lblJulB.Location = new System.Drawing.Point(8, 112);
            this.lblJulB.Name = "lblJulB";
            this.lblJulB.Size = new System.Drawing.Size(64, 16);
            this.lblJulB.TabIndex = 45;
            this.lblJulB.Text = "0,00 €";
            this.lblJulB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJulC
            // 
            this.lblJulC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblJulC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblJulC.ForeColor = System.Drawing.Color.Orange;
            this.lblJulC.Location = new System.Drawing.Point(8, 88);
            this.lblJulC.Name = "lblJulC";
            this.lblJulC.Size = new System.Drawing.Size(64, 16);
            this.lblJulC.TabIndex = 44;
            this.lblJulC.Text = "0,00 €";
            this.lblJulC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJulV
            // 
            this.lblJulV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblJulV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblJulV.ForeColor = System.Drawing.Color.Orange;
            this.lblJulV.Location = new System.Drawing.Point(8, 64);
            this.lblJulV.Name = "lblJulV";
            this.lblJulV.Size = new System.Drawing.Size(64, 16);
            this.lblJulV.TabIndex = 42;
            this.lblJulV.Text = "0,00 €";
            this.lblJulV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJulP
            // 
            this.lblJulP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblJulP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblJulP.ForeColor = System.Drawing.Color.Orange;
            this.lblJulP.Location = new System.Drawing.Point(8, 40);
            this.lblJulP.Name = "lblJulP";
            this.lblJulP.Size = new System.Drawing.Size(64, 16);
            this.lblJulP.TabIndex = 39;
            this.lblJulP.Text = "0,00 %";
            this.lblJulP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJulR
            // 
            this.lblJulR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblJulR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblJulR.ForeColor = System.Drawing.Color.Orange;
            this.lblJulR.Location = new System.Drawing.Point(8, 16);
            this.lblJulR.Name = "lblJulR";
            this.lblJulR.Size = new System.Drawing.Size(64, 16);
            this.lblJulR.TabIndex = 33;
            this.lblJulR.Text = "0,00 %";
            this.lblJulR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpJunio
            // 
            this.grpJunio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpJunio.Controls.Add(this.lblJunB);
            this.grpJunio.Controls.Add(this.lblJunC);
            this.grpJunio.Controls.Add(this.lblJunV);
            this.grpJunio.Controls.Add(this.lblJunP);
            this.grpJunio.Controls.Add(this.lblJunR);
            this.grpJunio.Location = new System.Drawing.Point(480, 40);
            this.grpJunio.Name = "grpJunio";
            this.grpJunio.Size = new System.Drawing.Size(80, 136);
            this.grpJunio.TabIndex = 116;
            this.grpJunio.TabStop = false;
            // 
            // lblJunB
            // 
            this.lblJunB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblJunB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblJunB.ForeColor = System.Drawing.Color.Orange;
            this.lblJunB.Location = new System.Drawing.Point(8, 112);
            this.lblJunB.Name = "lblJunB";
            this.lblJunB.Size = new System.Drawing.Size(64, 16);
            this.lblJunB.TabIndex = 46;
            this.lblJunB.Text = "0,00 €";
            this.lblJunB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJunC
            // 
            this.lblJunC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblJunC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblJunC.ForeColor = System.Drawing.Color.Orange;
            this.lblJunC.Location = new System.Drawing.Point(8, 88);
            this.lblJunC.Name = "lblJunC";
            this.lblJunC.Size = new System.Drawing.Size(64, 16);
            this.lblJunC.TabIndex = 44;
            this.lblJunC.Text = "0,00 €";
            this.lblJunC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJunV
            // 
            this.lblJunV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblJunV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblJunV.ForeColor = System.Drawing.Color.Orange;
            this.lblJunV.Location = new System.Drawing.Point(8, 64);
            this.lblJunV.Name = "lblJunV";
            this.lblJunV.Size = new System.Drawing.Size(64, 16);
            this.lblJunV.TabIndex = 42;
            this.lblJunV.Text = "0,00 €";
            this.lblJunV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJunP
            // 
            this.lblJunP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblJunP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblJunP.ForeColor = System.Drawing.Color.Orange;
            this.lblJunP.Location = new System.Drawing.Point(8, 40);
            this.lblJunP.Name = "lblJunP";
            this.lblJunP.Size = new System.Drawing.Size(64, 16);
            this.lblJunP.TabIndex = 39;
            this.lblJunP.Text = "0,00 %";
            this.lblJunP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJunR
            // 
            this.lblJunR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblJunR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblJunR.ForeColor = System.Drawing.Color.Orange;
            this.lblJunR.Location = new System.Drawing.Point(8, 16);
            this.lblJunR.Name = "lblJunR";
            this.lblJunR.Size = new System.Drawing.Size(64, 16);
            this.lblJunR.TabIndex = 33;
            this.lblJunR.Text = "0,00 %";
            this.lblJunR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpMayo
            // 
            this.grpMayo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpMayo.Controls.Add(this.lblMayB);
            this.grpMayo.Controls.Add(this.lblMayC);
            this.grpMayo.Controls.Add(this.lblMayV);
            this.grpMayo.Controls.Add(this.lblMayP);
            this.grpMayo.Controls.Add(this.lblMayR);
            this.grpMayo.Location = new System.Drawing.Point(392, 40);
            this.grpMayo.Name = "grpMayo";
            this.grpMayo.Size = new System.Drawing.Size(80, 136);
            this.grpMayo.TabIndex = 117;
            this.grpMayo.TabStop = false;
            // 
            // lblMayB
            // 
            this.lblMayB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblMayB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblMayB.ForeColor = System.Drawing.Color.Orange;
            this.lblMayB.Location = new System.Drawing.Point(8, 112);
            this.lblMayB.Name = "lblMayB";
            this.lblMayB.Size = new System.Drawing.Size(64, 16);
            this.lblMayB.TabIndex = 46;
            this.lblMayB.Text = "0,00 €";
            this.lblMayB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMayC
            // 
            this.lblMayC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblMayC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblMayC.ForeColor = System.Drawing.Color.Orange;
            this.lblMayC.Location = new System.Drawing.Point(8, 88);
            this.lblMayC.Name = "lblMayC";
            this.lblMayC.Size = new System.Drawing.Size(64, 16);
            this.lblMayC.TabIndex = 44;
            this.lblMayC.Text = "0,00 €";
            this.lblMayC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMayV
            // 
            this.lblMayV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblMayV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblMayV.ForeColor = System.Drawing.Color.Orange;
            this.lblMayV.Location = new System.Drawing.Point(8, 64);
            this.lblMayV.Name = "lblMayV";
            this.lblMayV.Size = new System.Drawing.Size(64, 16);
            this.lblMayV.TabIndex = 42;
            this.lblMayV.Text = "0,00 €";
            this.lblMayV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMayP
            // 
            this.lblMayP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblMayP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblMayP.ForeColor = System.Drawing.Color.Orange;
            this.lblMayP.Location = new System.Drawing.Point(8, 40);
            this.lblMayP.Name = "lblMayP";
            this.lblMayP.Size = new System.Drawing.Size(64, 16);
            this.lblMayP.TabIndex = 39;
            this.lblMayP.Text = "0,00 %";
            this.lblMayP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMayR
            // 
            this.lblMayR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblMayR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblMayR.ForeColor = System.Drawing.Color.Orange;
            this.lblMayR.Location = new System.Drawing.Point(8, 16);
            this.lblMayR.Name = "lblMayR";
            this.lblMayR.Size = new System.Drawing.Size(64, 16);
            this.lblMayR.TabIndex = 33;
            this.lblMayR.Text = "0,00 %";
            this.lblMayR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpAbril
            // 
            this.grpAbril.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpAbril.Controls.Add(this.lblAbrB);
            this.grpAbril.Controls.Add(this.lblAbrC);
            this.grpAbril.Controls.Add(this.lblAbrV);
            this.grpAbril.Controls.Add(this.lblAbrP);
            this.grpAbril.Controls.Add(this.lblAbrR);
            this.grpAbril.Location = new System.Drawing.Point(304, 40);
            this.grpAbril.Name = "grpAbril";
            this.grpAbril.Size = new System.Drawing.Size(80, 136);
            this.grpAbril.TabIndex = 118;
            this.grpAbril.TabStop = false;
            // 
            // lblAbrB
            // 
            this.lblAbrB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblAbrB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblAbrB.ForeColor = System.Drawing.Color.Orange;
            this.lblAbrB.Location = new System.Drawing.Point(8, 112);
            this.lblAbrB.Name = "lblAbrB";
            this.lblAbrB.Size = new System.Drawing.Size(64, 16);
            this.lblAbrB.TabIndex = 46;
            this.lblAbrB.Text = "0,00 €";
            this.lblAbrB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAbrC
            // 
            this.lblAbrC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblAbrC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblAbrC.ForeColor = System.Drawing.Color.Orange;
            this.lblAbrC.Location = new System.Drawing.Point(8, 88);
            this.lblAbrC.Name = "lblAbrC";
            this.lblAbrC.Size = new System.Drawing.Size(64, 16);
            this.lblAbrC.TabIndex = 44;
            this.lblAbrC.Text = "0,00 €";
            this.lblAbrC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAbrV
            // 
            this.lblAbrV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblAbrV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblAbrV.ForeColor = System.Drawing.Color.Orange;
            this.lblAbrV.Location = new System.Drawing.Point(8, 64);
            this.lblAbrV.Name = "lblAbrV";
            this.lblAbrV.Size = new System.Drawing.Size(64, 16);
            this.lblAbrV.TabIndex = 42;
            this.lblAbrV.Text = "0,00 €";
            this.lblAbrV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAbrP
            // 
            this.lblAbrP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblAbrP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblAbrP.ForeColor = System.Drawing.Color.Orange;
            this.lblAbrP.Location = new System.Drawing.Point(8, 40);
            this.lblAbrP.Name = "lblAbrP";
            this.lblAbrP.Size = new System.Drawing.Size(64, 16);
            this.lblAbrP.TabIndex = 39;
            this.lblAbrP.Text = "0,00 %";
            this.lblAbrP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAbrR
            // 
            this.lblAbrR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblAbrR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblAbrR.ForeColor = System.Drawing.Color.Orange;
            this.lblAbrR.Location = new System.Drawing.Point(8, 16);
            this.lblAbrR.Name = "lblAbrR";
            this.lblAbrR.Size = new System.Drawing.Size(64, 16);
            this.lblAbrR.TabIndex = 33;
            this.lblAbrR.Text = "0,00 %";
            this.lblAbrR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpMarzo
            // 
            this.grpMarzo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpMarzo.Controls.Add(this.lblMarC);
            this.grpMarzo.Controls.Add(this.lblMarV);
            this.grpMarzo.Controls.Add(this.lblMarP);
            this.grpMarzo.Controls.Add(this.lblMarR);
            this.grpMarzo.Controls.Add(this.lblMarB);
            this.grpMarzo.Location = new System.Drawing.Point(216, 40);
            this.grpMarzo.Name = "grpMarzo";
            this.grpMarzo.Size = new System.Drawing.Size(80, 136);
            this.grpMarzo.TabIndex = 119;
            this.grpMarzo.TabStop = false;
            // 
            // lblMarC
            // 
            this.lblMarC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblMarC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblMarC.ForeColor = System.Drawing.Color.Orange;
            this.lblMarC.Location = new System.Drawing.Point(8, 88);
            this.lblMarC.Name = "lblMarC";
            this.lblMarC.Size = new System.Drawing.Size(64, 16);
            this.lblMarC.TabIndex = 44;
            this.lblMarC.Text = "0,00 €";
            this.lblMarC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMarV
            // 
            this.lblMarV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblMarV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblMarV.ForeColor = System.Drawing.Color.Orange;
            this.lblMarV.Location = new System.Drawing.Point(8, 64);
            this.lblMarV.Name = "lblMarV";
            this.lblMarV.Size = new System.Drawing.Size(64, 16);
            this.lblMarV.TabIndex = 42;
            this.lblMarV.Text = "0,00 €";
            this.lblMarV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMarP
            // 
            this.lblMarP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblMarP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblMarP.ForeColor = System.Drawing.Color.Orange;
            this.lblMarP.Location = new System.Drawing.Point(8, 40);
            this.lblMarP.Name = "lblMarP";
            this.lblMarP.Size = new System.Drawing.Size(64, 16);
            this.lblMarP.TabIndex = 39;
            this.lblMarP.Text = "0,00 %";
            this.lblMarP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMarR
            // 
            this.lblMarR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblMarR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblMarR.ForeColor = System.Drawing.Color.Orange;
            this.lblMarR.Location = new System.Drawing.Point(8, 16);
            this.lblMarR.Name = "lblMarR";
            this.lblMarR.Size = new System.Drawing.Size(64, 16);
            this.lblMarR.TabIndex = 33;
            this.lblMarR.Text = "0,00 %";
            this.lblMarR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMarB
            // 
            this.lblMarB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblMarB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblMarB.ForeColor = System.Drawing.Color.Orange;
            this.lblMarB.Location = new System.Drawing.Point(8, 112);
            this.lblMarB.Name = "lblMarB";
            this.lblMarB.Size = new System.Drawing.Size(64, 16);
            this.lblMarB.TabIndex = 47;
            this.lblMarB.Text = "0,00 €";
            this.lblMarB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpFebrero
            // 
            this.grpFebrero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpFebrero.Controls.Add(this.lblFebB);
            this.grpFebrero.Controls.Add(this.lblFebC);
            this.grpFebrero.Controls.Add(this.lblFebV);
            this.grpFebrero.Controls.Add(this.lblFebP);
            this.grpFebrero.Controls.Add(this.lblFebR);
            this.grpFebrero.Location = new System.Drawing.Point(128, 40);
            this.grpFebrero.Name = "grpFebrero";
            this.grpFebrero.Size = new System.Drawing.Size(80, 136);
            this.grpFebrero.TabIndex = 115;
            this.grpFebrero.TabStop = false;
            // 
            // lblFebB
            // 
            this.lblFebB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblFebB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblFebB.ForeColor = System.Drawing.Color.Orange;
            this.lblFebB.Location = new System.Drawing.Point(8, 112);
            this.lblFebB.Name = "lblFebB";
            this.lblFebB.Size = new System.Drawing.Size(64, 16);
            this.lblFebB.TabIndex = 46;
            this.lblFebB.Text = "0,00 €";
            this.lblFebB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFebC
            // 
            this.lblFebC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblFebC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblFebC.ForeColor = System.Drawing.Color.Orange;
            this.lblFebC.Location = new System.Drawing.Point(8, 88);
            this.lblFebC.Name = "lblFebC";
            this.lblFebC.Size = new System.Drawing.Size(64, 16);
            this.lblFebC.TabIndex = 44;
            this.lblFebC.Text = "0,00 €";
            this.lblFebC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFebV
            // 
            this.lblFebV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblFebV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblFebV.ForeColor = System.Drawing.Color.Orange;
            this.lblFebV.Location = new System.Drawing.Point(8, 64);
            this.lblFebV.Name = "lblFebV";
            this.lblFebV.Size = new System.Drawing.Size(64, 16);
            this.lblFebV.TabIndex = 42;
            this.lblFebV.Text = "0,00 €";
            this.lblFebV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFebP
            // 
            this.lblFebP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblFebP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblFebP.ForeColor = System.Drawing.Color.Orange;
            this.lblFebP.Location = new System.Drawing.Point(8, 40);
            this.lblFebP.Name = "lblFebP";
            this.lblFebP.Size = new System.Drawing.Size(64, 16);
            this.lblFebP.TabIndex = 39;
            this.lblFebP.Text = "0,00 %";
            this.lblFebP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFebR
            // 
            this.lblFebR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblFebR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblFebR.ForeColor = System.Drawing.Color.Orange;
            this.lblFebR.Location = new System.Drawing.Point(8, 16);
            this.lblFebR.Name = "lblFebR";
            this.lblFebR.Size = new System.Drawing.Size(64, 16);
            this.lblFebR.TabIndex = 33;
            this.lblFebR.Text = "0,00 %";
            this.lblFebR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpEnero
            // 
            this.grpEnero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpEnero.Controls.Add(this.lblEneB);
            this.grpEnero.Controls.Add(this.lblEneC);
            this.grpEnero.Controls.Add(this.lblEneV);
            this.grpEnero.Controls.Add(this.lblEneP);
            this.grpEnero.Controls.Add(this.lblEneR);
            this.grpEnero.Location = new System.Drawing.Point(40, 40);
            this.grpEnero.Name = "grpEnero";
            this.grpEnero.Size = new System.Drawing.Size(80, 136);
            this.grpEnero.TabIndex = 110;
            this.grpEnero.TabStop = false;
            // 
            // lblEneB
            // 
            this.lblEneB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblEneB.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblEneB.ForeColor = System.Drawing.Color.Orange;
            this.lblEneB.Location = new System.Drawing.Point(8, 112);
            this.lblEneB.Name = "lblEneB";
            this.lblEneB.Size = new System.Drawing.Size(64, 16);
            this.lblEneB.TabIndex = 45;
            this.lblEneB.Text = "0,00 €";
            this.lblEneB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEneC
            // 
            this.lblEneC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblEneC.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblEneC.ForeColor = System.Drawing.Color.Orange;
            this.lblEneC.Location = new System.Drawing.Point(8, 88);
            this.lblEneC.Name = "lblEneC";
            this.lblEneC.Size = new System.Drawing.Size(64, 16);
            this.lblEneC.TabIndex = 44;
            this.lblEneC.Text = "0,00 €";
            this.lblEneC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEneV
            // 
            this.lblEneV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblEneV.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblEneV.ForeColor = System.Drawing.Color.Orange;
            this.lblEneV.Location = new System.Drawing.Point(8, 64);
            this.lblEneV.Name = "lblEneV";
            this.lblEneV.Size = new System.Drawing.Size(64, 16);
            this.lblEneV.TabIndex = 42;
            this.lblEneV.Text = "0,00 €";
            this.lblEneV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEneP
            // 
            this.lblEneP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblEneP.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblEneP.ForeColor = System.Drawing.Color.Orange;
            this.lblEneP.Location = new System.Drawing.Point(8, 40);
            this.lblEneP.Name = "lblEneP";
            this.lblEneP.Size = new System.Drawing.Size(64, 16);
            this.lblEneP.TabIndex = 39;
            this.lblEneP.Text = "0,00 %";
            this.lblEneP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEneR
            // 
            this.lblEneR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblEneR.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblEneR.ForeColor = System.Drawing.Color.Orange;
            this.lblEneR.Location = new System.Drawing.Point(8, 16);
            this.lblEneR.Name = "lblEneR";
            this.lblEneR.Size = new System.Drawing.Size(64, 16);
            this.lblEneR.TabIndex = 33;
            this.lblEneR.Text = "0,00 %";
            this.lblEneR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiciembre
            // 
            this.lblDiciembre.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblDiciembre.ForeColor = System.Drawing.Color.Orange;
            this.lblDiciembre.Location = new System.Drawing.Point(480, 184);
            this.lblDiciembre.Name = "lblDiciembre";
            this.lblDiciembre.Size = new System.Drawing.Size(80, 16);
            this.lblDiciembre.TabIndex = 111;
            this.lblDiciembre.Text = "Diciembre";
            this.lblDiciembre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNoviembre
            // 
            this.lblNoviembre.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblNoviembre.ForeColor = System.Drawing.Color.Orange;
            this.lblNoviembre.Location = new System.Drawing.Point(392, 184);
            this.lblNoviembre.Name = "lblNoviembre";
            this.lblNoviembre.Size = new System.Drawing.Size(80, 16);
            this.lblNoviembre.TabIndex = 112;
            this.lblNoviembre.Text = "Noviembre";
            this.lblNoviembre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOctubre
            // 
            this.lblOctubre.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblOctubre.ForeColor = System.Drawing.Color.Orange;
            this.lblOctubre.Location = new System.Drawing.Point(304, 184);
            this.lblOctubre.Name = "lblOctubre";
            this.lblOctubre.Size = new System.Drawing.Size(80, 16);
            this.lblOctubre.TabIndex = 113;
            this.lblOctubre.Text = "Octubre";
            this.lblOctubre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSeptiembre
            // 
            this.lblSeptiembre.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblSeptiembre.ForeColor = System.Drawing.Color.Orange;
            this.lblSeptiembre.Location = new System.Drawing.Point(216, 184);
            this.lblSeptiembre.Name = "lblSeptiembre";
            this.lblSeptiembre.Size = new System.Drawing.Size(80, 16);
            this.lblSeptiembre.TabIndex = 114;
            this.lblSeptiembre.Text = "Septiembre";
            this.lblSeptiembre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAgosto
            // 
            this.lblAgosto.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblAgosto.ForeColor = System.Drawing.Color.Orange;
            this.lblAgosto.Location = new System.Drawing.Point(128, 184);
            this.lblAgosto.Name = "lblAgosto";
            this.lblAgosto.Size = new System.Drawing.Size(80, 16);
            this.lblAgosto.TabIndex = 74;
            this.lblAgosto.Text = "Agosto";
            this.lblAgosto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblJulio
            // 
            this.lblJulio.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblJulio.ForeColor = System.Drawing.Color.Orange;
            this.lblJulio.Location = new System.Drawing.Point(40, 184);
            this.lblJulio.Name = "lblJulio";
            this.lblJulio.Size = new System.Drawing.Size(80, 16);
            this.lblJulio.TabIndex = 67;
            this.lblJulio.Text = "Julio";
            this.lblJulio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblJunio
            // 
            this.lblJunio.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblJunio.ForeColor = System.Drawing.Color.Orange;
            this.lblJunio.Location = new System.Drawing.Point(480, 24);
            this.lblJunio.Name = "lblJunio";
            this.lblJunio.Size = new System.Drawing.Size(80, 16);
            this.lblJunio.TabIndex = 57;
            this.lblJunio.Text = "Junio";
            this.lblJunio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMayo
            // 
            this.lblMayo.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblMayo.ForeColor = System.Drawing.Color.Orange;
            this.lblMayo.Location = new System.Drawing.Point(392, 24);
            this.lblMayo.Name = "lblMayo";
            this.lblMayo.Size = new System.Drawing.Size(80, 16);
            this.lblMayo.TabIndex = 56;
            this.lblMayo.Text = "Mayo";
            this.lblMayo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAbril
            // 
            this.lblAbril.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblAbril.ForeColor = System.Drawing.Color.Orange;
            this.lblAbril.Location = new System.Drawing.Point(304, 24);
            this.lblAbril.Name = "lblAbril";
            this.lblAbril.Size = new System.Drawing.Size(80, 16);
            this.lblAbril.TabIndex = 55;
            this.lblAbril.Text = "Abril";
            this.lblAbril.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMarzo
            // 
            this.lblMarzo.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblMarzo.ForeColor = System.Drawing.Color.Orange;
            this.lblMarzo.Location = new System.Drawing.Point(216, 24);
            this.lblMarzo.Name = "lblMarzo";
            this.lblMarzo.Size = new System.Drawing.Size(80, 16);
            this.lblMarzo.TabIndex = 54;
            this.lblMarzo.Text = "Marzo";
            this.lblMarzo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFebrero
            // 
            this.lblFebrero.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblFebrero.ForeColor = System.Drawing.Color.Orange;
            this.lblFebrero.Location = new System.Drawing.Point(128, 24);
            this.lblFebrero.Name = "lblFebrero";
            this.lblFebrero.Size = new System.Drawing.Size(80, 16);
            this.lblFebrero.TabIndex = 47;
            this.lblFebrero.Text = "Febrero";
            this.lblFebrero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEnero
            // 
            this.lblEnero.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblEnero.ForeColor = System.Drawing.Color.Orange;
            this.lblEnero.Location = new System.Drawing.Point(40, 24);
            this.lblEnero.Name = "lblEnero";
            this.lblEnero.Size = new System.Drawing.Size(80, 16);
            this.lblEnero.TabIndex = 37;
            this.lblEnero.Text = "Enero";
            this.lblEnero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblV2
            // 
            this.lblV2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblV2.ForeColor = System.Drawing.Color.Orange;
            this.lblV2.Location = new System.Drawing.Point(16, 264);
            this.lblV2.Name = "lblV2";
            this.lblV2.Size = new System.Drawing.Size(16, 16);
            this.lblV2.TabIndex = 126;
            this.lblV2.Text = "V";
            this.lblV2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblC2
            // 
            this.lblC2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblC2.ForeColor = System.Drawing.Color.Orange;
            this.lblC2.Location = new System.Drawing.Point(16, 288);
            this.lblC2.Name = "lblC2";
            this.lblC2.Size = new System.Drawing.Size(16, 16);
            this.lblC2.TabIndex = 127;
            this.lblC2.Text = "C";
            this.lblC2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblR2
            // 
            this.lblR2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblR2.ForeColor = System.Drawing.Color.Orange;
            this.lblR2.Location = new System.Drawing.Point(16, 216);
            this.lblR2.Name = "lblR2";
            this.lblR2.Size = new System.Drawing.Size(16, 16);
            this.lblR2.TabIndex = 128;
            this.lblR2.Text = "R";
            this.lblR2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblP2
            // 
            this.lblP2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblP2.ForeColor = System.Drawing.Color.Orange;
            this.lblP2.Location = new System.Drawing.Point(16, 240);
            this.lblP2.Name = "lblP2";
            this.lblP2.Size = new System.Drawing.Size(24, 16);
            this.lblP2.TabIndex = 129;
            this.lblP2.Text = "%";
            this.lblP2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblV1
            // 
            this.lblV1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblV1.ForeColor = System.Drawing.Color.Orange;
            this.lblV1.Location = new System.Drawing.Point(16, 104);
            this.lblV1.Name = "lblV1";
            this.lblV1.Size = new System.Drawing.Size(16, 16);
            this.lblV1.TabIndex = 0;
            this.lblV1.Text = "V";
            this.lblV1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblC1
            // 
            this.lblC1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblC1.ForeColor = System.Drawing.Color.Orange;
            this.lblC1.Location = new System.Drawing.Point(16, 128);
            this.lblC1.Name = "lblC1";
            this.lblC1.Size = new System.Drawing.Size(16, 16);
            this.lblC1.TabIndex = 34;
            this.lblC1.Text = "C";
            this.lblC1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblR1
            // 
            this.lblR1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblR1.ForeColor = System.Drawing.Color.Orange;
            this.lblR1.Location = new System.Drawing.Point(16, 56);
            this.lblR1.Name = "lblR1";
            this.lblR1.Size = new System.Drawing.Size(16, 16);
            this.lblR1.TabIndex = 35;
            this.lblR1.Text = "R";
            this.lblR1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblP1
            // 
            this.lblP1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblP1.ForeColor = System.Drawing.Color.Orange;
            this.lblP1.Location = new System.Drawing.Point(16, 80);
            this.lblP1.Name = "lblP1";
            this.lblP1.Size = new System.Drawing.Size(24, 16);
            this.lblP1.TabIndex = 36;
            this.lblP1.Text = "%";
            this.lblP1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // m_panelDrawing
            // 
            this.m_panelDrawing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelDrawing.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.m_panelDrawing.Location = new System.Drawing.Point(424, 32);
            this.m_panelDrawing.Name = "m_panelDrawing";
            this.m_panelDrawing.Size = new System.Drawing.Size(560, 240);
            this.m_panelDrawing.TabIndex = 13;
            this.m_panelDrawing.ToolTips = null;
            // 
            // grpLeyenda
            // 
            this.grpLeyenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpLeyenda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.grpLeyenda.Controls.Add(this.lblPagina);
            this.grpLeyenda.Controls.Add(this.lblPaginaFinal);
            this.grpLeyenda.Controls.Add(this.lblPaginaDe);
            this.grpLeyenda.Controls.Add(this.lblPaginaActual);
            this.grpLeyenda.Controls.Add(this.cmdMas);
            this.grpLeyenda.Controls.Add(this.cmdMenos);
            this.grpLeyenda.Controls.Add(this.grpValue);
            this.grpLeyenda.Controls.Add(this.grpPercent);
            this.grpLeyenda.Controls.Add(this.grpItems);
            this.grpLeyenda.Controls.Add(this.grpColores);
            this.grpLeyenda.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.grpLeyenda.Location = new System.Drawing.Point(8, 24);
            this.grpLeyenda.Name = "grpLeyenda";
            this.grpLeyenda.Size = new System.Drawing.Size(400, 600);
            this.grpLeyenda.TabIndex = 14;
            this.grpLeyenda.TabStop = false;
            this.grpLeyenda.Text = "Beneficio Neto por Producto";
            // 
            // lblPagina
            // 
            this.lblPagina.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPagina.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPagina.ForeColor = System.Drawing.Color.Orange;
            this.lblPagina.Location = new System.Drawing.Point(136, 575);
            this.lblPagina.Name = "lblPagina";
            this.lblPagina.Size = new System.Drawing.Size(56, 16);
            this.lblPagina.TabIndex = 116;
            this.lblPagina.Text = "Página";
            this.lblPagina.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPaginaFinal
            // 
            this.lblPaginaFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPaginaFinal.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPaginaFinal.ForeColor = System.Drawing.Color.Orange;
            this.lblPaginaFinal.Location = new System.Drawing.Point(240, 575);
            this.lblPaginaFinal.Name = "lblPaginaFinal";
            this.lblPaginaFinal.Size = new System.Drawing.Size(24, 16);
            this.lblPaginaFinal.TabIndex = 115;
            this.lblPaginaFinal.Text = "1";
            this.lblPaginaFinal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPaginaDe
            // 
            this.lblPaginaDe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPaginaDe.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPaginaDe.ForeColor = System.Drawing.Color.Orange;
            this.lblPaginaDe.Location = new System.Drawing.Point(216, 575);
            this.lblPaginaDe.Name = "lblPaginaDe";
            this.lblPaginaDe.Size = new System.Drawing.Size(24, 16);
            this.lblPaginaDe.TabIndex = 114;
            this.lblPaginaDe.Text = "de";
            this.lblPaginaDe.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPaginaActual
            // 
            this.lblPaginaActual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPaginaActual.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblPaginaActual.ForeColor = System.Drawing.Color.Orange;
            this.lblPaginaActual.Location = new System.Drawing.Point(192, 575);
            this.lblPaginaActual.Name = "lblPaginaActual";
            this.lblPaginaActual.Size = new System.Drawing.Size(24, 16);
            this.lblPaginaActual.TabIndex = 113;
            this.lblPaginaActual.Text = "1";
            this.lblPaginaActual.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmdMas
            // 
            this.cmdMas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdMas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdMas.Enabled = false;
            this.cmdMas.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdMas.FlatAppearance.BorderSize = 2;
            this.cmdMas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdMas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMas.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.cmdMas.ForeColor = System.Drawing.Color.Orange;
            this.cmdMas.Location = new System.Drawing.Point(272, 568);
            this.cmdMas.Name = "cmdMas";
            this.cmdMas.Size = new System.Drawing.Size(120, 24);
            this.cmdMas.TabIndex = 112;
            this.cmdMas.Text = "+";
            this.cmdMas.UseVisualStyleBackColor = false;
            this.cmdMas.Click += new System.EventHandler(this.cmdMas_Click);
            // 
            // cmdMenos
            // 
            this.cmdMenos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdMenos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdMenos.Enabled = false;
            this.cmdMenos.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdMenos.FlatAppearance.BorderSize = 2;
            this.cmdMenos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdMenos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMenos.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.cmdMenos.ForeColor = System.Drawing.Color.Orange;
            this.cmdMenos.Location = new System.Drawing.Point(8, 568);
            this.cmdMenos.Name = "cmdMenos";
            this.cmdMenos.Size = new System.Drawing.Size(120, 24);
            this.cmdMenos.TabIndex = 111;
            this.cmdMenos.Text = "-";
            this.cmdMenos.UseVisualStyleBackColor = false;
            this.cmdMenos.Click += new System.EventHandler(this.cmdMenos_Click);
            // 
            // grpValue
            // 
            this.grpValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.grpValue.Controls.Add(this.lblValue22);
            this.grpValue.Controls.Add(this.lblValue21);
            this.grpValue.Controls.Add(this.lblValue20);
            this.grpValue.Controls.Add(this.lblValue19);
            this.grpValue.Controls.Add(this.lblValue18);
            this.grpValue.Controls.Add(this.lblValue17);
            this.grpValue.Controls.Add(this.lblValue16);
            this.grpValue.Controls.Add(this.lblValue15);
            this.grpValue.Controls.Add(this.lblValue14);
            this.grpValue.Controls.Add(this.lblValue13);
            this.grpValue.Controls.Add(this.lblValue12);
            this.grpValue.Controls.Add(this.lblValue11);
            this.grpValue.Controls.Add(this.lblValue10);
            this.grpValue.Controls.Add(this.lblValue09);
            this.grpValue.Controls.Add(this.lblValue08);
            this.grpValue.Controls.Add(this.lblValue07);
            this.grpValue.Controls.Add(this.lblValue06);
            this.grpValue.Controls.Add(this.lblValue05);
            this.grpValue.Controls.Add(this.lblValue04);
            this.grpValue.Controls.Add(this.lblValue03);
            this.grpValue.Controls.Add(this.lblValue02);
            this.grpValue.Controls.Add(this.lblValue01);
            this.grpValue.Location = new System.Drawing.Point(312, 16);
            this.grpValue.Name = "grpValue";
            this.grpValue.Size = new System.Drawing.Size(80, 544);
            this.grpValue.TabIndex = 110;
            this.grpValue.TabStop = false;
            // 
            // lblValue22
            // 
            this.lblValue22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue22.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue22.ForeColor = System.Drawing.Color.Orange;
            this.lblValue22.Location = new System.Drawing.Point(8, 520);
            this.lblValue22.Name = "lblValue22";
            this.lblValue22.Size = new System.Drawing.Size(64, 16);
            this.lblValue22.TabIndex = 108;
            this.lblValue22.Text = "0,00 €";
            this.lblValue22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue21
            // 
            this.lblValue21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue21.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue21.ForeColor = System.Drawing.Color.Orange;
            this.lblValue21.Location = new System.Drawing.Point(8, 496);
            this.lblValue21.Name = "lblValue21";
            this.lblValue21.Size = new System.Drawing.Size(64, 16);
            this.lblValue21.TabIndex = 107;
            this.lblValue21.Text = "0,00 €";
            this.lblValue21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue20
            // 
            this.lblValue20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue20.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue20.ForeColor = System.Drawing.Color.Orange;
            this.lblValue20.Location = new System.Drawing.Point(8, 472);
            this.lblValue20.Name = "lblValue20";
            this.lblValue20.Size = new System.Drawing.Size(64, 16);
            this.lblValue20.TabIndex = 106;
            this.lblValue20.Text = "0,00 €";
            this.lblValue20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue19
            // 
            this.lblValue19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue19.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue19.ForeColor = System.Drawing.Color.Orange;
            this.lblValue19.Location = new System.Drawing.Point(8, 448);
            this.lblValue19.Name = "lblValue19";
            this.lblValue19.Size = new System.Drawing.Size(64, 16);
            this.lblValue19.TabIndex = 104;
            this.lblValue19.Text = "0,00 €";
            this.lblValue19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue18
            // 
            this.lblValue18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue18.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue18.ForeColor = System.Drawing.Color.Orange;
            this.lblValue18.Location = new System.Drawing.Point(8, 424);
            this.lblValue18.Name = "lblValue18";
            this.lblValue18.Size = new System.Drawing.Size(64, 16);
            this.lblValue18.TabIndex = 102;
            this.lblValue18.Text = "0,00 €";
            this.lblValue18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue17
            // 
            this.lblValue17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue17.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue17.ForeColor = System.Drawing.Color.Orange;
            this.lblValue17.Location = new System.Drawing.Point(8, 400);
            this.lblValue17.Name = "lblValue17";
            this.lblValue17.Size = new System.Drawing.Size(64, 16);
            this.lblValue17.TabIndex = 100;
            this.lblValue17.Text = "0,00 €";
            this.lblValue17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue16
            // 
            this.lblValue16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue16.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue16.ForeColor = System.Drawing.Color.Orange;
            this.lblValue16.Location = new System.Drawing.Point(8, 376);
            this.lblValue16.Name = "lblValue16";
            this.lblValue16.Size = new System.Drawing.Size(64, 16);
            this.lblValue16.TabIndex = 98;
            this.lblValue16.Text = "0,00 €";
            this.lblValue16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue15
            // 
            this.lblValue15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue15.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue15.ForeColor = System.Drawing.Color.Orange;
            this.lblValue15.Location = new System.Drawing.Point(8, 352);
            this.lblValue15.Name = "lblValue15";
            this.lblValue15.Size = new System.Drawing.Size(64, 16);
            this.lblValue15.TabIndex = 86;
            this.lblValue15.Text = "0,00 €";
            this.lblValue15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue14
            // 
            this.lblValue14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue14.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue14.ForeColor = System.Drawing.Color.Orange;
            this.lblValue14.Location = new System.Drawing.Point(8, 328);
            this.lblValue14.Name = "lblValue14";
            this.lblValue14.Size = new System.Drawing.Size(64, 16);
            this.lblValue14.TabIndex = 84;
            this.lblValue14.Text = "0,00 €";
            this.lblValue14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue13
            // 
            this.lblValue13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue13.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue13.ForeColor = System.Drawing.Color.Orange;
            this.lblValue13.Location = new System.Drawing.Point(8, 304);
            this.lblValue13.Name = "lblValue13";
            this.lblValue13.Size = new System.Drawing.Size(64, 16);
            this.lblValue13.TabIndex = 82;
            this.lblValue13.Text = "0,00 €";
            this.lblValue13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue12
            // 
            this.lblValue12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue12.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue12.ForeColor = System.Drawing.Color.Orange;
            this.lblValue12.Location = new System.Drawing.Point(8, 280);
            this.lblValue12.Name = "lblValue12";
            this.lblValue12.Size = new System.Drawing.Size(64, 16);
            this.lblValue12.TabIndex = 80;
            this.lblValue12.Text = "0,00 €";
            this.lblValue12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue11
            // 
            this.lblValue11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue11.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue11.ForeColor = System.Drawing.Color.Orange;
            this.lblValue11.Location = new System.Drawing.Point(8, 256);
            this.lblValue11.Name = "lblValue11";
            this.lblValue11.Size = new System.Drawing.Size(64, 16);
            this.lblValue11.TabIndex = 78;
            this.lblValue11.Text = "0,00 €";
            this.lblValue11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue10
            // 
            this.lblValue10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue10.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue10.ForeColor = System.Drawing.Color.Orange;
            this.lblValue10.Location = new System.Drawing.Point(8, 232);
            this.lblValue10.Name = "lblValue10";
            this.lblValue10.Size = new System.Drawing.Size(64, 16);
            this.lblValue10.TabIndex = 66;
            this.lblValue10.Text = "0,00 €";
            this.lblValue10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue09
            // 
            this.lblValue09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue09.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue09.ForeColor = System.Drawing.Color.Orange;
            this.lblValue09.Location = new System.Drawing.Point(8, 208);
            this.lblValue09.Name = "lblValue09";
            this.lblValue09.Size = new System.Drawing.Size(64, 16);
            this.lblValue09.TabIndex = 64;
            this.lblValue09.Text = "0,00 €";
            this.lblValue09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue08
            // 
            this.lblValue08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue08.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue08.ForeColor = System.Drawing.Color.Orange;
            this.lblValue08.Location = new System.Drawing.Point(8, 184);
            this.lblValue08.Name = "lblValue08";
            this.lblValue08.Size = new System.Drawing.Size(64, 16);
            this.lblValue08.TabIndex = 62;
            this.lblValue08.Text = "0,00 €";
            this.lblValue08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue07
            // 
            this.lblValue07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue07.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue07.ForeColor = System.Drawing.Color.Orange;
            this.lblValue07.Location = new System.Drawing.Point(8, 160);
            this.lblValue07.Name = "lblValue07";
            this.lblValue07.Size = new System.Drawing.Size(64, 16);
            this.lblValue07.TabIndex = 60;
            this.lblValue07.Text = "0,00 €";
            this.lblValue07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue06
            // 
            this.lblValue06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue06.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue06.ForeColor = System.Drawing.Color.Orange;
            this.lblValue06.Location = new System.Drawing.Point(8, 136);
            this.lblValue06.Name = "lblValue06";
            this.lblValue06.Size = new System.Drawing.Size(64, 16);
            this.lblValue06.TabIndex = 58;
            this.lblValue06.Text = "0,00 €";
            this.lblValue06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue05
            // 
            this.lblValue05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue05.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue05.ForeColor = System.Drawing.Color.Orange;
            this.lblValue05.Location = new System.Drawing.Point(8, 112);
            this.lblValue05.Name = "lblValue05";
            this.lblValue05.Size = new System.Drawing.Size(64, 16);
            this.lblValue05.TabIndex = 46;
            this.lblValue05.Text = "0,00 €";
            this.lblValue05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue04
            // 
            this.lblValue04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue04.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue04.ForeColor = System.Drawing.Color.Orange;
            this.lblValue04.Location = new System.Drawing.Point(8, 88);
            this.lblValue04.Name = "lblValue04";
            this.lblValue04.Size = new System.Drawing.Size(64, 16);
            this.lblValue04.TabIndex = 44;
            this.lblValue04.Text = "0,00 €";
            this.lblValue04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue03
            // 
            this.lblValue03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue03.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue03.ForeColor = System.Drawing.Color.Orange;
            this.lblValue03.Location = new System.Drawing.Point(8, 64);
            this.lblValue03.Name = "lblValue03";
            this.lblValue03.Size = new System.Drawing.Size(64, 16);
            this.lblValue03.TabIndex = 42;
            this.lblValue03.Text = "0,00 €";
            this.lblValue03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue02
            // 
            this.lblValue02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue02.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue02.ForeColor = System.Drawing.Color.Orange;
            this.lblValue02.Location = new System.Drawing.Point(8, 40);
            this.lblValue02.Name = "lblValue02";
            this.lblValue02.Size = new System.Drawing.Size(64, 16);
            this.lblValue02.TabIndex = 40;
            this.lblValue02.Text = "0,00 €";
            this.lblValue02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValue01
            // 
            this.lblValue01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblValue01.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblValue01.ForeColor = System.Drawing.Color.Orange;
            this.lblValue01.Location = new System.Drawing.Point(8, 16);
            this.lblValue01.Name = "lblValue01";
            this.lblValue01.Size = new System.Drawing.Size(64, 16);
            this.lblValue01.TabIndex = 38;
            this.lblValue01.Text = "0,00 €";
            this.lblValue01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpPercent
            // 
            this.grpPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.grpPercent.Controls.Add(this.lblPercent22);
            this.grpPercent.Controls.Add(this.lblPercent21);
            this.grpPercent.Controls.Add(this.lblPercent20);
            this.grpPercent.Controls.Add(this.lblPercent19);
            this.grpPercent.Controls.Add(this.lblPercent18);
            this.grpPercent.Controls.Add(this.lblPercent17);
            this.grpPercent.Controls.Add(this.lblPercent16);
            this.grpPercent.Controls.Add(this.lblPercent15);
            this.grpPercent.Controls.Add(this.lblPercent14);
            this.grpPercent.Controls.Add(this.lblPercent13);
            this.grpPercent.Controls.Add(this.lblPercent12);
            this.grpPercent.Controls.Add(this.lblPercent11);
            this.grpPercent.Controls.Add(this.lblPercent10);
            this.grpPercent.Controls.Add(this.lblPercent09);
            this.grpPercent.Controls.Add(this.lblPercent08);
            this.grpPercent.Controls.Add(this.lblPercent07);
            this.grpPercent.Controls.Add(this.lblPercent06);
            this.grpPercent.Controls.Add(this.lblPercent05);
            this.grpPercent.Controls.Add(this.lblPercent04);
            this.grpPercent.Controls.Add(this.lblPercent03);
            this.grpPercent.Controls.Add(this.lblPercent02);
            this.grpPercent.Controls.Add(this.lblPercent01);
            this.grpPercent.Location = new System.Drawing.Point(240, 16);
            this.grpPercent.Name = "grpPercent";
            this.grpPercent.Size = new System.Drawing.Size(64, 544);
            this.grpPercent.TabIndex = 109;
            this.grpPercent.TabStop = false;
            // 
            // lblPercent22
            // 
            this.lblPercent22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent22.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent22.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent22.Location = new System.Drawing.Point(8, 520);
            this.lblPercent22.Name = "lblPercent22";
            this.lblPercent22.Size = new System.Drawing.Size(48, 16);
            this.lblPercent22.TabIndex = 107;
            this.lblPercent22.Text = "99,99 %";
            this.lblPercent22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent21
            // 
            this.lblPercent21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent21.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent21.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent21.Location = new System.Drawing.Point(8, 496);
            this.lblPercent21.Name = "lblPercent21";
            this.lblPercent21.Size = new System.Drawing.Size(48, 16);
            this.lblPercent21.TabIndex = 106;
            this.lblPercent21.Text = "99,99 %";
            this.lblPercent21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent20
            // 
            this.lblPercent20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent20.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent20.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent20.Location = new System.Drawing.Point(8, 472);
            this.lblPercent20.Name = "lblPercent20";
            this.lblPercent20.Size = new System.Drawing.Size(48, 16);
            this.lblPercent20.TabIndex = 105;
            this.lblPercent20.Text = "99,99 %";
            this.lblPercent20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent19
            // 
            this.lblPercent19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent19.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent19.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent19.Location = new System.Drawing.Point(8, 448);
            this.lblPercent19.Name = "lblPercent19";
            this.lblPercent19.Size = new System.Drawing.Size(48, 16);
            this.lblPercent19.TabIndex = 103;
            this.lblPercent19.Text = "99,99 %";
            this.lblPercent19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent18
            // 
            this.lblPercent18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent18.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent18.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent18.Location = new System.Drawing.Point(8, 424);
            this.lblPercent18.Name = "lblPercent18";
            this.lblPercent18.Size = new System.Drawing.Size(48, 16);
            this.lblPercent18.TabIndex = 101;
            this.lblPercent18.Text = "99,99 %";
            this.lblPercent18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent17
            // 
            this.lblPercent17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent17.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent17.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent17.Location = new System.Drawing.Point(8, 400);
            this.lblPercent17.Name = "lblPercent17";
            this.lblPercent17.Size = new System.Drawing.Size(48, 16);
            this.lblPercent17.TabIndex = 99;
            this.lblPercent17.Text = "99,99 %";
            this.lblPercent17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent16
            // 
            this.lblPercent16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent16.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent16.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent16.Location = new System.Drawing.Point(8, 376);
            this.lblPercent16.Name = "lblPercent16";
            this.lblPercent16.Size = new System.Drawing.Size(48, 16);
            this.lblPercent16.TabIndex = 93;
            this.lblPercent16.Text = "99,99 %";
            this.lblPercent16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent15
            // 
            this.lblPercent15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent15.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent15.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent15.Location = new System.Drawing.Point(8, 352);
            this.lblPercent15.Name = "lblPercent15";
            this.lblPercent15.Size = new System.Drawing.Size(48, 16);
            this.lblPercent15.TabIndex = 85;
            this.lblPercent15.Text = "99,99 %";
            this.lblPercent15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent14
            // 
            this.lblPercent14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent14.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent14.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent14.Location = new System.Drawing.Point(8, 328);
            this.lblPercent14.Name = "lblPercent14";
            this.lblPercent14.Size = new System.Drawing.Size(48, 16);
            this.lblPercent14.TabIndex = 83;
            this.lblPercent14.Text = "99,99 %";
            this.lblPercent14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent13
            // 
            this.lblPercent13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent13.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent13.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent13.Location = new System.Drawing.Point(8, 304);
            this.lblPercent13.Name = "lblPercent13";
            this.lblPercent13.Size = new System.Drawing.Size(48, 16);
            this.lblPercent13.TabIndex = 81;
            this.lblPercent13.Text = "99,99 %";
            this.lblPercent13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent12
            // 
            this.lblPercent12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent12.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent12.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent12.Location = new System.Drawing.Point(8, 280);
            this.lblPercent12.Name = "lblPercent12";
            this.lblPercent12.Size = new System.Drawing.Size(48, 16);
            this.lblPercent12.TabIndex = 79;
            this.lblPercent12.Text = "99,99 %";
            this.lblPercent12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent11
            // 
            this.lblPercent11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent11.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent11.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent11.Location = new System.Drawing.Point(8, 256);
            this.lblPercent11.Name = "lblPercent11";
            this.lblPercent11.Size = new System.Drawing.Size(48, 16);
            this.lblPercent11.TabIndex = 73;
            this.lblPercent11.Text = "99,99 %";
            this.lblPercent11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent10
            // 
            this.lblPercent10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent10.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent10.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent10.Location = new System.Drawing.Point(8, 232);
            this.lblPercent10.Name = "lblPercent10";
            this.lblPercent10.Size = new System.Drawing.Size(48, 16);
            this.lblPercent10.TabIndex = 65;
            this.lblPercent10.Text = "99,99 %";
            this.lblPercent10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent09
            // 
            this.lblPercent09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent09.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent09.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent09.Location = new System.Drawing.Point(8, 208);
            this.lblPercent09.Name = "lblPercent09";
            this.lblPercent09.Size = new System.Drawing.Size(48, 16);
            this.lblPercent09.TabIndex = 63;
            this.lblPercent09.Text = "99,99 %";
            this.lblPercent09.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent08
            // 
            this.lblPercent08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent08.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent08.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent08.Location = new System.Drawing.Point(8, 184);
            this.lblPercent08.Name = "lblPercent08";
            this.lblPercent08.Size = new System.Drawing.Size(48, 16);
            this.lblPercent08.TabIndex = 61;
            this.lblPercent08.Text = "99,99 %";
            this.lblPercent08.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent07
            // 
            this.lblPercent07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent07.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent07.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent07.Location = new System.Drawing.Point(8, 160);
            this.lblPercent07.Name = "lblPercent07";
            this.lblPercent07.Size = new System.Drawing.Size(48, 16);
            this.lblPercent07.TabIndex = 59;
            this.lblPercent07.Text = "99,99 %";
            this.lblPercent07.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent06
            // 
            this.lblPercent06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent06.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent06.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent06.Location = new System.Drawing.Point(8, 136);
            this.lblPercent06.Name = "lblPercent06";
            this.lblPercent06.Size = new System.Drawing.Size(48, 16);
            this.lblPercent06.TabIndex = 53;
            this.lblPercent06.Text = "99,99 %";
            this.lblPercent06.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent05
            // 
            this.lblPercent05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent05.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent05.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent05.Location = new System.Drawing.Point(8, 112);
            this.lblPercent05.Name = "lblPercent05";
            this.lblPercent05.Size = new System.Drawing.Size(48, 16);
            this.lblPercent05.TabIndex = 45;
            this.lblPercent05.Text = "99,99 %";
            this.lblPercent05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent04
            // 
            this.lblPercent04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent04.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent04.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent04.Location = new System.Drawing.Point(8, 88);
            this.lblPercent04.Name = "lblPercent04";
            this.lblPercent04.Size = new System.Drawing.Size(48, 16);
            this.lblPercent04.TabIndex = 43;
            this.lblPercent04.Text = "99,99 %";
            this.lblPercent04.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent03
            // 
            this.lblPercent03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent03.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent03.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent03.Location = new System.Drawing.Point(8, 64);
            this.lblPercent03.Name = "lblPercent03";
            this.lblPercent03.Size = new System.Drawing.Size(48, 16);
            this.lblPercent03.TabIndex = 41;
            this.lblPercent03.Text = "99,99 %";
            this.lblPercent03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent02
            // 
            this.lblPercent02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent02.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent02.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent02.Location = new System.Drawing.Point(8, 40);
            this.lblPercent02.Name = "lblPercent02";
            this.lblPercent02.Size = new System.Drawing.Size(48, 16);
            this.lblPercent02.TabIndex = 39;
            this.lblPercent02.Text = "99,99 %";
            this.lblPercent02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercent01
            // 
            this.lblPercent01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblPercent01.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold);
            this.lblPercent01.ForeColor = System.Drawing.Color.Orange;
            this.lblPercent01.Location = new System.Drawing.Point(8, 16);
            this.lblPercent01.Name = "lblPercent01";
            this.lblPercent01.Size = new System.Drawing.Size(48, 16);
            this.lblPercent01.TabIndex = 33;
            this.lblPercent01.Text = "99,99 %";
            this.lblPercent01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpItems
            // 
            this.grpItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpItems.Controls.Add(this.lblItem22);
            this.grpItems.Controls.Add(this.lblItem21);
            this.grpItems.Controls.Add(this.lblItem20);
            this.grpItems.Controls.Add(this.lblItem19);
            this.grpItems.Controls.Add(this.lblItem18);
            this.grpItems.Controls.Add(this.lblItem17);
            this.grpItems.Controls.Add(this.lblItem16);
            this.grpItems.Controls.Add(this.lblItem15);
            this.grpItems.Controls.Add(this.lblItem14);
            this.grpItems.Controls.Add(this.lblItem13);
            this.grpItems.Controls.Add(this.lblItem12);
            this.grpItems.Controls.Add(this.lblItem11);
            this.grpItems.Controls.Add(this.lblItem10);
            this.grpItems.Controls.Add(this.lblItem09);
            this.grpItems.Controls.Add(this.lblItem08);
            this.grpItems.Controls.Add(this.lblItem07);
            this.grpItems.Controls.Add(this.lblItem06);
            this.grpItems.Controls.Add(this.lblItem05);
            this.grpItems.Controls.Add(this.lblItem04);
            this.grpItems.Controls.Add(this.lblItem03);
            this.grpItems.Controls.Add(this.lblItem02);
            this.grpItems.Controls.Add(this.lblItem01);
            this.grpItems.Location = new System.Drawing.Point(64, 16);
            this.grpItems.Name = "grpItems";
            this.grpItems.Size = new System.Drawing.Size(168, 544);
            this.grpItems.TabIndex = 108;
            this.grpItems.TabStop = false;
            // 
            // lblItem22
            // 
            this.lblItem22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem22.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem22.ForeColor = System.Drawing.Color.Orange;
            this.lblItem22.Location = new System.Drawing.Point(8, 520);
            this.lblItem22.Name = "lblItem22";
            this.lblItem22.Size = new System.Drawing.Size(152, 16);
            this.lblItem22.TabIndex = 99;
            this.lblItem22.Text = "lblItem22";
            this.lblItem22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem21
            // 
            this.lblItem21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem21.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem21.ForeColor = System.Drawing.Color.Orange;
            this.lblItem21.Location = new System.Drawing.Point(8, 496);
            this.lblItem21.Name = "lblItem21";
            this.lblItem21.Size = new System.Drawing.Size(152, 16);
            this.lblItem21.TabIndex = 98;
            this.lblItem21.Text = "lblItem21";
            this.lblItem21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem20
            // 
            this.lblItem20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem20.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem20.ForeColor = System.Drawing.Color.Orange;
            this.lblItem20.Location = new System.Drawing.Point(8, 472);
            this.lblItem20.Name = "lblItem20";
            this.lblItem20.Size = new System.Drawing.Size(152, 16);
            this.lblItem20.TabIndex = 97;
            this.lblItem20.Text = "lblItem20";
            this.lblItem20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem19
            // 
            this.lblItem19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem19.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem19.ForeColor = System.Drawing.Color.Orange;
            this.lblItem19.Location = new System.Drawing.Point(8, 448);
            this.lblItem19.Name = "lblItem19";
            this.lblItem19.Size = new System.Drawing.Size(152, 16);
            this.lblItem19.TabIndex = 96;
            this.lblItem19.Text = "lblItem19";
            this.lblItem19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem18
            // 
            this.lblItem18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem18.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem18.ForeColor = System.Drawing.Color.Orange;
            this.lblItem18.Location = new System.Drawing.Point(8, 424);
            this.lblItem18.Name = "lblItem18";
            this.lblItem18.Size = new System.Drawing.Size(152, 16);
            this.lblItem18.TabIndex = 95;
            this.lblItem18.Text = "lblItem18";
            this.lblItem18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem17
            // 
            this.lblItem17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem17.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem17.ForeColor = System.Drawing.Color.Orange;
            this.lblItem17.Location = new System.Drawing.Point(8, 400);
            this.lblItem17.Name = "lblItem17";
            this.lblItem17.Size = new System.Drawing.Size(152, 16);
            this.lblItem17.TabIndex = 94;
            this.lblItem17.Text = "lblItem17";
            this.lblItem17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem16
            // 
            this.lblItem16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem16.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem16.ForeColor = System.Drawing.Color.Orange;
            this.lblItem16.Location = new System.Drawing.Point(8, 376);
            this.lblItem16.Name = "lblItem16";
            this.lblItem16.Size = new System.Drawing.Size(152, 16);
            this.lblItem16.TabIndex = 87;
            this.lblItem16.Text = "lblItem16";
            this.lblItem16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem15
            // 
            this.lblItem15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem15.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem15.ForeColor = System.Drawing.Color.Orange;
            this.lblItem15.Location = new System.Drawing.Point(8, 352);
            this.lblItem15.Name = "lblItem15";
            this.lblItem15.Size = new System.Drawing.Size(152, 16);
            this.lblItem15.TabIndex = 77;
            this.lblItem15.Text = "lblItem15";
            this.lblItem15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem14
            // 
            this.lblItem14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem14.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem14.ForeColor = System.Drawing.Color.Orange;
            this.lblItem14.Location = new System.Drawing.Point(8, 328);
            this.lblItem14.Name = "lblItem14";
            this.lblItem14.Size = new System.Drawing.Size(152, 16);
            this.lblItem14.TabIndex = 76;
            this.lblItem14.Text = "lblItem14";
            this.lblItem14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem13
            // 
            this.lblItem13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem13.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem13.ForeColor = System.Drawing.Color.Orange;
            this.lblItem13.Location = new System.Drawing.Point(8, 304);
            this.lblItem13.Name = "lblItem13";
            this.lblItem13.Size = new System.Drawing.Size(152, 16);
            this.lblItem13.TabIndex = 75;
            this.lblItem13.Text = "lblItem13";
            this.lblItem13.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem12
            // 
            this.lblItem12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem12.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem12.ForeColor = System.Drawing.Color.Orange;
            this.lblItem12.Location = new System.Drawing.Point(8, 280);
            this.lblItem12.Name = "lblItem12";
            this.lblItem12.Size = new System.Drawing.Size(152, 16);
            this.lblItem12.TabIndex = 74;
            this.lblItem12.Text = "lblItem12";
            this.lblItem12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem11
            // 
            this.lblItem11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem11.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem11.ForeColor = System.Drawing.Color.Orange;
            this.lblItem11.Location = new System.Drawing.Point(8, 256);
            this.lblItem11.Name = "lblItem11";
            this.lblItem11.Size = new System.Drawing.Size(152, 16);
            this.lblItem11.TabIndex = 67;
            this.lblItem11.Text = "lblItem11";
            this.lblItem11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem10
            // 
            this.lblItem10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem10.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem10.ForeColor = System.Drawing.Color.Orange;
            this.lblItem10.Location = new System.Drawing.Point(8, 232);
            this.lblItem10.Name = "lblItem10";
            this.lblItem10.Size = new System.Drawing.Size(152, 16);
            this.lblItem10.TabIndex = 57;
            this.lblItem10.Text = "lblItem10";
            this.lblItem10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem09
            // 
            this.lblItem09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem09.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem09.ForeColor = System.Drawing.Color.Orange;
            this.lblItem09.Location = new System.Drawing.Point(8, 208);
            this.lblItem09.Name = "lblItem09";
            this.lblItem09.Size = new System.Drawing.Size(152, 16);
            this.lblItem09.TabIndex = 56;
            this.lblItem09.Text = "lblItem09";
            this.lblItem09.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem08
            // 
            this.lblItem08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem08.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem08.ForeColor = System.Drawing.Color.Orange;
            this.lblItem08.Location = new System.Drawing.Point(8, 184);
            this.lblItem08.Name = "lblItem08";
            this.lblItem08.Size = new System.Drawing.Size(152, 16);
            this.lblItem08.TabIndex = 55;
            this.lblItem08.Text = "lblItem08";
            this.lblItem08.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem07
            // 
            this.lblItem07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem07.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem07.ForeColor = System.Drawing.Color.Orange;
            this.lblItem07.Location = new System.Drawing.Point(8, 160);
            this.lblItem07.Name = "lblItem07";
            this.lblItem07.Size = new System.Drawing.Size(152, 16);
            this.lblItem07.TabIndex = 54;
            this.lblItem07.Text = "lblItem07";
            this.lblItem07.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem06
            // 
            this.lblItem06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem06.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem06.ForeColor = System.Drawing.Color.Orange;
            this.lblItem06.Location = new System.Drawing.Point(8, 136);
            this.lblItem06.Name = "lblItem06";
            this.lblItem06.Size = new System.Drawing.Size(152, 16);
            this.lblItem06.TabIndex = 47;
            this.lblItem06.Text = "lblItem06";
            this.lblItem06.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem05
            // 
            this.lblItem05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem05.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem05.ForeColor = System.Drawing.Color.Orange;
            this.lblItem05.Location = new System.Drawing.Point(8, 112);
            this.lblItem05.Name = "lblItem05";
            this.lblItem05.Size = new System.Drawing.Size(152, 16);
            this.lblItem05.TabIndex = 37;
            this.lblItem05.Text = "lblItem05";
            this.lblItem05.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem04
            // 
            this.lblItem04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem04.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem04.ForeColor = System.Drawing.Color.Orange;
            this.lblItem04.Location = new System.Drawing.Point(8, 88);
            this.lblItem04.Name = "lblItem04";
            this.lblItem04.Size = new System.Drawing.Size(152, 16);
            this.lblItem04.TabIndex = 36;
            this.lblItem04.Text = "lblItem04";
            this.lblItem04.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem03
            // 
            this.lblItem03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem03.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem03.ForeColor = System.Drawing.Color.Orange;
            this.lblItem03.Location = new System.Drawing.Point(8, 64);
            this.lblItem03.Name = "lblItem03";
            this.lblItem03.Size = new System.Drawing.Size(152, 16);
            this.lblItem03.TabIndex = 35;
            this.lblItem03.Text = "lblItem03";
            this.lblItem03.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem02
            // 
            this.lblItem02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem02.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem02.ForeColor = System.Drawing.Color.Orange;
            this.lblItem02.Location = new System.Drawing.Point(8, 40);
            this.lblItem02.Name = "lblItem02";
            this.lblItem02.Size = new System.Drawing.Size(152, 16);
            this.lblItem02.TabIndex = 34;
            this.lblItem02.Text = "lblItem02";
            this.lblItem02.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblItem01
            // 
            this.lblItem01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.lblItem01.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.lblItem01.ForeColor = System.Drawing.Color.Orange;
            this.lblItem01.Location = new System.Drawing.Point(8, 16);
            this.lblItem01.Name = "lblItem01";
            this.lblItem01.Size = new System.Drawing.Size(152, 16);
            this.lblItem01.TabIndex = 0;
            this.lblItem01.Text = "lblItem01";
            this.lblItem01.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // grpColores
            // 
            this.grpColores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpColores.Controls.Add(this.bColor22);
            this.grpColores.Controls.Add(this.bColor21);
            this.grpColores.Controls.Add(this.bColor20);
            this.grpColores.Controls.Add(this.bColor19);
            this.grpColores.Controls.Add(this.bColor18);
            this.grpColores.Controls.Add(this.bColor17);
            this.grpColores.Controls.Add(this.bColor16);
            this.grpColores.Controls.Add(this.bColor15);
            this.grpColores.Controls.Add(this.bColor14);
            this.grpColores.Controls.Add(this.bColor13);
            this.grpColores.Controls.Add(this.bColor12);
            this.grpColores.Controls.Add(this.bColor11);
            this.grpColores.Controls.Add(this.bColor10);
            this.grpColores.Controls.Add(this.bColor09);
            this.grpColores.Controls.Add(this.bColor08);
            this.grpColores.Controls.Add(this.bColor07);
            this.grpColores.Controls.Add(this.bColor06);
            this.grpColores.Controls.Add(this.bColor05);
            this.grpColores.Controls.Add(this.bColor04);
            this.grpColores.Controls.Add(this.bColor03);
            this.grpColores.Controls.Add(this.bColor02);
            this.grpColores.Controls.Add(this.bColor01);
            this.grpColores.Location = new System.Drawing.Point(8, 16);
            this.grpColores.Name = "grpColores";
            this.grpColores.Size = new System.Drawing.Size(48, 544);
            this.grpColores.TabIndex = 107;
            this.grpColores.TabStop = false;
            // 
            // bColor22
            // 
            this.bColor22.BackColor = System.Drawing.Color.DarkGray;
            this.bColor22.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor22.ForeColor = System.Drawing.Color.Yellow;
            this.bColor22.Location = new System.Drawing.Point(16, 520);
            this.bColor22.Name = "bColor22";
            this.bColor22.Size = new System.Drawing.Size(20, 20);
            this.bColor22.TabIndex = 114;
            this.bColor22.Text = "22";
            this.bColor22.UseVisualStyleBackColor = false;
            this.bColor22.Click += new System.EventHandler(this.bColor22_Click);
            // 
            // bColor21
            // 
            this.bColor21.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.bColor21.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor21.ForeColor = System.Drawing.Color.Yellow;
            this.bColor21.Location = new System.Drawing.Point(16, 496);
            this.bColor21.Name = "bColor21";
            this.bColor21.Size = new System.Drawing.Size(20, 20);
            this.bColor21.TabIndex = 113;
            this.bColor21.Text = "21";
            this.bColor21.UseVisualStyleBackColor = false;
            this.bColor21.Click += new System.EventHandler(this.bColor21_Click);
            // 
            // bColor20
            // 
            this.bColor20.BackColor = System.Drawing.Color.Navy;
            this.bColor20.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor20.ForeColor = System.Drawing.Color.Yellow;
            this.bColor20.Location = new System.Drawing.Point(16, 472);
            this.bColor20.Name = "bColor20";
            this.bColor20.Size = new System.Drawing.Size(20, 20);
            this.bColor20.TabIndex = 112;
            this.bColor20.Text = "20";
            this.bColor20.UseVisualStyleBackColor = false;
            this.bColor20.Click += new System.EventHandler(this.bColor20_Click);
            // 
            // bColor19
            // 
            this.bColor19.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.bColor19.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor19.ForeColor = System.Drawing.Color.Yellow;
            this.bColor19.Location = new System.Drawing.Point(16, 448);
            this.bColor19.Name = "bColor19";
            this.bColor19.Size = new System.Drawing.Size(20, 20);
            this.bColor19.TabIndex = 111;
            this.bColor19.Text = "19";
            this.bColor19.UseVisualStyleBackColor = false;
            this.bColor19.Click += new System.EventHandler(this.bColor19_Click);
            // 
            // bColor18
            // 
            this.bColor18.BackColor = System.Drawing.Color.DarkTurquoise;
            this.bColor18.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor18.ForeColor = System.Drawing.Color.Yellow;
            this.bColor18.Location = new System.Drawing.Point(16, 424);
            this.bColor18.Name = "bColor18";
            this.bColor18.Size = new System.Drawing.Size(20, 20);
            this.bColor18.TabIndex = 110;
            this.bColor18.Text = "18";
            this.bColor18.UseVisualStyleBackColor = false;
            this.bColor18.Click += new System.EventHandler(this.bColor18_Click);
            // 
            // bColor17
            // 
            this.bColor17.BackColor = System.Drawing.Color.Crimson;
            this.bColor17.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor17.ForeColor = System.Drawing.Color.Yellow;
            this.bColor17.Location = new System.Drawing.Point(16, 400);
            this.bColor17.Name = "bColor17";
            this.bColor17.Size = new System.Drawing.Size(20, 20);
            this.bColor17.TabIndex = 109;
            this.bColor17.Text = "17";
            this.bColor17.UseVisualStyleBackColor = false;
            this.bColor17.Click += new System.EventHandler(this.bColor17_Click);
            // 
            // bColor16
            // 
            this.bColor16.BackColor = System.Drawing.Color.DimGray;
            this.bColor16.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor16.ForeColor = System.Drawing.Color.Yellow;
            this.bColor16.Location = new System.Drawing.Point(16, 376);
            this.bColor16.Name = "bColor16";
            this.bColor16.Size = new System.Drawing.Size(20, 20);
            this.bColor16.TabIndex = 108;
            this.bColor16.Text = "16";
            this.bColor16.UseVisualStyleBackColor = false;
            this.bColor16.Click += new System.EventHandler(this.bColor16_Click);
            // 
            // bColor15
            // 
            this.bColor15.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.bColor15.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor15.ForeColor = System.Drawing.Color.Yellow;
            this.bColor15.Location = new System.Drawing.Point(16, 352);
            this.bColor15.Name = "bColor15";
            this.bColor15.Size = new System.Drawing.Size(20, 20);
            this.bColor15.TabIndex = 107;
            this.bColor15.Text = "15";
            this.bColor15.UseVisualStyleBackColor = false;
            this.bColor15.Click += new System.EventHandler(this.bColor15_Click);
            // 
            // bColor14
            // 
            this.bColor14.BackColor = System.Drawing.Color.DeepPink;
            this.bColor14.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor14.ForeColor = System.Drawing.Color.Yellow;
            this.bColor14.Location = new System.Drawing.Point(16, 328);
            this.bColor14.Name = "bColor14";
            this.bColor14.Size = new System.Drawing.Size(20, 20);
            this.bColor14.TabIndex = 106;
            this.bColor14.Text = "14";
            this.bColor14.UseVisualStyleBackColor = false;
            this.bColor14.Click += new System.EventHandler(this.bColor14_Click);
            // 
            // bColor13
            // 
            this.bColor13.BackColor = System.Drawing.Color.DarkViolet;
            this.bColor13.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor13.ForeColor = System.Drawing.Color.Yellow;
            this.bColor13.Location = new System.Drawing.Point(16, 304);
            this.bColor13.Name = "bColor13";
            this.bColor13.Size = new System.Drawing.Size(20, 20);
            this.bColor13.TabIndex = 105;
            this.bColor13.Text = "13";
            this.bColor13.UseVisualStyleBackColor = false;
            this.bColor13.Click += new System.EventHandler(this.bColor13_Click);
            // 
            // bColor12
            // 
            this.bColor12.BackColor = System.Drawing.Color.Coral;
            this.bColor12.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor12.ForeColor = System.Drawing.Color.Yellow;
            this.bColor12.Location = new System.Drawing.Point(16, 280);
            this.bColor12.Name = "bColor12";
            this.bColor12.Size = new System.Drawing.Size(20, 20);
            this.bColor12.TabIndex = 104;
            this.bColor12.Text = "12";
            this.bColor12.UseVisualStyleBackColor = false;
            this.bColor12.Click += new System.EventHandler(this.bColor12_Click);
            // 
            // bColor11
            // 
            this.bColor11.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.bColor11.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor11.ForeColor = System.Drawing.Color.Yellow;
            this.bColor11.Location = new System.Drawing.Point(16, 256);
            this.bColor11.Name = "bColor11";
            this.bColor11.Size = new System.Drawing.Size(20, 20);
            this.bColor11.TabIndex = 103;
            this.bColor11.Text = "11";
            this.bColor11.UseVisualStyleBackColor = false;
            this.bColor11.Click += new System.EventHandler(this.bColor11_Click);
            // 
            // bColor10
            // 
            this.bColor10.BackColor = System.Drawing.Color.DarkSlateGray;
            this.bColor10.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor10.ForeColor = System.Drawing.Color.Yellow;
            this.bColor10.Location = new System.Drawing.Point(16, 232);
            this.bColor10.Name = "bColor10";
            this.bColor10.Size = new System.Drawing.Size(20, 20);
            this.bColor10.TabIndex = 102;
            this.bColor10.Text = "10";
            this.bColor10.UseVisualStyleBackColor = false;
            this.bColor10.Click += new System.EventHandler(this.bColor10_Click);
            // 
            // bColor09
            // 
            this.bColor09.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.bColor09.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor09.ForeColor = System.Drawing.Color.Yellow;
            this.bColor09.Location = new System.Drawing.Point(16, 208);
            this.bColor09.Name = "bColor09";
            this.bColor09.Size = new System.Drawing.Size(20, 20);
            this.bColor09.TabIndex = 101;
            this.bColor09.Text = "9";
            this.bColor09.UseVisualStyleBackColor = false;
            this.bColor09.Click += new System.EventHandler(this.bColor09_Click);
            // 
            // bColor08
            // 
            this.bColor08.BackColor = System.Drawing.Color.DarkSalmon;
            this.bColor08.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor08.ForeColor = System.Drawing.Color.Yellow;
            this.bColor08.Location = new System.Drawing.Point(16, 184);
            this.bColor08.Name = "bColor08";
            this.bColor08.Size = new System.Drawing.Size(20, 20);
            this.bColor08.TabIndex = 100;
            this.bColor08.Text = "8";
            this.bColor08.UseVisualStyleBackColor = false;
            this.bColor08.Click += new System.EventHandler(this.bColor08_Click);
            // 
            // bColor07
            // 
            this.bColor07.BackColor = System.Drawing.Color.DarkOrchid;
            this.bColor07.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor07.ForeColor = System.Drawing.Color.Yellow;
            this.bColor07.Location = new System.Drawing.Point(16, 160);
            this.bColor07.Name = "bColor07";
            this.bColor07.Size = new System.Drawing.Size(20, 20);
            this.bColor07.TabIndex = 99;
            this.bColor07.Text = "7";
            this.bColor07.UseVisualStyleBackColor = false;
            this.bColor07.Click += new System.EventHandler(this.bColor07_Click);
            // 
            // bColor06
            // 
            this.bColor06.BackColor = System.Drawing.Color.DarkMagenta;
            this.bColor06.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor06.ForeColor = System.Drawing.Color.Yellow;
            this.bColor06.Location = new System.Drawing.Point(16, 136);
            this.bColor06.Name = "bColor06";
            this.bColor06.Size = new System.Drawing.Size(20, 20);
            this.bColor06.TabIndex = 98;
            this.bColor06.Text = "6";
            this.bColor06.UseVisualStyleBackColor = false;
            this.bColor06.Click += new System.EventHandler(this.bColor06_Click);
            // 
            // bColor05
            // 
            this.bColor05.BackColor = System.Drawing.Color.DarkOliveGreen;
            this.bColor05.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor05.ForeColor = System.Drawing.Color.Yellow;
            this.bColor05.Location = new System.Drawing.Point(16, 112);
            this.bColor05.Name = "bColor05";
            this.bColor05.Size = new System.Drawing.Size(20, 20);
            this.bColor05.TabIndex = 97;
            this.bColor05.Text = "5";
            this.bColor05.UseVisualStyleBackColor = false;
            this.bColor05.Click += new System.EventHandler(this.bColor05_Click);
            // 
            // bColor04
            // 
            this.bColor04.BackColor = System.Drawing.Color.DarkRed;
            this.bColor04.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor04.ForeColor = System.Drawing.Color.Yellow;
            this.bColor04.Location = new System.Drawing.Point(16, 88);
            this.bColor04.Name = "bColor04";
            this.bColor04.Size = new System.Drawing.Size(20, 20);
            this.bColor04.TabIndex = 96;
            this.bColor04.Text = "4";
            this.bColor04.UseVisualStyleBackColor = false;
            this.bColor04.Click += new System.EventHandler(this.bColor04_Click);
            // 
            // bColor03
            // 
            this.bColor03.BackColor = System.Drawing.Color.DarkOrange;
            this.bColor03.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor03.ForeColor = System.Drawing.Color.Yellow;
            this.bColor03.Location = new System.Drawing.Point(16, 64);
            this.bColor03.Name = "bColor03";
            this.bColor03.Size = new System.Drawing.Size(20, 20);
            this.bColor03.TabIndex = 95;
            this.bColor03.Text = "3";
            this.bColor03.UseVisualStyleBackColor = false;
            this.bColor03.Click += new System.EventHandler(this.bColor03_Click);
            // 
            // bColor02
            // 
            this.bColor02.BackColor = System.Drawing.Color.DarkBlue;
            this.bColor02.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor02.ForeColor = System.Drawing.Color.Yellow;
            this.bColor02.Location = new System.Drawing.Point(16, 40);
            this.bColor02.Name = "bColor02";
            this.bColor02.Size = new System.Drawing.Size(20, 20);
            this.bColor02.TabIndex = 94;
            this.bColor02.Text = "2";
            this.bColor02.UseVisualStyleBackColor = false;
            this.bColor02.Click += new System.EventHandler(this.bColor02_Click);
            // 
            // bColor01
            // 
            this.bColor01.BackColor = System.Drawing.Color.DarkGreen;
            this.bColor01.Font = new System.Drawing.Font("Arial", 6F);
            this.bColor01.ForeColor = System.Drawing.Color.Yellow;
            this.bColor01.Location = new System.Drawing.Point(16, 16);
            this.bColor01.Name = "bColor01";
            this.bColor01.Size = new System.Drawing.Size(20, 20);
            this.bColor01.TabIndex = 93;
            this.bColor01.Text = "1";
            this.bColor01.UseVisualStyleBackColor = false;
            this.bColor01.Click += new System.EventHandler(this.bColor01_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.cmdOK.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
            this.cmdOK.FlatAppearance.BorderSize = 2;
            this.cmdOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSlateGray;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdOK.ForeColor = System.Drawing.Color.Orange;
            this.cmdOK.Location = new System.Drawing.Point(25, 657);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(968, 64);
            this.cmdOK.TabIndex = 4;
            this.cmdOK.Text = "Volver al Menú";
            this.cmdOK.UseVisualStyleBackColor = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // uiPedidos
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1018, 736);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.grpGrafico);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "uiPedidos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedidos";
            this.grpGrafico.ResumeLayout(false);
            this.grpDatosAnual.ResumeLayout(false);
            this.grpDiciembre.ResumeLayout(false);
            this.grpNoviembre.ResumeLayout(false);
            this.grpOctubre.ResumeLayout(false);
            this.grpSeptiembre.ResumeLayout(false);
            this.grpAgosto.ResumeLayout(false);
            this.grpJulio.ResumeLayout(false);
            this.grpJunio.ResumeLayout(false);
            this.grpMayo.ResumeLayout(false);
            this.grpAbril.ResumeLayout(false);
            this.grpMarzo.ResumeLayout(false);
            this.grpFebrero.ResumeLayout(false);
            this.grpEnero.ResumeLayout(false);
            this.grpLeyenda.ResumeLayout(false);
            this.grpValue.ResumeLayout(false);
            this.grpPercent.ResumeLayout(false);
            this.grpItems.ResumeLayout(false);
            this.grpColores.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
