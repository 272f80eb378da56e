/*
 * Fills the profit view for the days dtFechaIni .. dtFechaFin from OrderBusinessObject.GetOrders,
 * which gives one row per product with its net profit (Incoming) and the range's total net profit
 * (BeneficioNeto). ShowData pages those rows 22 at a time into the legend controls of grpColores,
 * grpItems, grpPercent and grpValue, and counts the pages on its first call. PaintData hands every
 * row of the range to the pie panel, each slice being Incoming / BeneficioNeto * 100.
 */
namespace Cynovik
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using System.Drawing.PieChart;
	using System.Data;
	using Microsoft.ApplicationBlocks.UIProcess;

	public partial class uiPedidos : System.Windows.Forms.Form
	{
		/// <summary>
		/// Legend slots run downward: the page's first row fills control 21, the next 20, and the
		/// slots left below are hidden at the end.
		/// </summary>
		private void ShowData()
		{
			//Muestra las ventas por modelo
			int iCounter = 0;
			//Controles
			int iIndexControles = 21;
			//Páginas
			int iFirstIndiceBBDD = 22 * PaginaActual - 22;
			// Page n asks for rows 22n-22 .. 22n-1; page 2 gets rows 22 to 43.
			int iLastIndiceBBDD = 22 * PaginaActual;
			//Variables
			decimal dPorcentaje = 0;
			string sVenta;

			datCynovik.OrdersDS objDataSet = new datCynovik.OrdersDS();
			busCynovik.OrderBusinessObject objBL = new busCynovik.OrderBusinessObject();

			//La primera vez, determinamos la página final
			if (bPrimera)
			{
				objBL.GetOrders(objDataSet, dtFechaIni, dtFechaFin, 0, 0);
				if (objDataSet.Orders.Rows.Count != 0)
				{
					// Pages are rounded up: 45 rows give 45 / 22 = 2, and 44 < 45 makes it 3.
					// bPrimera is cleared only when the range has sales, so an empty range is
					// counted again next call.
					PaginaFinal = objDataSet.Orders.Rows.Count / 22;
					if (22 * PaginaFinal < objDataSet.Orders.Rows.Count)
					{
						PaginaFinal++;
					}
					lblPaginaFinal.Text = PaginaFinal.ToString();
					if (PaginaFinal > 1)
					{
						cmdMas.Text = "+";
						cmdMas.Enabled = true;
					}
					bPrimera = false;
				}
			}

			// The counting query filled the same table, so its rows are cleared before the page is
			// loaded.
			objDataSet.Orders.Rows.Clear();
			objBL.GetOrders(objDataSet, dtFechaIni, dtFechaFin, iFirstIndiceBBDD, iLastIndiceBBDD);
			if (objDataSet.Orders.Rows.Count != 0)
			{
				foreach (DataRow objRow in objDataSet.Orders)
				{
					if (iCounter == 22)
					{
						break;
					}
					// iProductos keeps the product id at each row position of the current page.
					iProductos[iCounter] = int.Parse(objRow["ProductId"].ToString());
					if (decimal.Parse(objRow["BeneficioNeto"].ToString()) != 0)
					{
						// Share of the range's net profit: Incoming 30 with BeneficioNeto 120
						// gives 25.00 %.
						dPorcentaje = decimal.Parse(objRow["Incoming"].ToString()) / decimal.Parse(objRow["BeneficioNeto"].ToString()) * 100;
					}
					sVenta = decimal.Parse(objRow["Incoming"].ToString()).ToString("N") + " €";
					grpColores.Controls[iIndexControles].BackColor = Colores[iCounter];
					// The number shown is the row's place over all pages: the first row of page 2
					// reads 23.
					grpColores.Controls[iIndexControles].Text = (22 * PaginaActual - 21 + iCounter).ToString();
					grpItems.Controls[iIndexControles].Text = objRow["ModelNumber"].ToString();
					grpPercent.Controls[iIndexControles].Text = dPorcentaje.ToString("N") + " %";
					grpValue.Controls[iIndexControles].Text = sVenta;
					grpColores.Controls[iIndexControles].Visible = true;
					grpItems.Controls[iIndexControles].Visible = true;
					grpPercent.Controls[iIndexControles].Visible = true;
					grpValue.Controls[iIndexControles].Visible = true;
					iCounter++;
					iIndexControles = iIndexControles - 1;
				}
			}
			else
			{
				grpColores.Controls[iIndexControles].BackColor = Colores[0];
				grpItems.Controls[iIndexControles].Text = "Sin ventas";
				grpPercent.Controls[iIndexControles].Text = "";
				grpValue.Controls[iIndexControles].Text = "";
				iIndexControles = iIndexControles - 1;
			}

			for (int i = iIndexControles; i > -1; i--)
			{
				grpColores.Controls[i].Visible = false;
				grpItems.Controls[i].Visible = false;
				grpPercent.Controls[i].Visible = false;
				grpValue.Controls[i].Visible = false;
			}
		}

		private void PaintData(int iProducto)
		{
			int iCounter = 0;
			//Controles
			int iIndexControles = 21;

			decimal dPorcentaje = 1;
			string sVenta;
			ArrayList PorcentajeArray = new ArrayList();
			ArrayList TooltipArray = new ArrayList();
			ArrayList ColoresArray = new ArrayList();
			ArrayList DesfaceArray = new ArrayList();

			datCynovik.OrdersDS objDataSet = new datCynovik.OrdersDS();
			busCynovik.OrderBusinessObject objBL = new busCynovik.OrderBusinessObject();
			objBL.GetOrders(objDataSet, dtFechaIni, dtFechaFin, 0, 0);
			if (objDataSet.Orders.Rows.Count != 0)
			{
				foreach (DataRow objRow in objDataSet.Orders)
				{
					// Colors repeat every 22 rows, so the range's 23rd row takes Colores[0], as it
					// does as first row of page 2 in ShowData.
					if (iCounter == 22)
					{
						iCounter = 0;
					}

					ColoresArray.Add(Colores[iCounter]);
					if (decimal.Parse(objRow["BeneficioNeto"].ToString()) != 0)
					{
						dPorcentaje = decimal.Parse(objRow["Incoming"].ToString()) / decimal.Parse(objRow["BeneficioNeto"].ToString()) * 100;
					}

					PorcentajeArray.Add(dPorcentaje);
					sVenta = decimal.Parse(objRow["Incoming"].ToString()).ToString("N") + " €";
					TooltipArray.Add(objRow["ModelNumber"].ToString() + " - " + dPorcentaje.ToString("N") + " % - " + sVenta);
					// The slice of iProducto is pulled further out of the pie, 0.2 against 0.05.
					if (int.Parse(objRow["ProductId"].ToString()) == iProducto)
					{
						DesfaceArray.Add(0.2f);
					}
					else
					{
						DesfaceArray.Add(0.05f);
					}
					iCounter = iCounter + 1;
					iIndexControles = iIndexControles - 1;
				}
			}
			else
			{
				// With no sales the chart gets a single slice of 100.
				PorcentajeArray.Add(100m);
				DesfaceArray.Add(0.05f);
				iIndexControles = iIndexControles - 1;
			}

			m_panelDrawing.Values = (decimal[])PorcentajeArray.ToArray(typeof(System.Decimal));
			m_panelDrawing.ToolTips = (string[])TooltipArray.ToArray(typeof(string));
			m_panelDrawing.Colors = (System.Drawing.Color[])ColoresArray.ToArray(typeof(System.Drawing.Color));
			m_panelDrawing.SliceRelativeDisplacements = (float[])DesfaceArray.ToArray(typeof(float));
		}
	}
}
