// Stand-in for System.Windows.Interactivity (Blend SDK), which NuGet does not serve here.
// Keeps each object's behaviors in an attached property, created on first use.
using System.Windows;

namespace System.Windows.Interactivity
{
    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
            "ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        public static BehaviorCollection GetBehaviors(DependencyObject Obj)
        {
            if (Obj == null)
            {
                throw new ArgumentNullException("Obj");
            }
            var behaviors = (BehaviorCollection)Obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection();
                Obj.SetValue(BehaviorsProperty, behaviors);
                behaviors.Attach(Obj);
            }
            return behaviors;
        }
    }
}
