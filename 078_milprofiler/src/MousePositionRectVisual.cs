/*
 * A thin, non-interactive bar drawn at a horizontal position, held in a single DrawingVisual
 * child. Setting Position stores the value and redraws the bar, so Color, Largeur and Hauteur must
 * be set first: changing them alone does not redraw. After Clear the child is detached, and later
 * redraws are skipped.
 */
using System.Windows.Media;
using System.Windows;

namespace milprofiler
{
    /// <summary>
    ///  Crée un rectangle (très fin) pour représenter la position
    /// </summary>
    class MousePositionRectVisual : FrameworkElement
    {
        /// <summary>
        /// The only child visual. It is null after Clear, which makes VisualChildrenCount 0 and
        /// turns drawing into a no-op.
        /// </summary>
        private DrawingVisual m_VisualForRect;
        /// <summary>
        /// The x of the bar's centre, in the element's own coordinates.
        /// </summary>
        private double m_PositionX;

        #region Properties
        [System.Reflection.Obfuscation(Exclude = true)]
        public double Hauteur { get; set; }
        [System.Reflection.Obfuscation(Exclude = true)]
        public Brush Color { get; set; }
        [System.Reflection.Obfuscation(Exclude = true)]
        public double Largeur { get; set; }
        #endregion
        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        public MousePositionRectVisual()
        {
            m_VisualForRect = new DrawingVisual();
            AddVisualChild(m_VisualForRect);
            AddLogicalChild(m_VisualForRect);

            Focusable = false;
            // With hit testing off, mouse input reaches the elements underneath instead of this
            // bar.
            IsHitTestVisible = false;

            Color = Brushes.SlateGray;
            // Hauteur stays 0 until it is set, so a bar drawn before then has no height.
            Largeur = 1;

        }
        // Destructeur
        ~MousePositionRectVisual()
        {
            Clear();
        }
        /// <summary>
        /// Clear up the whole object
        /// </summary>
        public void Clear()
        {
            if (m_VisualForRect != null)
            {
                RemoveVisualChild(m_VisualForRect);
                RemoveLogicalChild(m_VisualForRect);
                m_VisualForRect = null;
            }
        }
        #region Position
        /// <summary>
        /// Quand on met à jour la position
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = true)]
        public double Position
        {
            get { return m_PositionX; }
            set
            {
                // This is stored before drawing because DrawOntheContext reads the field.
                m_PositionX = value;

                // On le dessine
                DrawOntheContext();
            }
        }
        #endregion

        #region Drawing
        /// <summary>
        /// Dessine le curseur à la bonne position
        /// </summary>
        private void DrawOntheContext()
        {
            if (m_VisualForRect != null)
            {
                // RenderOpen replaces the previous content, so only one bar is ever shown. For
                // example, Position 100 and Largeur 1 draw from x 99.5 to 100.5.
                using (DrawingContext dc = m_VisualForRect.RenderOpen())
                {
                    // Dessine le rectangle
                    dc.DrawRectangle(Color, null, new Rect(m_PositionX - Largeur / 2.0, 0, Largeur, Hauteur));
                }
            }
        }

        #endregion


        [System.Reflection.Obfuscation(Exclude = true)]
        protected override int VisualChildrenCount
        {
            // A count of 0 after Clear keeps WPF from asking GetVisualChild for the null child.
            get { return m_VisualForRect != null ? 1 : 0; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return m_VisualForRect;
        }
    }
}
