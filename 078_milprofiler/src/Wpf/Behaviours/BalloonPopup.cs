/*
 * Attaches a balloon-style popup to any element through attached properties. Setting Title or
 * Message creates a Popup, and the Popup change callback fills it with a ContentControl that the
 * application-level "BalloonPopup" data template renders over a title and message object. IsOpen
 * opens and closes that popup. When AutoClose is true, which is its default, a 3-second dispatcher
 * timer kept in the popup's Tag sets IsOpen back to false. The timer is made when the popup is
 * attached or when AutoClose later turns true, and IsOpen restarts it on each opening, so the
 * callbacks rely on Tag holding that timer or null.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Primitives = System.Windows.Controls.Primitives;

namespace Wpf.Behaviours
{
    [Obfuscation(Exclude = true)]
    public class BalloonPopup
    {
        /// <summary>
        /// Changing this value rebuilds the popup's content and placement; the Title and Message
        /// callbacks set it when no popup exists yet.
        /// </summary>
        public static readonly DependencyProperty PopupProperty =
            DependencyProperty.RegisterAttached("Popup",
            typeof(Primitives.Popup),
            typeof(BalloonPopup),
            new FrameworkPropertyMetadata(null, PopupChangedCallback));

        public static Primitives.Popup GetPopup(DependencyObject obj)
        {
            return (Primitives.Popup)obj.GetValue(PopupProperty);
        }
        public static void SetPopup(DependencyObject obj, Primitives.Popup value)
        {
            obj.SetValue(PopupProperty, value);
        }

        private static void PopupChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null new value does nothing here, and the old popup is left as it was.
            var popup = e.NewValue as Primitives.Popup;
            if (popup != null)
            {
                var cc = new ContentControl();
                // Only application resources are searched for the template, not resources on the
                // element.
                cc.ContentTemplate = (DataTemplate)Application.Current.Resources["BalloonPopup"];
                cc.Content = new BalloonInfo(GetTitle(d), GetMessage(d));

                if (GetAutoClose(d))
                {
                    // Declared before it is assigned so that the lambda can refer to its own
                    // timer.
                    DispatcherTimer timer = null;
                    timer = new DispatcherTimer(TimeSpan.FromMilliseconds(3000),
                        DispatcherPriority.Background,
                        (o, a) =>
                        {
                            // Stops itself, so it does not tick every 3 seconds even when IsOpen
                            // is already false, then closes through the attached IsOpen property,
                            // not popup.IsOpen.
                            timer.Stop();
                            SetIsOpen(d, false);
                        }, d.Dispatcher);
                    // Tag is the only place the timer is kept; the AutoClose and IsOpen callbacks
                    // fetch it from there.
                    popup.Tag = timer;
                }

                popup.AllowsTransparency = true;
                // A target that is not a UIElement leaves PlacementTarget null.
                popup.PlacementTarget = d as UIElement;
                popup.Child = cc;

                // Handles IsOpen having been set before the popup existed, when
                // IsOpenChangedCallback had no popup to act on.
                if (GetIsOpen(d))
                {
                    popup.IsOpen = true;
                    if (GetAutoClose(d))
                    {
                        (popup.Tag as DispatcherTimer).Start();
                    }
                }
            }
        }

        [Obfuscation(Exclude = true)]
        private class BalloonInfo
        {
            [Obfuscation(Exclude = true)]
            public string Title { get; set; }
            [Obfuscation(Exclude = true)]
            public string Message { get; set; }
            public BalloonInfo(string t, string m)
            {
                Title = t;
                Message = m;
            }
        }


        /// <summary>
        /// Defaults to true, so a balloon closes itself after 3 seconds unless this is set to
        /// false.
        /// </summary>
        public static readonly DependencyProperty AutoCloseProperty =
            DependencyProperty.RegisterAttached("AutoClose", typeof(bool), typeof(BalloonPopup),
            new FrameworkPropertyMetadata(true, AutoCloseChangedCallback));

        public static bool GetAutoClose(DependencyObject obj)
        {
            return (bool)obj.GetValue(AutoCloseProperty);
        }
        public static void SetAutoClose(DependencyObject obj, bool value)
        {
            obj.SetValue(AutoCloseProperty, value);
        }

        private static void AutoCloseChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // With no popup yet nothing is done; PopupChangedCallback reads AutoClose itself once
            // the popup arrives.
            var popup = GetPopup(d);

            if (popup != null)
            {
                if ((bool)e.NewValue)
                {
                    DispatcherTimer timer = null;
                    timer = new DispatcherTimer(TimeSpan.FromMilliseconds(3000),
                        DispatcherPriority.Background,
                        (o, a) =>
                        {
                            timer.Stop();
                            SetIsOpen(d, false);
                        }, d.Dispatcher);

                    popup.Tag = timer;
                }
                else
                {
                    var timer = popup.Tag as DispatcherTimer;
                    if (timer != null && timer.IsEnabled)
                        timer.Stop();
                    // With Tag cleared, a later IsOpen of true finds no timer and the popup stays
                    // open.
                    popup.Tag = null;
                }

            }
        }


        /// <summary>
        /// The timer closes the balloon by writing this property, not popup.IsOpen, so this
        /// callback always runs and keeps the two values in step.
        /// </summary>
        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.RegisterAttached("IsOpen", typeof(bool), typeof(BalloonPopup),
            new FrameworkPropertyMetadata(false, IsOpenChangedCallback));

        public static bool GetIsOpen(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsOpenProperty);
        }
        public static void SetIsOpen(DependencyObject obj, bool value)
        {
            obj.SetValue(IsOpenProperty, value);
        }

        private static void IsOpenChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Before any Title or Message is set there is no popup, so the value is only stored.
            var popup = GetPopup(d);
            if (popup != null)
            {
                if ((bool)e.NewValue)
                {
                    popup.IsOpen = true;

                    if (GetAutoClose(d))
                    {
                        var timer = popup.Tag as DispatcherTimer;

                        if (timer != null)
                        {
                            // Stop then Start resets the countdown, so each opening gets the full
                            // 3 seconds even if an earlier countdown was still running.
                            timer.Stop();
                            timer.Start();
                        }
                    }
                }
                else
                {
                    popup.IsOpen = false;

                    if (GetAutoClose(d))
                    {
                        var timer = popup.Tag as DispatcherTimer;
                        if (timer != null)
                            timer.Stop();
                    }
                }
            }
        }


        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.RegisterAttached("Title", typeof(string), typeof(BalloonPopup),
            new FrameworkPropertyMetadata("", TitleChangedCallback));

        public static string GetTitle(DependencyObject obj)
        {
            return (string)obj.GetValue(TitleProperty);
        }
        public static void SetTitle(DependencyObject obj, string value)
        {
            obj.SetValue(TitleProperty, value);
        }

        /// <summary>
        /// Setting Title or Message is what creates the popup. SetPopup runs PopupChangedCallback,
        /// which already sees the new value. Later changes update the BalloonInfo shown.
        /// </summary>
        private static void TitleChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var popup = GetPopup(d);
            if (popup == null)
            {
                popup = new Primitives.Popup();
                SetPopup(d, popup);
            }

            // The first call finds the child already built by PopupChangedCallback through
            // SetPopup above; later calls swap in a new content object carrying the new title.
            if (popup.Child is ContentControl)
                (popup.Child as ContentControl).Content = new BalloonInfo(e.NewValue as string, GetMessage(d));
        }


        public static readonly DependencyProperty MessageProperty =
            DependencyProperty.RegisterAttached("Message", typeof(string), typeof(BalloonPopup),
            new FrameworkPropertyMetadata("", MessageChangedCallback));

        public static string GetMessage(DependencyObject obj)
        {
            return (string)obj.GetValue(MessageProperty);
        }
        public static void SetMessage(DependencyObject obj, string value)
        {
            obj.SetValue(MessageProperty, value);
        }

        private static void MessageChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var popup = GetPopup(d);
            if (popup == null)
            {
                popup = new Primitives.Popup();
                SetPopup(d, popup);
            }

            if (popup.Child is ContentControl)
                ((popup.Child as ContentControl).Content as BalloonInfo).Message = e.NewValue as string;
        }
    }
}
