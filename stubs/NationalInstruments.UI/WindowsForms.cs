// Stand-in for the Measurement Studio controls of NationalInstruments.UI.WindowsForms that the
// program uses: NumericEdit, Slide, Meter, Switch and Led, drawn with plain Windows Forms.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>
    /// Shows its value; a typed number is taken on Enter or when the field is left, other text
    /// puts the shown value back.
    /// </summary>
    public class NumericEdit : TextBox
    {
        double wert;
        Range bereich = new Range(double.MinValue, double.MaxValue);

        public event EventHandler ValueChanged;

        public NumericEdit()
        {
            Text = "0";
            TextAlign = HorizontalAlignment.Right;
        }

        public Range Range
        {
            get { return bereich; }
            set { bereich = value; Value = wert; }
        }

        public double Value
        {
            get { return wert; }
            set
            {
                double neu = bereich.Begrenzen(value);
                Text = neu.ToString();
                if (neu == wert) return;
                wert = neu;
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Uebernehmen();
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Uebernehmen();
            base.OnLeave(e);
        }

        void Uebernehmen()
        {
            double zahl;
            if (double.TryParse(Text, out zahl)) Value = zahl;
            else Text = wert.ToString();
        }
    }

    /// <summary>
    /// Common part of Slide and Meter: a value kept within a range, drawn on a scale.
    /// </summary>
    public abstract class Skala : Control
    {
        double wert;
        Range bereich = new Range(0, 10);

        protected Skala()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Range Range
        {
            get { return bereich; }
            set { bereich = value; Value = wert; }
        }

        public double Value
        {
            get { return wert; }
            set { wert = bereich.Begrenzen(value); Invalidate(); }
        }

        /// <summary>Share of the range that the value stands at, 0 to 1.</summary>
        protected double Anteil
        {
            get { return bereich.Maximum > bereich.Minimum ? (wert - bereich.Minimum) / (bereich.Maximum - bereich.Minimum) : 0; }
        }
    }

    /// <summary>
    /// Horizontal slide: pressing and dragging moves the value with the pointer, in steps of a
    /// thousandth of the scale unit.
    /// </summary>
    public class Slide : Skala
    {
        const int rand = 8;
        bool gedrueckt;

        void Zeiger(int x)
        {
            double anteil = (double)(x - rand) / Math.Max(1, Width - 2 * rand);
            Value = Math.Round(Range.Minimum + anteil * (Range.Maximum - Range.Minimum), 3);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            gedrueckt = true;
            Zeiger(e.X);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (gedrueckt) Zeiger(e.X);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (gedrueckt) Zeiger(e.X);
            gedrueckt = false;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int x = rand + (int)(Anteil * (Width - 2 * rand));
            e.Graphics.FillRectangle(Brushes.Gray, rand, 8, Width - 2 * rand, 4);
            e.Graphics.FillRectangle(Brushes.SteelBlue, x - 4, 2, 8, 16);
            e.Graphics.DrawString(Range.Minimum.ToString(), Font, Brushes.Black, 0, 20);
            string max = Range.Maximum.ToString();
            e.Graphics.DrawString(max, Font, Brushes.Black, Width - e.Graphics.MeasureString(max, Font).Width, 20);
            base.OnPaint(e);
        }
    }

    /// <summary>
    /// Dial meter: a needle over a half circle from the range's minimum to its maximum.
    /// </summary>
    public class Meter : Skala
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            int r = Math.Min(Width / 2, Height - 30) - 2;
            Point mitte = new Point(Width / 2, r + 4);
            e.Graphics.DrawArc(Pens.Black, mitte.X - r, mitte.Y - r, 2 * r, 2 * r, 180, 180);
            double winkel = Math.PI * (1 - Anteil);
            e.Graphics.DrawLine(Pens.Red, mitte, new Point(mitte.X + (int)(r * Math.Cos(winkel)), mitte.Y - (int)(r * Math.Sin(winkel))));
            e.Graphics.DrawString(Range.Minimum + " … " + Range.Maximum, Font, Brushes.Gray, 0, mitte.Y + 2);
            e.Graphics.DrawString(Value.ToString("0.###"), Font, Brushes.Black, 0, mitte.Y + 15);
            base.OnPaint(e);
        }
    }

    /// <summary>
    /// On/off switch: a click toggles it; every change of Value raises StateChanged.
    /// </summary>
    public class Switch : Control
    {
        bool wert;

        public event ActionEventHandler StateChanged;

        public bool Value
        {
            get { return wert; }
            set
            {
                if (value == wert) return;
                wert = value;
                Invalidate();
                if (StateChanged != null) StateChanged(this, new ActionEventArgs());
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Value = !Value;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(wert ? Brushes.LimeGreen : Brushes.LightGray, 0, 0, Width - 1, Height - 1);
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, wert ? "EIN" : "AUS", Font, ClientRectangle, Color.Black);
            base.OnPaint(e);
        }
    }

    /// <summary>
    /// Lamp: lit while Value is true; with BlinkWhenOn it blinks while lit.
    /// </summary>
    public class Led : Control
    {
        bool wert;
        bool dunkel;
        LedBlinkMode blinkmodus;
        readonly Timer blinken = new Timer { Interval = 500 };

        public Led()
        {
            blinken.Tick += delegate { dunkel = !dunkel; Invalidate(); };
        }

        public bool Value
        {
            get { return wert; }
            set { wert = value; Anpassen(); }
        }

        public LedBlinkMode BlinkMode
        {
            get { return blinkmodus; }
            set { blinkmodus = value; Anpassen(); }
        }

        void Anpassen()
        {
            blinken.Enabled = wert && blinkmodus == LedBlinkMode.BlinkWhenOn;
            dunkel = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillEllipse(wert && !dunkel ? Brushes.Red : Brushes.DarkGray, 1, 1, Width - 3, Height - 3);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) blinken.Dispose();
            base.Dispose(disposing);
        }
    }
}
