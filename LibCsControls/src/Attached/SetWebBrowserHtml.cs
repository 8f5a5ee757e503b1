using System.Windows;
using System.Windows.Controls;

namespace LibCsControls.Attached
{
    /// <summary>
    /// Binding html text to Browser. Can be used in case when MVVM pattern is using.
    /// </summary>
    public class SetWebBrowserHtml
    {
        /// <summary>
        /// Html dependency property.
        /// </summary>
        public static readonly DependencyProperty HtmlProperty =
            DependencyProperty.RegisterAttached("Html", typeof(string), typeof(SetWebBrowserHtml),
                                                new FrameworkPropertyMetadata(OnHtmlChanged));

        /// <summary>
        /// Returns string keeping value of Browser`s Html property
        /// </summary>
        /// <param name="d">Browser object</param>
        [AttachedPropertyBrowsableForType(typeof(WebBrowser))]
        public static string GetHtml(WebBrowser d) {
            return (string)d.GetValue(HtmlProperty);
        }

        /// <summary>
        /// Sets the value to the Browser`s Html property.
        /// </summary>
        /// <param name="d">Browser object</param>
        public static void SetHtml(WebBrowser d, string value) {
            d.SetValue(HtmlProperty, value);
        }

        private static void OnHtmlChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
            var webBrowser = dependencyObject as WebBrowser;

            if (webBrowser == null) {
                return;
            }

            var html = e.NewValue as string;
            webBrowser.NavigateToString(string.IsNullOrEmpty(html) ? "&nbsp;" : html);
        }
    }
}
