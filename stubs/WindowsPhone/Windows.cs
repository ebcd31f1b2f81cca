// Stand-in for the phone's System.Windows: the element tree, the application object and message
// boxes, with no drawing. Only what the app uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Threading;

namespace System.Windows
{
    public enum Visibility { Visible, Collapsed }
    public enum HorizontalAlignment { Left, Center, Right, Stretch }
    public enum VerticalAlignment { Top, Center, Bottom, Stretch }
    public enum TextAlignment { Center, Left, Right, Justify }

    public struct Thickness
    {
        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    public class DependencyObject
    {
        // Attached property values (MapLayer.Position, Storyboard.TargetName, ...), by owner and name.
        internal readonly Dictionary<string, object> Attached = new Dictionary<string, object>();
        // The root whose XAML created this object; its names are the ones FindName and storyboards see.
        internal FrameworkElement NameScopeRoot;

        public Dispatcher Dispatcher { get { return Dispatcher.Main; } }

        internal T GetAttached<T>(string key)
        {
            object value;
            return Attached.TryGetValue(key, out value) ? (T)value : default(T);
        }
    }

    public class UIElement : DependencyObject
    {
        public UIElement() { Opacity = 1; IsHitTestVisible = true; }
        public Visibility Visibility { get; set; }
        public bool IsHitTestVisible { get; set; }
        public double Opacity { get; set; }
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
    public class RoutedEventArgs : EventArgs { }

    /// <summary>
    /// Entries here form a plain list with no keys and no lookup, unlike Silverlight's
    /// ResourceDictionary, which maps x:Key names to resources.
    /// </summary>
    public class ResourceDictionary : List<object> { }

    public class FrameworkElement : UIElement
    {
        readonly Dictionary<string, object> names = new Dictionary<string, object>();
        readonly List<KeyValuePair<PropertyInfo, string>> bindings = new List<KeyValuePair<PropertyInfo, string>>();
        readonly HashSet<string> twoWay = new HashSet<string>();
        object dataContext;
        bool hasDataContext, loaded, updatingTargets;

        public FrameworkElement() { Width = Height = double.NaN; Resources = new ResourceDictionary(); }

        public string Name { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public Thickness Margin { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public ResourceDictionary Resources { get; private set; }
        public DependencyObject Parent { get; internal set; }
        public event RoutedEventHandler Loaded;

        /// <summary>Inherited from the parent unless set here; setting it refreshes bindings below.</summary>
        public object DataContext {
            get {
                var parent = Parent as FrameworkElement;
                return hasDataContext ? dataContext : (parent != null ? parent.DataContext : null);
            }
            set { dataContext = value; hasDataContext = true; UpdateTargets(); }
        }

        public object FindName(string name)
        {
            object found = null;
            if (!names.TryGetValue(name, out found) && NameScopeRoot != null && NameScopeRoot != this) {
                found = NameScopeRoot.FindName(name);
            }
            return found;
        }

        internal void RegisterName(string name, object element) { names[name] = element; }

        internal virtual IEnumerable<UIElement> LogicalChildren { get { yield break; } }

        internal void AddBinding(PropertyInfo target, string path, bool isTwoWay)
        {
            bindings.Add(new KeyValuePair<PropertyInfo, string>(target, path));
            if (isTwoWay) twoWay.Add(target.Name);
            UpdateTargets();
        }

        /// <summary>
        /// Bound values are copied only when the DataContext is set, a binding is added or the
        /// element is attached. Unlike Silverlight bindings, nothing here listens for
        /// PropertyChanged, so later changes on the source object reach the target only if
        /// DataContext is set again.
        /// </summary>
        void UpdateTargets()
        {
            var source = DataContext;
            updatingTargets = true;
            try {
                foreach (var binding in bindings) {
                    var sourceProperty = source == null ? null : source.GetType().GetProperty(binding.Value);
                    if (sourceProperty != null) binding.Key.SetValue(this, sourceProperty.GetValue(source, null), null);
                }
            }
            finally {
                updatingTargets = false;
            }
            foreach (var child in LogicalChildren) {
                var element = child as FrameworkElement;
                if (element != null && !element.hasDataContext) element.UpdateTargets();
            }
        }

        /// <summary>A TwoWay binding writes the target's new value back to the data context.</summary>
        protected void UpdateSource(string targetProperty)
        {
            if (updatingTargets || !twoWay.Contains(targetProperty)) return;
            var source = DataContext;
            foreach (var binding in bindings) {
                if (binding.Key.Name == targetProperty && source != null) {
                    source.GetType().GetProperty(binding.Value).SetValue(source, binding.Key.GetValue(this, null), null);
                }
            }
        }

        internal void Attach(DependencyObject parent)
        {
            Parent = parent;
            if (!loaded) {
                loaded = true;
                Dispatcher.BeginInvoke(() => { if (Loaded != null) Loaded(this, new RoutedEventArgs()); });
            }
            UpdateTargets();
        }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }
        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }

    public class Application
    {
        public Application()
        {
            Current = this;
            ApplicationLifetimeObjects = new List<object>();
        }

        public static Application Current { get; private set; }
        public UIElement RootVisual { get; set; }
        public IList ApplicationLifetimeObjects { get; private set; }
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>Builds the component's tree from its embedded XAML ("/Assembly;component/Path.xaml").</summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlLoader.Load(component, resourceLocator);
        }

        internal static bool Handle(Exception e)
        {
            var app = Current;
            if (app == null || app.UnhandledException == null) return false;
            var args = new ApplicationUnhandledExceptionEventArgs(e, false);
            app.UnhandledException(app, args);
            return args.Handled;
        }
    }

    public enum MessageBoxButton { OK, OKCancel }
    public enum MessageBoxResult { None, OK, Cancel }

    /// <summary>Prints the dialog and takes the next line of standard input as the answer.</summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            Console.WriteLine("[{0}] {1} ({2})", caption, messageBoxText, button == MessageBoxButton.OK ? "ok" : "ok/cancel");
            var answer = Console.In.ReadLine();
            Console.WriteLine("> {0}", answer);
            return answer != null && answer.Trim() == "ok" ? MessageBoxResult.OK : MessageBoxResult.Cancel;
        }
    }
}
