/*
 * Supplies a fixed list of metering device types, each a code paired with a name, as a BindingList
 * a control can bind to; getList returns the same instance every time, so changes made through it
 * are seen by every holder.
 */
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    public class MeteringDeviceTypeList
    {
        private BindingList<MeteringDeviceType> meteringDeviceTypeList;

        public MeteringDeviceTypeList()
        {
            meteringDeviceTypeList = new BindingList<MeteringDeviceType>();

            meteringDeviceTypeList.Add(new MeteringDeviceType(0, "Electric Metering"));
            meteringDeviceTypeList.Add(new MeteringDeviceType(1, "Gas Metering"));
            meteringDeviceTypeList.Add(new MeteringDeviceType(2, "Water Metering"));
            meteringDeviceTypeList.Add(new MeteringDeviceType(3, "Thermal Metering"));
            meteringDeviceTypeList.Add(new MeteringDeviceType(4, "Pressure Metering"));
            // Mirrored codes start at 128, each being its plain counterpart's code plus 127;
            // electric metering has no mirrored entry here.
            meteringDeviceTypeList.Add(new MeteringDeviceType(128, "Mirrored Gas Metering"));
            meteringDeviceTypeList.Add(new MeteringDeviceType(129, "Mirrored Water Metering"));
            meteringDeviceTypeList.Add(new MeteringDeviceType(130, "Mirrored Thermal Metering"));
            meteringDeviceTypeList.Add(new MeteringDeviceType(131, "Mirrored Pressure Metering"));
        }

        public BindingList<MeteringDeviceType> getList()
        {
            return meteringDeviceTypeList;
        }
    }
}
