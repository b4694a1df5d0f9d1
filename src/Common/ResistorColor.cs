/*
 * Holds one band color's name, display color, digit, multiplier and tolerance text, and turns it
 * into a tappable, colored list entry for the picker.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ResistanceCalculator.Common
{
    public class ResistorColor
    {
        public string Name;
        public Color Color;
        public int Digit;
        public double Multiplier;
        public string Tolerance;

        public ResistorColor(string name, Color color, int digit, double multiplier, string tolerance)
        {
            Name = name;
            Color = color;
            Digit = digit;
            Multiplier = multiplier;
            Tolerance = tolerance;
        }

        public Border ToListItem(EventHandler<GestureEventArgs> handler)
        {
            // Tag points back to this color so a Tap handler can tell from the sender which entry
            // was tapped.
            var item = new Border { Background = new SolidColorBrush(Color), Child = new TextBlock { Text = Name }, Tag = this };
            item.Tap += handler;
            return item;
        }
    }
}
