/*
 * Fills a form's yearly panel with one product's monthly order figures, and handles the form's
 * close and page-step buttons. PonerDatosProducto looks the product up. Then, for each month of
 * the current year, it builds a date range, loads the product's orders in it and writes sales,
 * cost, income and two percentages into that month's five labels. The labels are orange when
 * orders exist, and dark red with zeros otherwise. One OrdersDS and the two percentage locals
 * serve all twelve months, so each month ends by resetting them. The page buttons move
 * PaginaActual by one, set which button is usable, then call ShowData.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.Sql;
using System.Windows.Forms;
using Cynovik.conCynovik;
using Cynovik.datCynovik;
using Cynovik.busCynovik;

namespace Cynovik
{
	public partial class uiPedidos : System.Windows.Forms.Form
	{

		/// <summary>
		/// Does anything only when GetProductById returns at least one row; otherwise no label or
		/// title is touched, and the panel keeps whatever an earlier call showed. The twelve month
		/// blocks are identical except for their dates and the label set they write, so a change to
		/// how a figure is computed has to be repeated in all twelve.
		/// </summary>
		private void PonerDatosProducto(int iProducto)
		{
			// The two percentages are reset to 0 only between months, not between rows, so inside
			// one month a row that skips a percentage keeps the previous row's value.
			decimal dPorBenNeto = 0;
			string sIng;
			// Cost and the two display strings are assigned for every row before they are read, so
			// unlike the percentages they need no reset between months.
			decimal dCos = 0;
			string sBen;
			decimal dPorBen = 0;

			DateTime dInicio;
			DateTime dFin;

			// The year is read once, so all twelve ranges belong to the year that was current when
			// the method started.
			string sAno = DateTime.Now.Year.ToString();

			ProductDS objProducto = new ProductDS();
			ProductBusinessObject objProductBusinessObject = new ProductBusinessObject();

			// Fills objProducto; only the first Products row is read below.
			objProductBusinessObject.GetProductById(objProducto, iProducto);

			if(objProducto.Products.Rows.Count>0)
			{
				// Only the group title comes from the product row; every figure below comes from
				// the order queries.
				grpDatosAnual.Text = "Datos anuales del producto: " + objProducto.Products.Rows[0]["ModelName"].ToString();

				// One dataset is reused for every month and emptied with Clear between queries.
				OrdersDS objPedidos = new OrdersDS();
				OrderBusinessObject objPedidosBOL = new OrderBusinessObject();

			
				// The range strings are written day/month/year and parsed with the current
				// culture, so they give these dates only where the culture reads the day first;
				// parsed without a time, each bound is midnight of its day.
				dInicio = System.DateTime.Parse("1/1/" + sAno);
				dFin = System.DateTime.Parse("31/1/" + sAno);

				// Loads January's orders for this product into objPedidos; the two trailing zeros
				// are passed unchanged in every month's call.
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					// Labels are assigned inside the loop, so with several rows each row
					// overwrites the one before and the labels end up showing the last row's
					// figures.
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						// Skips the net percentage when BeneficioNeto is zero, which avoids a
						// DivideByZeroException; the label then shows 0 or an earlier row's value.
						// Every column is read through ToString and decimal.Parse, so a value the
						// current culture cannot parse throws FormatException.
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							// Income as a percentage of BeneficioNeto: Incoming 250 and
							// BeneficioNeto 500 give 250 / 500 * 100 = 50.
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						// Format N uses the current culture's separators with two decimals, and
						// the euro sign is appended after it.
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						// Cost is derived as sales minus income: Sales 1000 and Incoming 250 give
						// 750.
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						// With zero income the gross percentage is not recomputed, so it stays 0
						// after a month reset, or keeps an earlier row's value.
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							// Income with zero cost, that is income equal to sales, is shown as
							// 100 % instead of dividing by zero.
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								// Income over cost: with the numbers above, 250 * 100 / 750 gives
								// 33.33 after N formatting.
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						// R gets the income-over-cost percentage, P the income-over-BeneficioNeto
						// percentage, V sales, C cost and B income.
						lblEneR.Text = dPorBen.ToString("N") + " %";
						lblEneP.Text = dPorBenNeto.ToString("N") + " %";
						lblEneV.Text = sIng;
						lblEneC.Text = dCos.ToString("N") + " €";
						lblEneB.Text = sBen;

						// Orange marks a month that has at least one order row.
						lblEneR.ForeColor = System.Drawing.Color.Orange;
						lblEneP.ForeColor = System.Drawing.Color.Orange;
						lblEneV.ForeColor = System.Drawing.Color.Orange;
						lblEneC.ForeColor = System.Drawing.Color.Orange;
						lblEneB.ForeColor = System.Drawing.Color.Orange;
						
						
					}
				}
				else
				{
					// Literal texts with a comma decimal mark, fixed whatever culture the N
					// formatting in the other branch uses.
					lblEneR.Text = "0,00 %";
					lblEneP.Text = "0,00 %";
					lblEneV.Text = "0,00 €";
					lblEneC.Text = "0,00 €";
					lblEneB.Text = "0,00 €";
					// Dark red marks a month with no orders, so a real zero from data, shown in
					// orange, can be told apart from an empty month.
					lblEneR.ForeColor = System.Drawing.Color.DarkRed;
					lblEneP.ForeColor = System.Drawing.Color.DarkRed;
					lblEneV.ForeColor = System.Drawing.Color.DarkRed;
					lblEneC.ForeColor = System.Drawing.Color.DarkRed;
					lblEneB.ForeColor = System.Drawing.Color.DarkRed;
				}

				// Reset so that February's rows cannot inherit January's percentages when their
				// guards skip the division.
				dPorBenNeto = 0;
				dPorBen = 0;
			
				// Empties objPedidos so that the next month's Rows.Count check and loop see only
				// the rows from the next query.
				objPedidos.Clear();
			
				// February's last day depends on the year, so its end bound is found by trial
				// below.
				dInicio = System.DateTime.Parse("1/2/" + sAno);

				try
				{
					// 29/2 parses only in a leap year; in any other year Parse throws and the
					// catch falls back to 28/2. The bare catch retries with 28 after any parse
					// failure, not only the leap-year one.
					dFin = System.DateTime.Parse("29/2/" + sAno);
				}
				catch 
				{
					dFin = System.DateTime.Parse("28/2/" + sAno);
				}
				
				// Same query and figure logic as January, written into the February labels.
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						lblFebR.Text = dPorBen.ToString("N") + " %";
						lblFebP.Text = dPorBenNeto.ToString("N") + " %";
						lblFebV.Text = sIng;
						lblFebC.Text = dCos.ToString("N") + " €";
						lblFebB.Text = sBen;

						lblFebR.ForeColor = System.Drawing.Color.Orange;
						lblFebP.ForeColor = System.Drawing.Color.Orange;
						lblFebV.ForeColor = System.Drawing.Color.Orange;
						lblFebC.ForeColor = System.Drawing.Color.Orange;
						lblFebB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblFebR.Text = "0,00 %";
					lblFebP.Text = "0,00 %";
					lblFebV.Text = "0,00 €";
					lblFebC.Text = "0,00 €";
					lblFebB.Text = "0,00 €";
					lblFebR.ForeColor = System.Drawing.Color.DarkRed;
					lblFebP.ForeColor = System.Drawing.Color.DarkRed;
					lblFebV.ForeColor = System.Drawing.Color.DarkRed;
					lblFebC.ForeColor = System.Drawing.Color.DarkRed;
					lblFebB.ForeColor = System.Drawing.Color.DarkRed;
				}
			
				dPorBenNeto = 0;
				dPorBen = 0;
			
				objPedidos.Clear();
			
				// March through December use fixed end days of 31 or 30, so they need no fallback.
				dInicio = System.DateTime.Parse("1/3/" + sAno);
				dFin = System.DateTime.Parse("31/3/" + sAno);
				
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 /  dCos;
							}
						}
					
						lblMarR.Text = dPorBen.ToString("N") + " %";
						lblMarP.Text = dPorBenNeto.ToString("N") + " %";
						lblMarV.Text = sIng;
						lblMarC.Text = dCos.ToString("N") + " €";
						lblMarB.Text = sBen;

						lblMarR.ForeColor = System.Drawing.Color.Orange;
						lblMarP.ForeColor = System.Drawing.Color.Orange;
						lblMarV.ForeColor = System.Drawing.Color.Orange;
						lblMarC.ForeColor = System.Drawing.Color.Orange;
						lblMarB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblMarR.Text = "0,00 %";
					lblMarP.Text = "0,00 %";
					lblMarV.Text = "0,00 €";
					lblMarC.Text = "0,00 €";
					lblMarB.Text = "0,00 €";
					lblMarR.ForeColor = System.Drawing.Color.DarkRed;
					lblMarP.ForeColor = System.Drawing.Color.DarkRed;
					lblMarV.ForeColor = System.Drawing.Color.DarkRed;
					lblMarC.ForeColor = System.Drawing.Color.DarkRed;
					lblMarB.ForeColor = System.Drawing.Color.DarkRed;
				}
			
				dPorBenNeto = 0;
				dPorBen = 0;
			
				objPedidos.Clear();
			
				// April ends on the 30th; an impossible date here, such as 31/4, would throw
				// FormatException with no catch and stop the remaining months from being filled.
				dInicio = System.DateTime.Parse("1/4/" + sAno);
				dFin = System.DateTime.Parse("30/4/" + sAno);
				
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						lblAbrR.Text = dPorBen.ToString("N") + " %";
						lblAbrP.Text = dPorBenNeto.ToString("N") + " %";
						lblAbrV.Text = sIng;
						lblAbrC.Text = dCos.ToString("N") + " €";
						lblAbrB.Text = sBen;

						lblAbrR.ForeColor = System.Drawing.Color.Orange;
						lblAbrP.ForeColor = System.Drawing.Color.Orange;
						lblAbrV.ForeColor = System.Drawing.Color.Orange;
						lblAbrC.ForeColor = System.Drawing.Color.Orange;
						lblAbrB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblAbrR.Text = "0,00 %";
					lblAbrP.Text = "0,00 %";
					lblAbrV.Text = "0,00 €";
					lblAbrC.Text = "0,00 €";
					lblAbrB.Text = "0,00 €";
					lblAbrR.ForeColor = System.Drawing.Color.DarkRed;
					lblAbrP.ForeColor = System.Drawing.Color.DarkRed;
					lblAbrV.ForeColor = System.Drawing.Color.DarkRed;
					lblAbrC.ForeColor = System.Drawing.Color.DarkRed;
					lblAbrB.ForeColor = System.Drawing.Color.DarkRed;
				}

				dPorBenNeto = 0;
				dPorBen = 0;
			
				objPedidos.Clear();
			
				dInicio = System.DateTime.Parse("1/5/" + sAno);
				dFin = System.DateTime.Parse("31/5/" + sAno);
				
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						lblMayR.Text = dPorBen.ToString("N") + " %";
						lblMayP.Text = dPorBenNeto.ToString("N") + " %";
						lblMayV.Text = sIng;
						lblMayC.Text = dCos.ToString("N") + " €";
						lblMayB.Text = sBen;

						lblMayR.ForeColor = System.Drawing.Color.Orange;
						lblMayP.ForeColor = System.Drawing.Color.Orange;
						lblMayV.ForeColor = System.Drawing.Color.Orange;
						lblMayC.ForeColor = System.Drawing.Color.Orange;
						lblMayB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblMayR.Text = "0,00 %";
					lblMayP.Text = "0,00 %";
					lblMayV.Text = "0,00 €";
					lblMayC.Text = "0,00 €";
					lblMayB.Text = "0,00 €";
					lblMayR.ForeColor = System.Drawing.Color.DarkRed;
					lblMayP.ForeColor = System.Drawing.Color.DarkRed;
					lblMayV.ForeColor = System.Drawing.Color.DarkRed;
					lblMayC.ForeColor = System.Drawing.Color.DarkRed;
					lblMayB.ForeColor = System.Drawing.Color.DarkRed;
				}

				dPorBenNeto = 0;
				dPorBen = 0;
			
				objPedidos.Clear();
			
				// From here on the blocks differ only in their date bounds and in the label prefix
				// they write.
				dInicio =  System.DateTime.Parse("1/6/" + sAno);
				dFin = System.DateTime.Parse("30/6/" + sAno);
				
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						lblJunR.Text = dPorBen.ToString("N") + " %";
						lblJunP.Text = dPorBenNeto.ToString("N") + " %";
						lblJunV.Text = sIng;
						lblJunC.Text = dCos.ToString("N") + " €";
						lblJunB.Text = sBen;

						lblJunR.ForeColor = System.Drawing.Color.Orange;
						lblJunP.ForeColor = System.Drawing.Color.Orange;
						lblJunV.ForeColor = System.Drawing.Color.Orange;
						lblJunC.ForeColor = System.Drawing.Color.Orange;
						lblJunB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblJunR.Text = "0,00 %";
					lblJunP.Text = "0,00 %";
					lblJunV.Text = "0,00 €";
					lblJunC.Text = "0,00 €";
					lblJunB.Text = "0,00 €";
					lblJunR.ForeColor = System.Drawing.Color.DarkRed;
					lblJunP.ForeColor = System.Drawing.Color.DarkRed;
					lblJunV.ForeColor = System.Drawing.Color.DarkRed;
					lblJunC.ForeColor = System.Drawing.Color.DarkRed;
					lblJunB.ForeColor = System.Drawing.Color.DarkRed;
				}

				dPorBenNeto = 0;
				dPorBen = 0;
			
				objPedidos.Clear();
			
				dInicio = System.DateTime.Parse("1/7/" + sAno);
				dFin = System.DateTime.Parse("31/7/" + sAno);
				
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						lblJulR.Text = dPorBen.ToString("N") + " %";
						lblJulP.Text = dPorBenNeto.ToString("N") + " %";
						lblJulV.Text = sIng;
						lblJulC.Text = dCos.ToString("N") + " €";
						lblJulB.Text = sBen;

						lblJulR.ForeColor = System.Drawing.Color.Orange;
						lblJulP.ForeColor = System.Drawing.Color.Orange;
						lblJulV.ForeColor = System.Drawing.Color.Orange;
						lblJulC.ForeColor = System.Drawing.Color.Orange;
						lblJulB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblJulR.Text = "0,00 %";
					lblJulP.Text = "0,00 %";
					lblJulV.Text = "0,00 €";
					lblJulC.Text = "0,00 €";
					lblJulB.Text = "0,00 €";
					lblJulR.ForeColor = System.Drawing.Color.DarkRed;
					lblJulP.ForeColor = System.Drawing.Color.DarkRed;
					lblJulV.ForeColor = System.Drawing.Color.DarkRed;
					lblJulC.ForeColor = System.Drawing.Color.DarkRed;
					lblJulB.ForeColor = System.Drawing.Color.DarkRed;
				}

				dPorBenNeto = 0;
				dPorBen = 0;
			
				objPedidos.Clear();
			
				dInicio = System.DateTime.Parse("1/8/" + sAno);
				dFin = System.DateTime.Parse("31/8/" + sAno);
				
				// Each month makes its own query, so showing one product calls
				// GetOrdersByProductId twelve times.
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						lblAgoR.Text = dPorBen.ToString("N") + " %";
						lblAgoP.Text = dPorBenNeto.ToString("N") + " %";
						lblAgoV.Text = sIng;
						lblAgoC.Text = dCos.ToString("N") + " €";
						lblAgoB.Text = sBen;

						lblAgoR.ForeColor = System.Drawing.Color.Orange;
						lblAgoP.ForeColor = System.Drawing.Color.Orange;
						lblAgoV.ForeColor = System.Drawing.Color.Orange;
						lblAgoC.ForeColor = System.Drawing.Color.Orange;
						lblAgoB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblAgoR.Text = "0,00 %";
					lblAgoP.Text = "0,00 %";
					lblAgoV.Text = "0,00 €";
					lblAgoC.Text = "0,00 €";
					lblAgoB.Text = "0,00 €";
					lblAgoR.ForeColor = System.Drawing.Color.DarkRed;
					lblAgoP.ForeColor = System.Drawing.Color.DarkRed;
					lblAgoV.ForeColor = System.Drawing.Color.DarkRed;
					lblAgoC.ForeColor = System.Drawing.Color.DarkRed;
					lblAgoB.ForeColor = System.Drawing.Color.DarkRed;
				}

				dPorBenNeto = 0;
				dPorBen = 0;
			
				objPedidos.Clear();
			
				dInicio = System.DateTime.Parse("1/9/" + sAno);
				dFin = System.DateTime.Parse("30/9/" + sAno);
				
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						lblSepR.Text = dPorBen.ToString("N") + " %";
						lblSepP.Text = dPorBenNeto.ToString("N") + " %";
						lblSepV.Text = sIng;
						lblSepC.Text = dCos.ToString("N") + " €";
						lblSepB.Text = sBen;

						lblSepR.ForeColor = System.Drawing.Color.Orange;
						lblSepP.ForeColor = System.Drawing.Color.Orange;
						lblSepV.ForeColor = System.Drawing.Color.Orange;
						lblSepC.ForeColor = System.Drawing.Color.Orange;
						lblSepB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblSepR.Text = "0,00 %";
					lblSepP.Text = "0,00 %";
					lblSepV.Text = "0,00 €";
					lblSepC.Text = "0,00 €";
					lblSepB.Text = "0,00 €";
					lblSepR.ForeColor = System.Drawing.Color.DarkRed;
					lblSepP.ForeColor = System.Drawing.Color.DarkRed;
					lblSepV.ForeColor = System.Drawing.Color.DarkRed;
					lblSepC.ForeColor = System.Drawing.Color.DarkRed;
					lblSepB.ForeColor = System.Drawing.Color.DarkRed;
				}

				dPorBenNeto = 0;
				dPorBen = 0;
			
				objPedidos.Clear();
			
				dInicio = System.DateTime.Parse("1/10/" + sAno);
				dFin = System.DateTime.Parse("31/10/" + sAno);
				
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						lblOctR.Text = dPorBen.ToString("N") + " %";
						lblOctP.Text = dPorBenNeto.ToString("N") + " %";
						lblOctV.Text = sIng;
						lblOctC.Text = dCos.ToString("N") + " €";
						lblOctB.Text = sBen;

						lblOctR.ForeColor = System.Drawing.Color.Orange;
						lblOctP.ForeColor = System.Drawing.Color.Orange;
						lblOctV.ForeColor = System.Drawing.Color.Orange;
						lblOctC.ForeColor = System.Drawing.Color.Orange;
						lblOctB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblOctR.Text = "0,00 %";
					lblOctP.Text = "0,00 %";
					lblOctV.Text = "0,00 €";
					lblOctC.Text = "0,00 €";
					lblOctB.Text = "0,00 €";
					lblOctR.ForeColor = System.Drawing.Color.DarkRed;
					lblOctP.ForeColor = System.Drawing.Color.DarkRed;
					lblOctV.ForeColor = System.Drawing.Color.DarkRed;
					lblOctC.ForeColor = System.Drawing.Color.DarkRed;
					lblOctB.ForeColor = System.Drawing.Color.DarkRed;
				}

				dPorBenNeto = 0;
				dPorBen = 0;
			
				objPedidos.Clear();
			
				dInicio = System.DateTime.Parse("1/11/" + sAno);
				dFin = System.DateTime.Parse("30/11/" + sAno);
				
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						lblNovR.Text = dPorBen.ToString("N") + " %";
						lblNovP.Text = dPorBenNeto.ToString("N") + " %";
						lblNovV.Text = sIng;
						lblNovC.Text = dCos.ToString("N") + " €";
						lblNovB.Text = sBen;

						lblNovR.ForeColor = System.Drawing.Color.Orange;
						lblNovP.ForeColor = System.Drawing.Color.Orange;
						lblNovV.ForeColor = System.Drawing.Color.Orange;
						lblNovC.ForeColor = System.Drawing.Color.Orange;
						lblNovB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblNovR.Text = "0,00 %";
					lblNovP.Text = "0,00 %";
					lblNovV.Text = "0,00 €";
					lblNovC.Text = "0,00 €";
					lblNovB.Text = "0,00 €";
					lblNovR.ForeColor = System.Drawing.Color.DarkRed;
					lblNovP.ForeColor = System.Drawing.Color.DarkRed;
					lblNovV.ForeColor = System.Drawing.Color.DarkRed;
					lblNovC.ForeColor = System.Drawing.Color.DarkRed;
					lblNovB.ForeColor = System.Drawing.Color.DarkRed;
				}

				dPorBenNeto = 0;
				dPorBen = 0;
			
				objPedidos.Clear();

				// December is the last block; its dataset is not cleared afterwards because the
				// method ends here.
				dInicio = System.DateTime.Parse("1/12/" + sAno);
				dFin = System.DateTime.Parse("31/12/" + sAno);
				
				objPedidosBOL.GetOrdersByProductId(objPedidos, dInicio, dFin, iProducto, 0, 0);
				if(objPedidos.Orders.Rows.Count!=0)
				{
					foreach (DataRow objPedido in objPedidos.Orders)
					{
						if(decimal.Parse(objPedido["BeneficioNeto"].ToString())!=0)
						{
							dPorBenNeto = decimal.Parse(objPedido["Incoming"].ToString()) / decimal.Parse(objPedido["BeneficioNeto"].ToString()) * 100;
						}
						sIng = decimal.Parse(objPedido["Sales"].ToString()).ToString("N") + " €";
						dCos = decimal.Parse(objPedido["Sales"].ToString()) - decimal.Parse(objPedido["Incoming"].ToString());
						sBen = decimal.Parse(objPedido["Incoming"].ToString()).ToString("N") + " €";
				
						if (decimal.Parse(objPedido["Incoming"].ToString())!=0)
						{
							if(dCos == 0)
							{
								dPorBen = 100;
							}
							else
							{
								dPorBen = decimal.Parse(objPedido["Incoming"].ToString()) * 100 / dCos;
							}
						}
					
						lblDicR.Text = dPorBen.ToString("N") + " %";
						lblDicP.Text = dPorBenNeto.ToString("N") + " %";
						lblDicV.Text = sIng;
						lblDicC.Text = dCos.ToString("N") + " €";
						lblDicB.Text = sBen;

						lblDicR.ForeColor = System.Drawing.Color.Orange;
						lblDicP.ForeColor = System.Drawing.Color.Orange;
						lblDicV.ForeColor = System.Drawing.Color.Orange;
						lblDicC.ForeColor = System.Drawing.Color.Orange;
						lblDicB.ForeColor = System.Drawing.Color.Orange;
						
					}
				}
				else
				{
					lblDicR.Text = "0,00 %";
					lblDicP.Text = "0,00 %";
					lblDicV.Text = "0,00 €";
					lblDicC.Text = "0,00 €";
					lblDicB.Text = "0,00 €";
					lblDicR.ForeColor = System.Drawing.Color.DarkRed;
					lblDicP.ForeColor = System.Drawing.Color.DarkRed;
					lblDicV.ForeColor = System.Drawing.Color.DarkRed;
					lblDicC.ForeColor = System.Drawing.Color.DarkRed;
					lblDicB.ForeColor = System.Drawing.Color.DarkRed;
				}

			}
			

		}

		/// <summary>
		/// Closes the form; nothing on it is saved or checked first.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Steps forward one page and redraws. PaginaActual is not bounded here; it stays within
		/// PaginaFinal only because this button is disabled once the last page is reached.
		/// </summary>
		private void cmdMas_Click(object sender, System.EventArgs e)
		{
			PaginaActual ++;

			lblPaginaActual.Text = PaginaActual.ToString();
			// On the last page the forward button is emptied and disabled, and the back button
			// enabled.
			if(PaginaActual==PaginaFinal)
			{
				cmdMenos.Text = "-";
				cmdMenos.Enabled = true;
				cmdMas.Text = "";
				cmdMas.Enabled = false;
			}
			// The three checks are independent, so more than one may run; each only enables a
			// button, which leaves the disabling done above in place.
			if(PaginaActual<PaginaFinal)
			{
				cmdMas.Text = "+";
				cmdMas.Enabled = true;
			}
			if (PaginaActual>1)
			{
				cmdMenos.Text = "-";
				cmdMenos.Enabled = true;
			}
		
			// ShowData runs after the counter and buttons change, so it sees the new page number.
			ShowData();
		}

		/// <summary>
		/// Steps back one page, mirroring cmdMas_Click; PaginaActual stays at 1 or above only
		/// because this button is disabled at page 1.
		/// </summary>
		private void cmdMenos_Click(object sender, System.EventArgs e)
		{
			PaginaActual --;
		
			lblPaginaActual.Text = PaginaActual.ToString();

			// At page 1 the back button is emptied and disabled, and the forward button enabled.
			if(PaginaActual ==1)
			{
				cmdMenos.Text = "";
				cmdMenos.Enabled = false;
				cmdMas.Text = "+";
				cmdMas.Enabled = true;
			}
			// Re-enables forward whenever the new page is below PaginaFinal, which is the usual
			// case after a step back.
			if(PaginaActual<PaginaFinal)
			{
				cmdMas.Text = "+";
				cmdMas.Enabled= true;
			}
			if (PaginaActual>1)
			{
				cmdMenos.Text = "-";
				cmdMenos.Enabled= true;
			}
			// Redraws with the new page number once both buttons are set.
			ShowData();
		}
	}
}
