// Stand-in for the third-party System.Drawing.PieChart control, which no package registry serves.
// Written from uiPedidos' calls: a panel that draws a pie with depth, one slice per value in
// proportion, each slice pushed out by its displacement, and shows a slice's tooltip on hover.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace System.Drawing.PieChart
{
	/// <summary>How the edges of the slices are coloured.</summary>
	public enum EdgeColorType
	{
		/// <summary>Black edges on light slices, white on dark ones.</summary>
		FullContrast
	}

	public class PieChartControl : Panel
	{
		private float leftMargin, rightMargin, topMargin, bottomMargin;
		private float sliceRelativeHeight, edgeLineWidth = 1, initialAngle;
		private bool fitChart;
		private EdgeColorType edgeColorType;
		private decimal[] values = new decimal[0];
		private string[] toolTips = new string[0];
		private Color[] colors = new Color[0];
		private float[] displacements = new float[0];
		private readonly ToolTip toolTip = new ToolTip();
		private int hoverSlice = -1;

		public PieChartControl()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		public float LeftMargin { get { return leftMargin; } set { leftMargin = value; Invalidate(); } }
		public float RightMargin { get { return rightMargin; } set { rightMargin = value; Invalidate(); } }
		public float TopMargin { get { return topMargin; } set { topMargin = value; Invalidate(); } }
		public float BottomMargin { get { return bottomMargin; } set { bottomMargin = value; Invalidate(); } }
		public float SliceRelativeHeight { get { return sliceRelativeHeight; } set { sliceRelativeHeight = value; Invalidate(); } }
		public float EdgeLineWidth { get { return edgeLineWidth; } set { edgeLineWidth = value; Invalidate(); } }
		public float InitialAngle { get { return initialAngle; } set { initialAngle = value; Invalidate(); } }
		public bool FitChart { get { return fitChart; } set { fitChart = value; Invalidate(); } }
		public EdgeColorType EdgeColorType { get { return edgeColorType; } set { edgeColorType = value; Invalidate(); } }
		public decimal[] Values { get { return values; } set { values = value ?? new decimal[0]; Invalidate(); } }
		public string[] ToolTips { get { return toolTips; } set { toolTips = value ?? new string[0]; Invalidate(); } }
		public Color[] Colors { get { return colors; } set { colors = value ?? new Color[0]; Invalidate(); } }
		public float[] SliceRelativeDisplacements { get { return displacements; } set { displacements = value ?? new float[0]; Invalidate(); } }

		private Color SliceColor(int i)
		{
			return colors.Length == 0 ? Color.Orange : colors[i % colors.Length];
		}

		private float Displacement(int i)
		{
			if (displacements.Length == 0) return 0;
			return displacements[Math.Min(i, displacements.Length - 1)];
		}

		private float Sweep(int i, decimal total)
		{
			return total == 0 ? 0 : (float)(Math.Max(values[i], 0) / total) * 360f;
		}

		// Slices are laid out by angle on the circle that the top ellipse squeezes, so that their
		// areas keep the proportions of the values; FillPie and DrawPie take true angles on the ellipse.
		private static float EllipseAngle(RectangleF top, float angle)
		{
			double rad = angle * Math.PI / 180;
			double a = Math.Atan2(top.Height * Math.Sin(rad), top.Width * Math.Cos(rad)) * 180 / Math.PI;
			return (float)(a + 360 * Math.Round((angle - a) / 360));
		}

		private decimal Total()
		{
			decimal total = 0;
			foreach (decimal v in values) total += Math.Max(v, 0);
			return total;
		}

		// The top ellipse of the pie, and the depth of its side, inside the margins with room for
		// the slices pushed out. FitChart stretches it to the whole width; otherwise it keeps 2:1.
		private RectangleF TopEllipse(out float depth)
		{
			float width = Math.Max(ClientSize.Width - leftMargin - rightMargin, 1);
			float height = Math.Max(ClientSize.Height - topMargin - bottomMargin, 1);
			float maxDisplacement = 0;
			for (int i = 0; i < values.Length; i++) maxDisplacement = Math.Max(maxDisplacement, Displacement(i));
			float scale = 1 / (1 + 2 * maxDisplacement);
			float h = height * (1 - sliceRelativeHeight) * scale;
			float w = width * scale;
			if (!fitChart) w = Math.Min(w, 2 * h);
			depth = height * sliceRelativeHeight * scale;
			float x = leftMargin + (width - w) / 2;
			float y = topMargin + (height - h - depth) / 2;
			return new RectangleF(x, y, w, h);
		}

		private PointF Offset(RectangleF top, float angle, float displacement)
		{
			double rad = angle * Math.PI / 180;
			return new PointF((float)(Math.Cos(rad) * top.Width / 2 * displacement), (float)(Math.Sin(rad) * top.Height / 2 * displacement));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			decimal total = Total();
			if (total == 0) return;
			float depth;
			RectangleF top = TopEllipse(out depth);
			e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			for (int layer = (int)depth; layer >= 0; layer--)
			{
				float angle = initialAngle;
				for (int i = 0; i < values.Length; i++)
				{
					float sweep = Sweep(i, total);
					PointF d = Offset(top, angle + sweep / 2, Displacement(i));
					float from = EllipseAngle(top, angle), to = EllipseAngle(top, angle + sweep);
					Color c = SliceColor(i);
					if (layer > 0) c = ControlPaint.Dark(c, 0.1f);
					using (Brush b = new SolidBrush(c))
						e.Graphics.FillPie(b, top.X + d.X, top.Y + d.Y + layer, top.Width, top.Height, from, to - from);
					if (layer == 0 && edgeLineWidth > 0)
						using (Pen p = new Pen(SliceColor(i).GetBrightness() > 0.5f ? Color.Black : Color.White, edgeLineWidth))
							e.Graphics.DrawPie(p, top.X + d.X, top.Y + d.Y, top.Width, top.Height, from, to - from);
					angle += sweep;
				}
			}
		}

		/// <summary>The slice under a point of the top of the pie, or -1.</summary>
		private int SliceAt(Point point)
		{
			decimal total = Total();
			if (total == 0) return -1;
			float depth;
			RectangleF top = TopEllipse(out depth);
			float angle = initialAngle;
			for (int i = 0; i < values.Length; i++)
			{
				float sweep = Sweep(i, total);
				PointF d = Offset(top, angle + sweep / 2, Displacement(i));
				double x = (point.X - top.X - d.X - top.Width / 2) / (top.Width / 2);
				double y = (point.Y - top.Y - d.Y - top.Height / 2) / (top.Height / 2);
				if (x * x + y * y <= 1)
				{
					double a = Math.Atan2(y, x) * 180 / Math.PI;
					double from = ((a - angle) % 360 + 360) % 360;
					if (from < sweep) return i;
				}
				angle += sweep;
			}
			return -1;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			int slice = SliceAt(e.Location);
			if (slice == hoverSlice) return;
			hoverSlice = slice;
			if (slice >= 0 && slice < toolTips.Length)
				toolTip.Show(toolTips[slice], this, e.X + 12, e.Y + 12);
			else
				toolTip.Hide(this);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			hoverSlice = -1;
			toolTip.Hide(this);
		}
	}
}
