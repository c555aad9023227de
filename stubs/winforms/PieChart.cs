// Stand-in for the pie-chart control (System.Drawing.PieChart), which is not available under
// Mono: a plain Control that draws one slice per value in its colour. Displacement, relative
// height and shadow are kept but not drawn as 3-D.
using System.Drawing;
using System.Windows.Forms;

namespace System.Drawing.PieChart
{
	public enum ShadowStyle
	{
		GradualShadow
	}

	public class PieChartControl : Control
	{
		private decimal[] values;

		/// <summary>
		/// New values repaint the chart.
		/// </summary>
		public decimal[] Values
		{
			get { return values; }
			set { values = value; Invalidate(); }
		}
		public Color[] Colors;
		public float[] SliceRelativeDisplacements;
		public string[] ToolTips;
		public float LeftMargin;
		public float RightMargin;
		public float TopMargin;
		public float BottomMargin;
		public float SliceRelativeHeight;
		public float InitialAngle;
		public ShadowStyle ShadowStyle;
		public float EdgeLineWidth;

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (Values == null || Colors == null)
				return;
			decimal sum = 0;
			foreach (decimal v in Values)
				sum += v;
			if (sum <= 0)
				return;
			RectangleF area = new RectangleF(LeftMargin, TopMargin, Width - LeftMargin - RightMargin - 1, Height - TopMargin - BottomMargin - 1);
			float angle = InitialAngle;
			for (int i = 0; i < Values.Length; i++)
			{
				float sweep = (float)(Values[i] / sum * 360);
				using (Brush brush = new SolidBrush(Colors[i % Colors.Length]))
					e.Graphics.FillPie(brush, area.X, area.Y, area.Width, area.Height, angle, sweep);
				using (Pen pen = new Pen(Color.Black, EdgeLineWidth))
					e.Graphics.DrawPie(pen, area.X, area.Y, area.Width, area.Height, angle, sweep);
				angle += sweep;
			}
		}
	}
}
