/*
 * Holds BindingRecord objects in a CollectionBase and describes itself to the component model, so
 * that a property grid lists each binding as its own property. GetProperties builds one
 * BindingPropertyDescriptor per stored record, in list order. BindingCollectionExpandableConverter
 * shows the collapsed value as the count. The other ICustomTypeDescriptor members defer to
 * TypeDescriptor's default lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;

namespace ZigBee_Console.Communications.Data
{
    [TypeConverter(typeof(BindingCollectionExpandableConverter))]
    class BindingCollection : CollectionBase, ICustomTypeDescriptor
    {
        /// <summary>
        /// CollectionBase validates before storing, so a null binding throws ArgumentNullException
        /// and is not added; duplicate records are kept.
        /// </summary>
        public void Add(BindingRecord binding)
        {
            List.Add(binding);
        }

        /// <summary>
        /// Removes the first matching entry; CollectionBase throws ArgumentException if the record
        /// is not in the list.
        /// </summary>
        public void Remove(BindingRecord binding)
        {
            List.Remove(binding);
        }

        public BindingRecord this[int index]
        {
            get
            {
                return ((BindingRecord)List[index]);
            }
        }

        /// <summary>
        /// Passing true makes TypeDescriptor skip this object's custom descriptor, which stops it
        /// calling back into these same methods without end.
        /// </summary>
        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        /// <summary>
        /// The attribute filter is ignored, so filtered and unfiltered requests get the same
        /// per-binding list.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return GetProperties();
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // Rebuilt from the current contents on each call, so the descriptors reflect any adds
            // and removes made since the last call.
            PropertyDescriptorCollection props = new PropertyDescriptorCollection(null);
            for (int j = 0; j < List.Count; j++)
            {
                BindingPropertyDescriptor edp = new BindingPropertyDescriptor(this[j]);
                props.Add(edp);
            }
            return props;
        }
    }
}
