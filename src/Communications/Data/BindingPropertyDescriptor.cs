/*
 * Describes a BindingRecord as a read-only property for ComponentModel consumers: the descriptor
 * is named after the record's Binding text, reports the record's runtime type as both component
 * and property type, and always yields an empty string as its value.
 */
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    internal class BindingPropertyDescriptor: PropertyDescriptor
    {
        private BindingRecord bindingRecord;

        /// <summary>
        /// br is dereferenced in the base constructor call, so a null record throws before the
        /// field is ever stored.
        /// </summary>
        public BindingPropertyDescriptor(BindingRecord br)
            : base(br.Binding.ToString(), null)
        {
            bindingRecord = br;
        }

        public override System.Type ComponentType
        {
            get { return bindingRecord.GetType(); }
        }

        public override object GetValue(object component)
        {
            return "";
        }

        public override bool IsReadOnly
        {
            get { return true; }
        }

        public override string Name
        {
            get { return ""; }
        }

        public override System.Type PropertyType
        {
            get { return bindingRecord.GetType(); }
        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        public override bool CanResetValue(object component)
        {
            return true;
        }

        public override void ResetValue(object component)
        {
        }

        public override void SetValue(object component, object value)
        {
        }
    }
}
