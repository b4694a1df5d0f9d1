/*
 * Shows four band slots and prints the resistance once all are set. ColorPickerPage's static
 * Position and SelectedColor carry state between the pages: tapping a band sets Position before
 * navigating, and each return here stores SelectedColor in slot Position - 1 and then clears it.
 */
using System;
using System.Windows.Controls;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using ResistanceCalculator.Common;

namespace ResistanceCalculator
{
    public partial class MainPage : PhoneApplicationPage
    {
        private readonly ResistorColor[] bands = new ResistorColor[4];

        public MainPage()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            if (ColorPickerPage.SelectedColor != null)
                bands[ColorPickerPage.Position - 1] = ColorPickerPage.SelectedColor;
            // Cleared so a later return without a new pick, such as a cancel, doesn't store the
            // old color again.
            ColorPickerPage.SelectedColor = null;

            lstBands.Items.Clear();
            for (int i = 0; i < bands.Length; i++)
            {
                // The loop variable i is shared by every iteration, so without this copy each
                // handler would see 4 and open position 5.
                var position = i + 1;
                var band = new TextBlock { Text = bands[i] == null ? "pick a color" : bands[i].Name };
                band.Tap += (sender, args) =>
                {
                    ColorPickerPage.Position = position;
                    NavigationService.Navigate(new Uri("/ColorPickerPage.xaml", UriKind.Relative));
                };
                lstBands.Items.Add(band);
            }

            // Runs only when no slot is null. With digits 1 and 2 and a multiplier of 0.1, the
            // result is 12 × 0.1; in decimal that prints 1.2, where double arithmetic would give
            // 1.2000000000000002.
            if (Array.IndexOf(bands, null) < 0)
                lblResistance.Text = (bands[0].Digit * 10 + bands[1].Digit) * (decimal)bands[2].Multiplier
                    + " Ω " + bands[3].Tolerance;
        }
    }
}
