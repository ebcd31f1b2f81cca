// Stand-in for the phone's XAML parser: builds a component's tree from its embedded XAML by
// reflection. Elements become objects, attributes properties, events or attached values.
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Media;
using System.Xml.Linq;

namespace System.Windows
{
    static class XamlLoader
    {
        const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        const string XamlLanguage = "http://schemas.microsoft.com/winfx/2006/xaml";
        static readonly string[] PresentationNamespaces = {
            "System.Windows", "System.Windows.Controls", "System.Windows.Controls.Primitives",
            "System.Windows.Shapes", "System.Windows.Media", "System.Windows.Media.Animation",
        };
        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static void Load(object root, Uri uri)
        {
            var path = uri.OriginalString.TrimStart('/');
            var split = path.IndexOf(";component/", StringComparison.Ordinal);
            var assemblyName = split < 0 ? null : path.Substring(0, split);
            var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName)
                ?? root.GetType().Assembly;
            var resource = split < 0 ? path : path.Substring(split + ";component/".Length);
            using (var stream = assembly.GetManifestResourceStream(resource)) {
                if (stream == null) throw new ArgumentException("No XAML resource " + uri);
                Build(root, XElement.Load(stream), root);
            }
        }

        /// <summary>The type an element names: its clr-namespace, or the presentation namespaces.</summary>
        public static Type ResolveType(XNamespace ns, string name)
        {
            var uri = ns.NamespaceName;
            var candidates = uri.StartsWith("clr-namespace:", StringComparison.Ordinal)
                ? new[] { uri.Substring("clr-namespace:".Length).Split(';')[0] }
                : PresentationNamespaces;
            foreach (var clrNamespace in candidates) {
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                    var type = assembly.GetType(clrNamespace + "." + name);
                    if (type != null) return type;
                }
            }
            throw new TypeLoadException("No type for XAML element " + name);
        }

        static object Create(XElement element, object root)
        {
            return Build(Activator.CreateInstance(ResolveType(element.Name.Namespace, element.Name.LocalName)), element, root);
        }

        static object Build(object target, XElement element, object root)
        {
            var scope = root as FrameworkElement;
            var dependencyObject = target as DependencyObject;
            if (dependencyObject != null && target != root) dependencyObject.NameScopeRoot = scope;

            foreach (var attribute in element.Attributes()) {
                if (attribute.IsNamespaceDeclaration) continue;
                if (attribute.Name.Namespace == XamlLanguage) {
                    // Only x:Name registers a name in the scope. A plain Name attribute goes
                    // through SetMember and just sets the property, whereas in Silverlight both
                    // forms register the element for FindName.
                    if (attribute.Name.LocalName == "Name") {
                        var named = target as FrameworkElement;
                        if (named != null) named.Name = attribute.Value;
                        if (scope != null) scope.RegisterName(attribute.Value, target);
                    }
                    continue;
                }
                SetMember(target, attribute, root);
            }

            foreach (var child in element.Elements()) {
                var dot = child.Name.LocalName.IndexOf('.');
                if (dot < 0) {
                    AddContent(target, Create(child, root));
                    continue;
                }
                // Property element: <Owner.Property> holds the value, or items of a collection.
                var property = target.GetType().GetProperty(child.Name.LocalName.Substring(dot + 1));
                var list = property.GetValue(target, null) as IList;
                foreach (var valueElement in child.Elements()) {
                    var value = Create(valueElement, root);
                    if (list != null) list.Add(value);
                    else property.SetValue(target, value, null);
                }
            }
            return target;
        }

        static void AddContent(object parent, object child)
        {
            // The content property is guessed from these names in this order, instead of being
            // read from ContentPropertyAttribute as real XAML does.
            foreach (var name in new[] { "Children", "Content", "Buttons" }) {
                var property = parent.GetType().GetProperty(name);
                if (property == null) continue;
                var list = property.GetValue(parent, null) as IList;
                if (list != null) list.Add(child);
                else property.SetValue(parent, child, null);
                return;
            }
            ((IList)parent).Add(child);
        }

        static void SetMember(object target, XAttribute attribute, object root)
        {
            var name = attribute.Name.LocalName;
            var text = attribute.Value;
            var dot = name.IndexOf('.');
            if (dot > 0) {
                // Attached value: Owner.Property goes through the owner's static SetProperty.
                var ns = attribute.Name.Namespace == XNamespace.None ? (XNamespace)Presentation : attribute.Name.Namespace;
                var setter = ResolveType(ns, name.Substring(0, dot)).GetMethod("Set" + name.Substring(dot + 1));
                setter.Invoke(null, new[] { target, Convert(text, setter.GetParameters()[1].ParameterType) });
                return;
            }

            var eventInfo = target.GetType().GetEvent(name);
            if (eventInfo != null) {
                var handler = FindMethod(root.GetType(), text);
                eventInfo.AddEventHandler(target, Delegate.CreateDelegate(eventInfo.EventHandlerType, root, handler));
                return;
            }

            var property = target.GetType().GetProperty(name);
            if (property == null) throw new MissingMemberException(target.GetType().Name, name);
            // Only {Binding} markup is understood here, and its first comma part is taken as the
            // path as it stands. So {Binding Path=Title} looks for a property named Path=Title,
            // and other extensions such as StaticResource reach Convert as plain text.
            if (text.StartsWith("{Binding", StringComparison.Ordinal)) {
                // {Binding Path, Mode=TwoWay}
                var parts = text.Trim('{', '}').Substring("Binding".Length).Split(',').Select(p => p.Trim()).ToArray();
                ((FrameworkElement)target).AddBinding(property, parts[0], parts.Contains("Mode=TwoWay"));
                return;
            }
            property.SetValue(target, Convert(text, property.PropertyType), null);
        }

        static MethodInfo FindMethod(Type type, string name)
        {
            for (; type != null; type = type.BaseType) {
                var method = type.GetMethod(name, AnyInstance | BindingFlags.DeclaredOnly);
                if (method != null) return method;
            }
            throw new MissingMethodException(name);
        }

        static object Convert(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            var invariant = CultureInfo.InvariantCulture;
            if (type == typeof(string) || type == typeof(object)) return text;
            if (type.IsEnum) return Enum.Parse(type, text);
            if (type == typeof(Uri)) return new Uri(text, text.Contains("://") ? UriKind.Absolute : UriKind.Relative);
            if (type == typeof(TimeSpan)) return TimeSpan.Parse(text, invariant);
            if (type == typeof(Thickness)) {
                var n = text.Split(',').Select(p => double.Parse(p, invariant)).ToArray();
                return n.Length == 1 ? new Thickness(n[0], n[0], n[0], n[0])
                    : n.Length == 2 ? new Thickness(n[0], n[1], n[0], n[1])
                    : new Thickness(n[0], n[1], n[2], n[3]);
            }
            if (typeof(Brush).IsAssignableFrom(type)) {
                // "#AARRGGBB"
                var argb = uint.Parse(text.TrimStart('#'), NumberStyles.HexNumber, invariant);
                return new SolidColorBrush(Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb));
            }
            return System.Convert.ChangeType(text, type, invariant);
        }
    }
}
