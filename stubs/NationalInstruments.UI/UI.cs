// Stand-in for the Measurement Studio types of NationalInstruments.UI that the program uses:
// a value range, the event of the switches and the blink modes of the LEDs.
using System;

namespace NationalInstruments.UI
{
    public class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; private set; }
        public double Maximum { get; private set; }

        internal double Begrenzen(double wert)
        {
            return Math.Min(Math.Max(wert, Minimum), Maximum);
        }
    }

    public class ActionEventArgs : EventArgs
    {
    }

    public delegate void ActionEventHandler(object sender, ActionEventArgs e);

    public enum LedBlinkMode
    {
        None,
        BlinkWhenOn
    }
}
