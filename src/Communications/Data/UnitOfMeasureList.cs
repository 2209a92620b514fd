/*
 * Builds a fixed table of unit-of-measure codes paired with display labels, kept in a BindingList
 * so that controls bound to it see changes. Codes 0x00 to 0x09 name ten units, and codes 0x80 to
 * 0x89 name the same units in the same order with the high bit set and "(BCD)" in the label.
 */
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    public class UnitOfMeasureList
    {
        /// <summary>
        /// Filled once by the constructor in code order, so in the second group an entry's position
        /// differs from its code (0x80 is at position 10).
        /// </summary>
        private BindingList<UnitOfMeasure> unitOfMeasureList;

        public UnitOfMeasureList()
        {
            unitOfMeasureList = new BindingList<UnitOfMeasure>();

            unitOfMeasureList.Add(new UnitOfMeasure(0x00, "kW & kWh"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x01, "m³ & m³/h"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x02, "ft³ & ft³/h"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x03, "ccf & ccf/h"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x04, "US gl & US gl/h"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x05, "IMP gl & IMP gl/h"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x06, "BTUs & BTU/h"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x07, "Liters & l/h"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x08, "kPA (guage)"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x09, "kPA (absolute)"));

            // Each code here is the matching code above plus 0x80.
            unitOfMeasureList.Add(new UnitOfMeasure(0x80, "kW & kWh (BCD)"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x81, "m³ & m³/h (BCD)"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x82, "ft³ & ft³/h (BCD)"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x83, "ccf & ccf/h (BCD)"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x84, "US gl & US gl/h (BCD)"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x85, "IMP gl & IMP gl/h (BCD)"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x86, "BTUs & BTU/h (BCD)"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x87, "Liters & l/h (BCD)"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x88, "kPA (guage) (BCD)"));
            unitOfMeasureList.Add(new UnitOfMeasure(0x89, "kPA (absolute) (BCD)"));
        }

        /// <summary>
        /// Returns the same list instance on each call, so a change made through one caller is
        /// visible to every other holder of this object's list.
        /// </summary>
        public BindingList<UnitOfMeasure> getList()
        {
            return unitOfMeasureList;
        }

    }
}
