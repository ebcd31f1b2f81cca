// Stand-in for the phone's controls and shapes: plain objects holding what the app sets.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;

namespace System.Windows.Controls
{
    /// <summary>Children of a panel or map; an element added here gets its parent and, once, Loaded.</summary>
    public class UIElementCollection : Collection<UIElement>
    {
        readonly DependencyObject owner;
        internal UIElementCollection(DependencyObject owner) { this.owner = owner; }

        /// <summary>
        /// An element that already has a parent is added again here without complaint, whereas the
        /// platform's collection throws InvalidOperationException for it.
        /// </summary>
        protected override void InsertItem(int index, UIElement item)
        {
            base.InsertItem(index, item);
            var element = item as FrameworkElement;
            if (element != null) element.Attach(owner);
        }
    }

    public class Panel : FrameworkElement
    {
        public Panel() { Children = new UIElementCollection(this); }
        public UIElementCollection Children { get; private set; }
        internal override IEnumerable<UIElement> LogicalChildren { get { return Children; } }
    }

    public class Grid : Panel { }
    public class StackPanel : Panel { }

    public class UserControl : FrameworkElement
    {
        UIElement content;
        public UIElement Content {
            get { return content; }
            set {
                content = value;
                var element = value as FrameworkElement;
                if (element != null) element.Attach(this);
            }
        }
        internal override IEnumerable<UIElement> LogicalChildren {
            get { if (content != null) yield return content; }
        }
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
        public Brush Foreground { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class CheckBox : Primitives.ToggleButton { }
}

namespace System.Windows.Controls.Primitives
{
    public class ToggleButton : FrameworkElement
    {
        bool? isChecked = false;
        public object Content { get; set; }
        public bool? IsChecked {
            get { return isChecked; }
            // No Checked or Unchecked event follows a change of IsChecked in this stub, unlike the
            // platform's ToggleButton, which raises one.
            set { isChecked = value; UpdateSource("IsChecked"); }
        }
    }
}

namespace System.Windows.Shapes
{
    public class Ellipse : FrameworkElement
    {
        public Brush Fill { get; set; }
    }
}

namespace System.Windows.Ink
{
    /// <summary>Only keeps the app's using of this namespace valid; the app draws no ink.</summary>
    public class Stroke { }
}
