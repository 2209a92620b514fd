/*
 * Makes the collapsed text of a BindingCollection in a property grid its number of bindings, while
 * expansion into child properties is inherited from ExpandableObjectConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace ZigBee_Console.Communications.Data
{
    class BindingCollectionExpandableConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context,
                                            CultureInfo culture,
                                            object value,
                                            Type destinationType)
        {
            // Only string conversion of a BindingCollection is overridden; for example, three
            // bindings display as "3".
            if ((destinationType == typeof(string)) && (value is BindingCollection))
            {
                BindingCollection binds = (BindingCollection)value;
                return binds.Count.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
