/*
 * Lets the user choose a resistor band color for one of four band positions and passes the choice
 * back through static fields. A caller sets Position before navigating here. The constructor then
 * builds the colors allowed for that band, adds them as list items whose tap handler stores the
 * pick in SelectedColor, and sets the page label. The caller reads SelectedColor once navigation
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Google.AdMob.Ads.WindowsPhone7;
using Microsoft.Phone.Controls;
using ResistanceCalculator.Common;
using Image=System.Windows.Controls.Image;

namespace ResistanceCalculator
{
    public partial class ColorPickerPage : PhoneApplicationPage
    {
        /// <summary>
        /// Band being picked, 1 to 4. It is read only while the page is built, so it must be set
        /// before navigating here. Other values list Brown to White and leave the label unset.
        /// </summary>
        public static int Position = 1;
        /// <summary>
        /// Written only by a tap on a list item; the done and cancel buttons leave the previous
        /// value in place.
        /// </summary>
        public static ResistorColor SelectedColor;

        public ColorPickerPage()
        {
            InitializeComponent();

            foreach (var color in GetColors())
            {
                lstColors.Items.Add(color.ToListItem(TapEventHandler));
            }
            SetLabel();
        }

        private List<ResistorColor> GetColors()
        {
            var ret = new List<ResistorColor>();

            // The allowed set depends on the band: band 1 lists nine colors (Brown to White), band
            // 3 lists twelve (Black to White plus Gold and Silver), and band 4 lists ten (Brown to
            // Grey plus Gold and Silver).
            if (Position == 2 || Position == 3)
                ret.Add(new ResistorColor("Black", Colors.Black, 0, 1, ""));

            ret.Add(new ResistorColor("Brown", Colors.Brown, 1, 10, "± 1%"));
            ret.Add(new ResistorColor("Red", Colors.Red, 2, 100, "± 2%"));
            ret.Add(new ResistorColor("Orange", Colors.Orange, 3, 1000, "± 3%"));
            ret.Add(new ResistorColor("Yellow", Colors.Yellow, 4, 10000, "± 4%"));
            ret.Add(new ResistorColor("Green", Colors.Green, 5, 100000, "± 0.5%"));
            ret.Add(new ResistorColor("Blue", Colors.Blue, 6, 1000000, "± 0.25%"));
            ret.Add(new ResistorColor("Violet", Colors.Purple, 7, 10000000, "± 0.10%"));
            ret.Add(new ResistorColor("Grey", Colors.Gray, 8, 100000000, "± 0.05%"));

            if (Position != 4)
                ret.Add(new ResistorColor("White", Colors.White, 9, 1000000000, ""));

            if (Position == 3 || Position == 4)
                ret.Add(new ResistorColor("Gold", Color.FromArgb(255, 212, 160, 23), 0, 0.1, "± 5%"));
            if (Position == 3 || Position == 4)
                ret.Add(new ResistorColor("Silver", Colors.LightGray, 0, 0.01, "± 10%"));

            return ret;
        }

        private void SetLabel()
        {
            if (Position == 1) lblColorMode.Text = "Color One";
            if (Position == 2) lblColorMode.Text = "Color Two";
            if (Position == 3) lblColorMode.Text = "Color Three";
            if (Position == 4) lblColorMode.Text = "Color Four";
        }

        private void TapEventHandler(object sender, GestureEventArgs e)
        {
            // The cast assumes the tapped element's Tag holds a ResistorColor.
            SelectedColor = (ResistorColor)((FrameworkElement)sender).Tag;
            if (NavigationService.CanGoBack)
                NavigationService.GoBack();
        }

        private void cmdDone_Click(object sender, EventArgs e)
        {
            if (NavigationService.CanGoBack)
                NavigationService.GoBack();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (NavigationService.CanGoBack)
                NavigationService.GoBack();
            else
                NavigationService.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
        }
    }
}
