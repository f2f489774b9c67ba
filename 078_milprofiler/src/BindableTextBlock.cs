/*
 * Gives a TextBlock a dependency property that can be bound to one Inline. The change callback
 * replaces the block's whole Inlines collection with that Inline, or leaves it empty.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace milprofiler
   {
   [Obfuscation(Exclude = true, ApplyToMembers = true)]
   public class BindableTextBlock : TextBlock
      {
      public static readonly DependencyProperty BoundInlineProperty =
         DependencyProperty.Register("BoundInline", typeof(Inline), typeof(BindableTextBlock),
            new UIPropertyMetadata((d, e) =>
               {
               ((BindableTextBlock)d).Inlines.Clear();
               if (e.NewValue is Inline) ((BindableTextBlock)d).Inlines.Add((Inline)e.NewValue);
               }));

      /// <summary>
      /// WPF bindings set the dependency property directly and skip this wrapper, so any change
      /// logic has to stay in the registered callback.
      /// </summary>
      public Inline BoundInline
         {
         get { return (Inline)GetValue(BoundInlineProperty); }
         set { SetValue(BoundInlineProperty, value); }
         }

      }
   }
