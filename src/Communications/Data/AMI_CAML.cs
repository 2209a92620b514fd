/*
 * Holds EndpointRecord items in a CollectionBase list and exposes each record to
 * TypeDescriptor-based tools, such as a property grid, as a separate property instead of showing
 * the collection's own members. GetProperties builds one EndpointPropertyDescriptor per record on
 * every call, so the view follows adds and removes without any cached state. The attached
 * converter makes the collapsed entry read as the record count, while its
 * ExpandableObjectConverter base lets the entry expand into those per-record properties.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace ZigBee_Console.Communications.Data {
    [TypeConverterAttribute(typeof(EndpointCollectionExpandableConverter))]
    class EndpointCollection : CollectionBase, ICustomTypeDescriptor {
        public void Add(EndpointRecord endpoint) {
            List.Add(endpoint);
        }

        public void Remove(EndpointRecord endpoint) {
            List.Remove(endpoint);
        }

        /// <summary>
        /// Read-only indexer that casts the stored object back to EndpointRecord; an index outside
        /// 0..Count-1 throws from the underlying list.
        /// </summary>
        public EndpointRecord this[int index]{
            get { return (EndpointRecord)List[index]; }
        }

        /// <summary>
        /// Passing true skips custom type description, so these lookups read the class's own
        /// metadata instead of calling back into this ICustomTypeDescriptor implementation.
        /// </summary>
        public string GetClassName() {
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes() {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetComponentName() {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter() {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent() {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty() {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType) {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes) {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents() {
            return TypeDescriptor.GetEvents(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd) {
            return this;
        }

        /// <summary>
        /// The attribute filter is ignored; every record is returned whatever the caller asks to
        /// filter on.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
            return GetProperties();
        }

        public PropertyDescriptorCollection GetProperties() {
            PropertyDescriptorCollection pdc = new PropertyDescriptorCollection(null);
            for (int i = 0; i < List.Count; i++) {
                EndpointPropertyDescriptor pd = new EndpointPropertyDescriptor(this[i]);
                pdc.Add(pd);
            }
            return pdc;
        }
    }

    class EndpointCollectionExpandableConverter : ExpandableObjectConverter {
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
            if (destinationType == typeof(System.String) && value is EndpointCollection) {
                EndpointCollection ec = (EndpointCollection)value;

                // A collection holding three records displays as "3".
                return ec.Count.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
