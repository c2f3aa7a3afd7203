// Stand-in for the Iocomp instrumentation control library, which no package registry serves:
// only the on/off LED switch that MainForm's MD-104 Test page uses (altLed*, stdLed*, led1), with
// the event argument and handler types that its ValueChanged handlers take.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Iocomp.Classes
{
	public class ValueBooleanEventArgs : EventArgs
	{
		public ValueBooleanEventArgs(bool value)
		{
			Value = value;
		}

		public bool Value { get; private set; }
	}

	public delegate void ValueBooleanEventHandler(object sender, ValueBooleanEventArgs e);
}

namespace Iocomp
{
	/// <summary>
	/// A lamp with its Text as caption. A click turns it over, and ValueChanged is raised
	/// whenever Value changes, by a click or by code.
	/// </summary>
	public class LedSwitch : Control
	{
		bool value;

		public event Iocomp.Classes.ValueBooleanEventHandler ValueChanged;

		public LedSwitch()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
			Size = new Size(80, 24);
		}

		public bool Value
		{
			get { return value; }
			set
			{
				if (this.value == value)
					return;
				this.value = value;
				Invalidate();
				if (ValueChanged != null)
					ValueChanged(this, new Iocomp.Classes.ValueBooleanEventArgs(value));
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			Value = !Value;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int d = Math.Min(Height, 16) - 2;
			using (Brush lamp = new SolidBrush(value ? Color.Lime : Color.DarkGreen))
				e.Graphics.FillEllipse(lamp, 1, (Height - d) / 2, d, d);
			TextRenderer.DrawText(e.Graphics, Text, Font, new Point(d + 4, (Height - Font.Height) / 2), ForeColor);
		}
	}
}
