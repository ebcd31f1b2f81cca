// Stand-in for the phone's System.Windows.Media: colours and brushes as values, and storyboards
// that change their targets' properties on the dispatcher's clock. Nothing is drawn.
using System.Collections.Generic;
using System.Windows.Threading;

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public override string ToString()
        {
            return String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }

    public class Brush : DependencyObject
    {
        public Brush() { Opacity = 1; }
        public double Opacity { get; set; }
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color) { Color = color; }
        public Color Color { get; set; }
    }
}

namespace System.Windows.Media.Animation
{
    public class Timeline : DependencyObject
    {
        public TimeSpan Duration { get; set; }
    }

    /// <summary>Moves a double property from From to To over Duration.</summary>
    public class DoubleAnimation : Timeline
    {
        public double? From { get; set; }
        public double? To { get; set; }
    }

    public class Storyboard : Timeline
    {
        DispatcherTimer timer;

        public Storyboard() { Children = new List<Timeline>(); }
        public List<Timeline> Children { get; private set; }

        public static void SetTargetName(DependencyObject element, string name) { element.Attached["Storyboard.TargetName"] = name; }
        public static void SetTargetProperty(DependencyObject element, string path) { element.Attached["Storyboard.TargetProperty"] = path; }

        public void Begin()
        {
            Stop();
            var started = Dispatcher.Main.Now;
            timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(0.05) };
            timer.Tick += (sender, e) => { if (Apply(Dispatcher.Main.Now - started)) Stop(); };
            Apply(TimeSpan.Zero);
            timer.Start();
        }

        /// <summary>
        /// Stop here only ends the timer and leaves each animated property at its last value.
        /// Silverlight's Storyboard.Stop also clears the animation, so the properties return to
        /// their base values.
        /// </summary>
        public void Stop()
        {
            if (timer != null) timer.Stop();
            timer = null;
        }

        // Sets each animation's value for the elapsed time; true once all have ended.
        bool Apply(TimeSpan elapsed)
        {
            bool ended = true;
            foreach (var child in Children) {
                var animation = child as DoubleAnimation;
                var target = NameScopeRoot.FindName(animation.GetAttached<string>("Storyboard.TargetName"));
                var property = target.GetType().GetProperty(animation.GetAttached<string>("Storyboard.TargetProperty"));
                double share = animation.Duration.Ticks > 0 ? Math.Min(1.0, (double)elapsed.Ticks / animation.Duration.Ticks) : 1.0;
                // An unset From or To counts as 0 here, whereas Silverlight starts an animation
                // with no From from the property's current value.
                double from = animation.From ?? 0, to = animation.To ?? 0;
                property.SetValue(target, from + (to - from) * share, null);
                ended &= share >= 1.0;
            }
            return ended;
        }
    }
}
