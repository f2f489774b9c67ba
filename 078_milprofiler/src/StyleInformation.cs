using System.Collections.Generic;

namespace milprofiler
{
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Cette classe était destinée à stocker l'ensemble des styles possible d'une fonction graphique
    /// On peut choisir de stocker le style par défaut de la fonction en question. Ou un style spécifique. 
    /// (par exemple, uniquement sur les roues codeuses X et Y)
    /// 
    /// Utiliser une classe externe plutôt qu'associé un style à un élément de trace (TraceElement) permet d'éviter
    /// un grand nombre d'opération lourdes, ne considérer que les styles associées à certains élément de la trace, etc...
    /// Et, surtout, on fait nettement moins d'association entre la liste grise de la trace, et ces éléments !
    /// </summary>
    public class StyleInformation
    {
        /// <summary>
        /// Per-colour variants, each a full StyleInformation of its own, so a variant can carry its
        /// own description, type and importance.
        /// </summary>
        private System.Collections.Generic.Dictionary<Color, StyleInformation> m_CustomStyle = null;

        /// <summary>
        /// Une description associée à l'information
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = true)]
        public string Description { get; set; }

        /// <summary>
        /// Le style proprement dit
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = true)]
        public Style TheStyle { get; set; }

        /// <summary>
        /// Sa priorité (les styles à haute priorité écrasent les styles de moindre importance)
        /// </summary>
        [System.Reflection.Obfuscation(Exclude = true)]
        public int Importance { get; set; }

        [System.Reflection.Obfuscation(Exclude = true)]
        public TraceElement.TraceTypes TheType { get; set; }

        [System.Reflection.Obfuscation(Exclude = true)]
        public System.Collections.Generic.Dictionary<Color, StyleInformation> CustomStyle
        {
            get
            {
                // The dictionary is created on first read, so styles without colour variants
                // allocate nothing. The getter never returns null, so callers may add entries
                // straight away.
                if (m_CustomStyle != null)
                    return m_CustomStyle;

                m_CustomStyle = new System.Collections.Generic.Dictionary<Color, StyleInformation>();
                return m_CustomStyle;
            }
        }

        /// <summary>
        /// Le constructeur par défaut
        /// A utiliser s'il s'agit d'un style générique.
        /// </summary>
        public StyleInformation(string desc, Style theStyle)
        {
            Description = desc;
            TheStyle = theStyle;

            // A generic style has no trace type and importance 0, so any type-specific style with
            // a positive importance overrides it.
            TheType = TraceElement.TraceTypes.undefined;
            Importance = 0;
        }

        /// <summary>
        /// A utiliser si le style est associé à un type de trace donné
        /// </summary>
        public StyleInformation(string desc, TraceElement.TraceTypes theType, Style theStyle, int importance)
        {
            // For a style tied to one trace type. Neither constructor fills CustomStyle; variants
            // are added afterwards through the property.
            Description = desc;
            TheStyle = theStyle;
            Importance = importance;
            TheType = theType;
        }
    }
}
