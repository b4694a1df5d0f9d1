// A plain stand-in for the Windows Phone SDK and the ad service, which can't be had here: only what the app uses,
// and the code that the phone's build generates from each page's XAML.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;
using Microsoft.Phone.Shell;

namespace System.Windows
{
    public class Application
    {
        public object RootVisual;
    }

    public class UIElement
    {
        /// <summary>
        /// A public delegate field here; on the phone Tap is an event, so handlers are attached
        /// with += and only touch input raises it.
        /// </summary>
        public EventHandler<GestureEventArgs> Tap;
    }

    public class FrameworkElement : UIElement
    {
        public object Tag;
    }
}

namespace System.Windows.Input
{
    public class GestureEventArgs : EventArgs
    {
    }
}

namespace System.Windows.Documents
{
}

namespace System.Windows.Media.Animation
{
}

namespace Google.AdMob.Ads.WindowsPhone7
{
}

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A, R, G, B;

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }
    }

    public static class Colors
    {
        public static readonly Color Black = Argb(0xFF000000), Brown = Argb(0xFFA52A2A), Red = Argb(0xFFFF0000),
            Orange = Argb(0xFFFFA500), Yellow = Argb(0xFFFFFF00), Green = Argb(0xFF008000), Blue = Argb(0xFF0000FF),
            Purple = Argb(0xFF800080), Gray = Argb(0xFF808080), White = Argb(0xFFFFFFFF), LightGray = Argb(0xFFD3D3D3);

        private static Color Argb(uint argb)
        {
            return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
        }
    }

    public class SolidColorBrush
    {
        public Color Color;

        public SolidColorBrush(Color color)
        {
            Color = color;
        }
    }
}

namespace System.Windows.Controls
{
    public class TextBlock : FrameworkElement
    {
        public string Text;
    }

    public class ListBox : FrameworkElement
    {
        public List<object> Items = new List<object>();
    }

    public class Border : FrameworkElement
    {
        public SolidColorBrush Background;
        public UIElement Child;
    }

    public class Image : FrameworkElement
    {
    }

    public class Page : FrameworkElement
    {
        public NavigationService NavigationService;

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        internal void Show(NavigationService service)
        {
            NavigationService = service;
            // Passes empty event arguments, while the phone's NavigationEventArgs carries the
            // target Uri and the navigation mode.
            OnNavigatedTo(new NavigationEventArgs());
        }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
    }

    public class NavigationService
    {
        private readonly Stack<Page> back = new Stack<Page>();
        public Page Content;

        public bool CanGoBack
        {
            get { return back.Count > 0; }
        }

        public void Navigate(Uri uri)
        {
            // Builds the page synchronously, so OnNavigatedTo has already run when Navigate
            // returns; on the phone navigation is asynchronous, Navigate returns a bool, and
            // OnNavigatedFrom is also called on the page being left.
            var page = (Page)Activator.CreateInstance(Type.GetType("ResistanceCalculator." + uri.OriginalString.Trim('/').Replace(".xaml", "")));
            if (Content != null)
                back.Push(Content);
            (Content = page).Show(this);
        }

        public void GoBack()
        {
            (Content = back.Pop()).Show(this);
        }
    }
}

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : Page
    {
        public ApplicationBar ApplicationBar;
    }

    public class PhoneApplicationFrame : NavigationService
    {
    }
}

namespace Microsoft.Phone.Shell
{
    public class ApplicationBar
    {
        public List<ApplicationBarIconButton> Buttons = new List<ApplicationBarIconButton>();
    }

    public class ApplicationBarIconButton
    {
        public string Text;
        public EventHandler Click;
    }
}

namespace ResistanceCalculator
{
    public partial class ColorPickerPage
    {
        internal ListBox lstColors = new ListBox();
        internal TextBlock lblColorMode = new TextBlock();

        private void InitializeComponent()
        {
            ApplicationBar = new ApplicationBar();
            ApplicationBar.Buttons.Add(new ApplicationBarIconButton { Text = "done", Click = cmdDone_Click });
            ApplicationBar.Buttons.Add(new ApplicationBarIconButton { Text = "cancel", Click = cmdCancel_Click });
        }
    }

    public partial class MainPage
    {
        internal ListBox lstBands = new ListBox();
        internal TextBlock lblResistance = new TextBlock();

        /// <summary>
        /// Empty here, and the fields above are set by initializers; on the phone the generated
        /// method loads the page's XAML and fills its named elements from it.
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
}
