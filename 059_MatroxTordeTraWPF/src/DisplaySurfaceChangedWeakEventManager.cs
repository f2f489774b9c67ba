/*
 * Delivers a DisplaySurface's Modified event through the WPF weak event pattern, so subscribing
 * does not keep the listener alive through the surface's delegate list. Callers pass a handler
 * whose target implements IWeakEventListener. One shared manager subscribes to a surface when that
 * surface gets its first listener, and forwards each notification through DeliverEvent to the
 * listeners' ReceiveWeakEvent.
 */
using System;
using System.Windows;
using Matrox.TordeTra.Controls;

namespace Matrox.TordeTra.WPF
{
    internal class DisplaySurfaceChangedWeakEventManager : WeakEventManager
    {
        private DisplaySurfaceChangedWeakEventManager()
        {
        }

        /// <summary>
        /// Only handler.Target is registered, not the delegate itself, so the target must implement
        /// IWeakEventListener or the cast throws InvalidCastException.
        /// </summary>
        public static void AddHandler(DisplaySurface source, EventHandler<BufferModifiedEventArgs> handler)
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

        public static void RemoveHandler(DisplaySurface source, EventHandler<BufferModifiedEventArgs> handler)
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
        /// Creates the manager lazily and registers it with WeakEventManager, so later lookups
        /// return the same instance.
        /// </summary>
        private static DisplaySurfaceChangedWeakEventManager CurrentManager
        {
            get
            {
                Type type = typeof(DisplaySurfaceChangedWeakEventManager);
                DisplaySurfaceChangedWeakEventManager manager = (DisplaySurfaceChangedWeakEventManager)WeakEventManager.GetCurrentManager(type);

                if (manager == null)
                {
                    manager = new DisplaySurfaceChangedWeakEventManager();
                    WeakEventManager.SetCurrentManager(type, manager);
                }

                return manager;
            }
        }

        /// <summary>
        /// The base class calls this for a source's first listener; removal with a new delegate
        /// works because delegates compare by target and method.
        /// </summary>
        protected override void StartListening(object source)
        {
            ((DisplaySurface)source).Modified += new EventHandler<BufferModifiedEventArgs>(OnSurfaceModified);
        }

        protected override void StopListening(object source)
        {
            ((DisplaySurface)source).Modified -= new EventHandler<BufferModifiedEventArgs>(OnSurfaceModified);
        }

        private void OnSurfaceModified(object sender, BufferModifiedEventArgs e)
        {
            DeliverEvent(sender, e);
        }
    }
}
