/*
 * Holds an ordered list of ClusterID values and presents it to a property grid as an expandable
 * node. Items are stored in the List inherited from CollectionBase. The ICustomTypeDescriptor
 * methods forward standard queries to TypeDescriptor, while GetProperties builds one
 * ClusterIDPropertyDescriptor per stored cluster, so each cluster becomes its own child row.
 * ClusterCollectionExpandableConverter supplies the collapsed text, which is only the item count,
 * and its ExpandableObjectConverter base lets the grid open the node to reach the child rows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZigBee_Console.Communications;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;
using System.Drawing.Design;
using System.Collections;
using System.Xml.Serialization;

namespace ZigBee_Console.Communications.Data
{
    //this will be the custom type 
    //that will be converted to an 
    //expandable string by our custom
    //converter
    [TypeConverter(typeof(ClusterCollectionExpandableConverter))]
    class ClusterCollection : System.Collections.CollectionBase, ICustomTypeDescriptor
    {
        public void Add(ClusterID cluster)
        {
            List.Add(cluster);
        }

        public void Remove(ClusterID cluster)
        {
            List.Remove(cluster);
        }

        public ClusterID this[int index]
        {
            get
            {
                // The cast assumes every stored item is a ClusterID, which holds while items enter
                // only through Add; an index outside 0 to Count-1 throws from the underlying list.
                return (ClusterID)List[index];
            }
        }
        #region Type Descriptor Members
        public string GetClassName()
        {
            // Passing true as the last argument makes TypeDescriptor skip this object's own
            // ICustomTypeDescriptor, so these forwarding methods do not call back into themselves.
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
            // The collection itself is reported as the owner of every child property, whichever
            // descriptor is asked about.
            return this;
        }

        /// <summary>
        /// Returns a typed collection of property descriptors based on the clusters in the collection.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            //Typically the attributes to GetProperties would only filter the properties exposed for a 
            //given component. What a ClusterCollection entry could have is dependent on its type, and
            //in this case is not predetermined by attributes
            return GetProperties();
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // Passing null starts an empty collection that the loop fills; with no clusters
            // stored, no child properties are returned.
            PropertyDescriptorCollection newProps = new PropertyDescriptorCollection(null);

            for (int i = 0; i < this.List.Count; i++)
            {
                //Add the ClusterIDPropertyDescriptor for this attribute
                ClusterIDPropertyDescriptor pd =
                    new ClusterIDPropertyDescriptor(this[i]);
                // Descriptors are added in list order, so the returned collection follows the
                // order in which clusters were added.
                newProps.Add(pd);
            }

            return newProps;
        }
        #endregion
    }
    internal class ClusterCollectionExpandableConverter : ExpandableObjectConverter
    {
        #region TypeConverter Overrides
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {

            //make sure that value is ClusterCollection
            if (destinationType == typeof(string) && value is ClusterCollection)
            {
                // The collapsed text is just the number of clusters, so a collection holding three
                // clusters shows as "3"; every other conversion goes to the base class.
                return ((ClusterCollection)value).Count.ToString();
            }
            else
                return base.ConvertTo(context, culture, value, destinationType);
        }
        #endregion


    }
}
