/*
 * Presents one EndpointRecord as a read-only property whose name and display name are the endpoint
 * ID, whose description is the record's Device text, and whose value is the record itself,
 * whatever component is asked about.
 */
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    class EndpointPropertyDescriptor: PropertyDescriptor
    {
        private EndpointRecord endpointRecord;

        public EndpointPropertyDescriptor(EndpointRecord er)
            : base(er.EndpointID.ToString(), null)
        {
            endpointRecord = er;
        }

        /// <summary>
        /// A fresh empty collection is built on every read.
        /// </summary>
        public override AttributeCollection Attributes
        {
            get { return new AttributeCollection(null); }
        }

        public override System.Type ComponentType
        {
            get { return endpointRecord.GetType(); }
        }

        public override string DisplayName
        {
            get
            {
                return endpointRecord.EndpointID.ToString();
            }
        }

        public override string Description
        {
            get
            {
                return endpointRecord.Device;
            }
        }

        /// <summary>
        /// The component argument is ignored; the value is always the record captured in the
        /// constructor.
        /// </summary>
        public override object GetValue(object component)
        {
            return endpointRecord;
        }

        public override bool IsReadOnly
        {
            get { return true; }
        }

        public override string Name
        {
            get { return endpointRecord.EndpointID.ToString(); }
        }

        public override System.Type PropertyType
        {
            get { return endpointRecord.GetType(); }
        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        public override bool CanResetValue(object component)
        {
            return true;
        }

        /// <summary>
        /// Both mutators are empty, so a reset or an assignment leaves the record unchanged even
        /// though CanResetValue reports true.
        /// </summary>
        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
        }
    }
}
