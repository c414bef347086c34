namespace WpfApplication7
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;

    public static class Extensions
    {
        /// <summary>
        /// Returns every visible element of type T under the point (in the coordinates of the
        /// subtree's window, mapped into the subtree's own), innermost first, possibly with
        /// duplicates across hits; a null subtree yields an empty sequence.
        /// </summary>
        internal static IEnumerable<T> GetElementsInHostCoordinates<T>(this UIElement subtree, Point position) where T : UIElement
        {
            if (subtree == null)
            {
                return Enumerable.Empty<T>();
            }

            List<T> elements = new List<T>(50);
            var owner = Window.GetWindow(subtree);
            var transformed = owner.TranslatePoint(position, subtree);

            // Continue keeps the test going so elements under overlapping visuals are collected
            // too.
            VisualTreeHelper.HitTest(subtree, null, delegate(HitTestResult r)
            {
                UIElement element = r.VisualHit as UIElement;
                List<UIElement> toReturn = new List<UIElement>(50);
                while (element != null)
                {
                    if (element.Visibility == Visibility.Visible)
                    {
                        toReturn.Add(element);
                    }
                    else
                    {
                        // A collapsed or hidden ancestor discards the chain gathered so far, so
                        // only elements whose ancestors above them are all visible survive.
                        toReturn.Clear();
                    }
                    element = VisualTreeHelper.GetParent(element) as UIElement;
                }

                elements.AddRange(toReturn.OfType<T>());
                return HitTestResultBehavior.Continue;
            }, new PointHitTestParameters(transformed));

            return elements;
        }
    }
}
