/*
 * Attribute carrying a label text, fixed in its constructor.
 */
namespace Inspector.UI
{
    using System;

    public class InspectorLabelAttribute : Attribute
    {
        public InspectorLabelAttribute(string label)
        {
            Label = label;
        }

        public string Label { get; }
    }
}
