using System;
using System.Drawing;
using System.Windows.Forms;

namespace UpControlLib
{
	/// <summary>
	/// Trennlinie mit optionaler Beschriftung.
	/// </summary>
	public class UpDivider : Control
	{
		private HorizontalAlignment _captionAlign = HorizontalAlignment.Left;
		private Color _lineColorA = SystemColors.ControlLightLight;
		private Color _lineColorB = SystemColors.ControlDarkDark;

		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse
		/// </summary>
		public UpDivider()
		{
			// ResizeRedraw is needed because the line height and the caption position both depend
			// on Width and Height. Double buffering avoids flicker from the background fill.
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		/// <summary>
		/// Ausrichtung der Beschriftung
		/// </summary>
		public HorizontalAlignment CaptionAlign
		{
			get { return _captionAlign; }
			set { _captionAlign = value; Invalidate(); }
		}

		/// <summary>
		/// Farbe der hellen Linie
		/// </summary>
		public Color LineColorA
		{
			get { return _lineColorA; }
			set { _lineColorA = value; Invalidate(); }
		}

		/// <summary>
		/// Farbe der dunklen Linie
		/// </summary>
		public Color LineColorB
		{
			get { return _lineColorB; }
			set { _lineColorB = value; Invalidate(); }
		}

		/// <summary>
		/// Zeichnet die geätzte Linie und die Beschriftung.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int y = Height / 2;
			using (Pen penB = new Pen(_lineColorB))
			using (Pen penA = new Pen(_lineColorA))
			{
				// The dark line sits one pixel above the light one to give the etched look.
				// Example: Height 20 puts the dark line at y 9 and the light one at y 10.
				e.Graphics.DrawLine(penB, 0, y - 1, Width, y - 1);
				e.Graphics.DrawLine(penA, 0, y, Width, y);
			}
			if (!string.IsNullOrEmpty(Text))
			{
				Size size = TextRenderer.MeasureText(e.Graphics, Text, Font);
				// Example: Width 200 and text width 60 give x 70 when centred and x 140 when
				// right-aligned. Text wider than the control gives a negative x.
				int x = _captionAlign == HorizontalAlignment.Left ? 0 : (_captionAlign == HorizontalAlignment.Right ? Width - size.Width : (Width - size.Width) / 2);
				Rectangle rc = new Rectangle(x, (Height - size.Height) / 2, size.Width, size.Height);
				using (SolidBrush brush = new SolidBrush(BackColor))
				{
					// The fill blanks the line behind the caption, so the text is not struck
					// through.
					e.Graphics.FillRectangle(brush, rc);
				}
				TextRenderer.DrawText(e.Graphics, Text, Font, rc, ForeColor);
			}
		}
	}
}
