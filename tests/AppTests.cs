/*
 * Drives the app through Phone.Main with scripted taps, captures its console output and checks the
 * listed colors, band labels and resistance text. The last test opens the picker directly on a
 * fresh frame.
 */
using System;
using System.IO;
using Xunit;

namespace ResistanceCalculator.Tests
{
    public class AppTests
    {
        private static string[] Run(params string[] args)
        {
            var output = new StringWriter();
            // Redirects the process-wide console writer, so these tests share one output target.
            Console.SetOut(output);
            Phone.Main(args);
            // Phone.Main ends each line with a newline, so the split always leaves a trailing
            // empty string.
            return output.ToString().Split(Environment.NewLine);
        }

        [Fact]
        public void PickingFourBandsListsTheirColorsAndShowsTheResistance()
        {
            // Twelve times the multiplier of the third band's color gives 1.2, so that multiplier
            // must be 0.1, and the tolerance text comes from Red.
            Assert.Equal(new[]
            {
                "Color One: Brown Red Orange Yellow Green Blue Violet Grey White",
                "Color Two: Black Brown Red Orange Yellow Green Blue Violet Grey White",
                "Color Three: Black Brown Red Orange Yellow Green Blue Violet Grey White Gold Silver",
                "Color Four: Brown Red Orange Yellow Green Blue Violet Grey Gold Silver",
                "Brown, Red, Gold, Red",
                "1.2 Ω ± 2%",
                ""
            }, Run("1=Brown", "2=Red", "3=Gold", "4=Red"));
        }

        [Fact]
        public void DoneAndCancelLeaveTheBandAsItWas()
        {
            // Band 2 is opened and closed with done without a pick, then band 1 with cancel. This
            // gives three picker lines at indexes 0 to 2 and the band line at index 3.
            var lines = Run("1=Brown", "2=done", "1=cancel");
            Assert.Equal("Brown, pick a color, pick a color, pick a color", lines[3]);
            // The resistance line stays empty because band 2 and later bands were never set.
            Assert.Equal("", lines[4]);
        }

        [Fact]
        public void CancelWithNoPageBehindOpensTheMainPage()
        {
            var frame = new App().RootFrame;
            frame.Navigate(new Uri("/ColorPickerPage.xaml", UriKind.Relative));
            ((ColorPickerPage)frame.Content).ApplicationBar.Buttons[1].Click(null, EventArgs.Empty);
            Assert.IsType<MainPage>(frame.Content);
        }
    }
}
