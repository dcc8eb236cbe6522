// Stand-in for the part of Syncfusion Xamarin Charts that ties a chart's pieces (axes, label
// styles, series) to their owner: each piece an owner holds gets the owner as its parent and
// its binding context, so bindings and dynamic resources set on the piece resolve.
using System.Collections.Generic;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public abstract class ChartElement : Element
    {
        readonly List<Element> _parts = new List<Element>();

        internal void Adopt(Element oldPart, Element newPart) => Adopt(this, _parts, oldPart, newPart);

        internal static void Adopt(Element owner, List<Element> parts, Element oldPart, Element newPart)
        {
            if (oldPart != null && parts.Remove(oldPart))
                oldPart.Parent = null;
            if (newPart == null)
                return;
            parts.Add(newPart);
            newPart.Parent = owner;
            SetInheritedBindingContext(newPart, owner.BindingContext);
        }

        internal static void PassBindingContext(Element owner, List<Element> parts)
        {
            foreach (var part in parts)
                SetInheritedBindingContext(part, owner.BindingContext);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            PassBindingContext(this, _parts);
        }
    }
}
