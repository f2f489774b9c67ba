/*
 * Exposes a single Inline through a bindable dependency property. Each change of the property
 * empties the span's Inlines, then inserts the new value as the span's only child.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Documents;

namespace milprofiler
   {
   [Obfuscation(Exclude = true, ApplyToMembers = true)]
   public class BindableSpan : Span
      {
      public static readonly DependencyProperty BoundInlineProperty =
         DependencyProperty.Register("BoundInline", typeof(Inline), typeof(BindableSpan),
            new UIPropertyMetadata((d, e) =>
               {
               ((BindableSpan)d).Inlines.Clear();
               // Clearing runs before this check, so a null value leaves the span empty instead of
               // keeping the previous inline.
               if (e.NewValue is Inline)
                  ((BindableSpan)d).Inlines.Add((Inline)e.NewValue);
               }));

      public Inline BoundInline
         {
         get { return (Inline)GetValue(BoundInlineProperty); }
         set { SetValue(BoundInlineProperty, value); }
         }
      }
   }
