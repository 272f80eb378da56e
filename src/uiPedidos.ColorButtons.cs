/*
 * Twenty-two click handlers on the uiPedidos form each take one entry of iProductos at a fixed
 * index and pass it first to PonerDatosProducto and then to PaintData. Apart from those two
 * methods, the handlers share only iProductos, and each handler's index is the number in its name
 * minus one.
 */
using System;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.UIProcess;
using Cynovik.conCynovik;
using Cynovik.datCynovik;
using Cynovik.busCynovik;

namespace Cynovik
{
	public partial class uiPedidos : System.Windows.Forms.Form
	{
		/// <summary>
		/// The index is the button number minus one, so bColor01 reads iProductos[0], and
		/// iProductos must already hold an entry at that index when the click arrives.
		/// </summary>
		private void bColor01_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[0]);
			// PaintData runs after PonerDatosProducto and is given the entry at the same index
			// rather than anything read back from the form.
			PaintData(iProductos[0]);
		}

		private void bColor02_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[1]);
			PaintData(iProductos[1]);
		}

		private void bColor03_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[2]);
			PaintData(iProductos[2]);
		}

		private void bColor04_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[3]);
			PaintData(iProductos[3]);
		}

		private void bColor05_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[4]);
			PaintData(iProductos[4]);
		}

		private void bColor06_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[5]);
			PaintData(iProductos[5]);
		}

		private void bColor07_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[6]);
			PaintData(iProductos[6]);
		}

		private void bColor08_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[7]);
			PaintData(iProductos[7]);
		}

		private void bColor09_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[8]);
			PaintData(iProductos[8]);
		}

		/// <summary>
		/// bColor10 maps to index 9 by the same minus-one rule that every handler here follows.
		/// </summary>
		private void bColor10_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[9]);
			PaintData(iProductos[9]);
		}

		private void bColor11_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[10]);
			PaintData(iProductos[10]);
		}

		private void bColor12_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[11]);
			PaintData(iProductos[11]);
		}

		private void bColor13_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[12]);
			PaintData(iProductos[12]);
		}

		private void bColor14_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[13]);
			PaintData(iProductos[13]);
		}

		private void bColor15_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[14]);
			PaintData(iProductos[14]);
		}

		private void bColor16_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[15]);
			PaintData(iProductos[15]);
		}

		private void bColor17_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[16]);
			PaintData(iProductos[16]);
		}

		private void bColor18_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[17]);
			PaintData(iProductos[17]);
		}

		private void bColor19_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[18]);
			PaintData(iProductos[18]);
		}

		private void bColor20_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[19]);
			PaintData(iProductos[19]);
		}

		private void bColor21_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[20]);
			PaintData(iProductos[20]);
		}

		/// <summary>
		/// bColor22 reads index 21, the highest index any handler here uses, so iProductos needs at
		/// least 22 entries for every handler to find its element.
		/// </summary>
		private void bColor22_Click(object sender, System.EventArgs e)
		{
			PonerDatosProducto(iProductos[21]);
			PaintData(iProductos[21]);
		}
	}
}
