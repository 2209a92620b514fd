/*
 * Lets a property grid expand an EndpointRecord into its properties while showing the record's
 * Device description as its collapsed text; every other value or target type goes to the base
 * converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace ZigBee_Console.Communications.Data
{
    class EndpointRecordExpandableConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && (value is EndpointRecord))
            {
                EndpointRecord e = (EndpointRecord)value;
                return e.Device;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
