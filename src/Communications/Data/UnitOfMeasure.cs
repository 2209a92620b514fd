/*
 * Pairs an integer unit code with display text so the object can sit in a combo box. ToString
 * supplies the text that is shown, while Equals compares only the integer, so items are matched by
 * code.
 */
using System;

namespace ZigBee_Console.Communications.Data
{
    /*
     * Reusable container object for Unit Of Measure comboBoxes
     */
    public class UnitOfMeasure
    {
        //UOM text and value fields
        private int value;
        private string text;

        public UnitOfMeasure(int value, string text)
        {
            this.value = value;
            this.text = text;
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Returns true only for another UnitOfMeasure with the same value. Text is ignored, so (3,
        /// "kW") equals (3, "Kilowatts"), and null or any other type gives false.
        /// </summary>
        public override bool Equals(Object obj)
        {
            //check for null and compare run-time types
            if (obj is UnitOfMeasure)
            {
                UnitOfMeasure u = (UnitOfMeasure)obj;
                if (value == u.value)
                {
                    return true;
                }

                return false;
            }
            
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /*
         * Used for comboBox displaying
         */
        public override string ToString()
        {
            // Returns null if the object was constructed with null text.
            return this.text;
        }
    }
}
