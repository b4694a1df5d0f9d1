// The example, which plays the phone: 3=Gold taps band 3, then Gold, or else "done" or "cancel".
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ResistanceCalculator
{
    public static class Phone
    {
        public static void Main(string[] args)
        {
            var frame = new App().RootFrame;
            frame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            foreach (var arg in args)
            {
                var parts = arg.Split('=');
                Tap(((MainPage)frame.Content).lstBands.Items[int.Parse(parts[0]) - 1]);
                var picker = (ColorPickerPage)frame.Content;
                var names = picker.lstColors.Items.Select(item => ((TextBlock)((Border)item).Child).Text).ToList();
                Console.WriteLine(picker.lblColorMode.Text + ": " + string.Join(" ", names));
                var index = names.IndexOf(parts[1]);
                if (index >= 0)
                    Tap(picker.lstColors.Items[index]);
                else
                    picker.ApplicationBar.Buttons[parts[1] == "done" ? 0 : 1].Click(null, EventArgs.Empty);
            }
            var main = (MainPage)frame.Content;
            Console.WriteLine(string.Join(", ", main.lstBands.Items.Select(item => ((TextBlock)item).Text)));
            Console.WriteLine(main.lblResistance.Text);
        }

        private static void Tap(object item)
        {
            var element = (UIElement)item;
            // Calls Tap directly, which this stub's public delegate field allows; on the phone Tap
            // is an event that outside code can't raise.
            element.Tap(element, new GestureEventArgs());
        }
    }
}
