/*
 * Describes one ClusterID as a read-only property so a component-model consumer such as a property
 * grid can list it. The constructor stores the ID and every getter reads from it. GetValue returns
 * that ID whatever component is passed in, and Name and DisplayName use the ID's ToString rather
 * than the description given to the base constructor.
 */
using System;
using System.ComponentModel;
using ZigBee_Console.Communications.Frames.ZigBee.Network.Util;

namespace ZigBee_Console.Communications.Data
{
    class ClusterIDPropertyDescriptor : PropertyDescriptor
    {
        private ClusterID clusterID;

        public ClusterIDPropertyDescriptor(ClusterID c) : base(c.ClusterDescription, null)
        {
            this.clusterID = c;
        }

        public override AttributeCollection Attributes
        {
            get
            {
                return new AttributeCollection(null);
            }
        }

        public override Type ComponentType
        {
            get
            {
                return this.clusterID.GetType();
            }
        }

        public override string DisplayName
        {
            get
            {
                return this.clusterID.ToString();
            }
        }

        public override string Description
        {
            get
            {
                return this.clusterID.ClusterDescription;
            }
        }

        public override object GetValue(object component)
        {
            return this.clusterID;
        }

        public override bool IsReadOnly
        {
            get
            {
                return true;
            }
        }

        public override string Name
        {
            get
            {
                return this.clusterID.ToString();
            }
        }

        public override Type PropertyType
        {
            get
            {
                return this.clusterID.GetType();
            }
        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        /// <summary>
        /// Reports that a reset is possible, yet ResetValue and SetValue have empty bodies, so the
        /// stored cluster ID stays as set in the constructor.
        /// </summary>
        public override bool CanResetValue(object component)
        {
            return true;
        }

        public override void ResetValue(object component) { }

        public override void SetValue(object component, object value){}
    }
}
