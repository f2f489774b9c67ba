/*
 * Delivers a DisplaySurface's Disposing event through the WPF weak event pattern, so listeners are
 * not kept alive by the surface's delegate list. A handler's target must implement
 * IWeakEventListener, and it receives the event in ReceiveWeakEvent. The shared manager attaches
 * to a surface only while that surface has listeners, and forwards each notification through
 * DeliverEvent.
 */
using System;
using System.Windows;
using Matrox.TordeTra.Controls;

namespace Matrox.TordeTra.WPF
{
    internal class DisplaySurfaceDisposingWeakEventManager : WeakEventManager
    {
        private DisplaySurfaceDisposingWeakEventManager()
        {
        }

        /// <summary>
        /// Only handler.Target is registered, so a target that does not implement
        /// IWeakEventListener makes the cast throw InvalidCastException.
        /// </summary>
        public static void AddHandler(DisplaySurface source, EventHandler handler)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (handler == null)
            {
                throw new ArgumentNullException("handler");
            }

            CurrentManager.ProtectedAddListener(source, (IWeakEventListener)handler.Target);
        }

        public static void RemoveHandler(DisplaySurface source, EventHandler handler)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (handler == null)
            {
                throw new ArgumentNullException("handler");
            }

            CurrentManager.ProtectedRemoveListener(source, (IWeakEventListener)handler.Target);
        }

        /// <summary>
        /// Created on first use and registered with WeakEventManager, so every call after that
        /// reuses one instance.
        /// </summary>
        private static DisplaySurfaceDisposingWeakEventManager CurrentManager
        {
            get
            {
                Type type = typeof(DisplaySurfaceDisposingWeakEventManager);
                DisplaySurfaceDisposingWeakEventManager manager = (DisplaySurfaceDisposingWeakEventManager)WeakEventManager.GetCurrentManager(type);

                if (manager == null)
                {
                    manager = new DisplaySurfaceDisposingWeakEventManager();
                    WeakEventManager.SetCurrentManager(type, manager);
                }

                return manager;
            }
        }

        /// <summary>
        /// The base class calls this for a source's first listener; unsubscribing with a new
        /// delegate works because delegates compare by target and method.
        /// </summary>
        protected override void StartListening(object source)
        {
            ((DisplaySurface)source).Disposing += new EventHandler(OnSurfaceDisposing);
        }

        protected override void StopListening(object source)
        {
            ((DisplaySurface)source).Disposing -= new EventHandler(OnSurfaceDisposing);
        }

        private void OnSurfaceDisposing(object sender, EventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
