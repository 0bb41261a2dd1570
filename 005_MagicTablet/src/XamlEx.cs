/*
 * Finds a named control by walking up from a ContentView through its parent views and searching
 * each ContentView's layout content depth-first, comparing names read from
 * NameScopeExtension.XamlnsProperty.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using REDT.MK;

namespace MagicTablet
{
    public class XamlEx
    {
        /// <summary>
        /// 指定したXamlから名前検索でオブジェクトを探します。
        /// </summary>
        /// <returns>The by name.</returns>
        /// <param name="Parent">Parent.</param>
        /// <param name="name">Name.</param>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        public static T FindViewByName<T>(ContentView Parent, string name)
        {
            // The walk starts at Parent itself, so its content is searched before any ancestor's.
            var objForFind = Parent as Xamarin.Forms.View;
            for(;
            objForFind != null;
            objForFind = GetParentView(objForFind))
            {
                if (objForFind is ContentView ci)
                {
                    if (ci.Content is Layout contentLayout)
                    {
                        var target = SearchXamlName(contentLayout, name);
                        // SearchXamlName returns the first name match; if that is not a T, this
                        // level yields nothing and the walk moves up.
                        if (target != null && target is T t)
                        {
                            return t;
                        }
                    }
                }
            }

            return default;
        }
        public static VisualElement SearchXamlName(Layout layout, string name)
        {
            if (layout == null)
                return null;

            foreach (var child in layout.Children)
            {
                // Nested layouts are searched before the child's own name, so a deeper match wins
                // over its container.
                if(child is Layout layout_)
                {
                    var target = SearchXamlName(layout_, name);
                    if (target != null) return target;
                }

                string nameTemp = ((NameScopeExtension)child.GetValue(NameScopeExtension.XamlnsProperty)).Name;
                if (nameTemp == name)
                {
                    return (VisualElement)child;
                }
            }

            return null;
        }

        public static Xamarin.Forms.View GetParentView(Xamarin.Forms.View visualElement)
        {
            // Null once the parent is not a View, such as a page, which ends the walk.
            return visualElement.Parent as Xamarin.Forms.View;
        }
    }
}
