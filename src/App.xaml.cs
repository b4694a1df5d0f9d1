/*
 * Creates the phone frame that pages navigate within and makes it the application's root visual.
 */
using System.Windows;
using Microsoft.Phone.Controls;

namespace ResistanceCalculator
{
    public partial class App : Application
    {
        public PhoneApplicationFrame RootFrame { get; private set; }

        public App()
        {
            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
        }
    }
}
