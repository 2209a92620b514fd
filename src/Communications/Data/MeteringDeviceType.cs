/*
 * Pairs a numeric device-type code with a display label; ToString returns the label, and equality
 * looks only at the code.
 */
using System;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing.Design;
using ZigBee_Console.Communications.Frames.AMI;

namespace ZigBee_Console.Communications.Data {
    public class MeteringDeviceType {
        private int value;
        private String text;

        public MeteringDeviceType(int value, String text) {
            this.value = value;
            this.text = text;
        }

        public int Value {
            get { return this.value; }
            set { this.value = value; }
        }

        public String Text {
            get { return this.text; }
            set { this.text = value; }
        }

        /// <summary>
        /// Compares Value only: instances (3, "A") and (3, "B") are equal, while anything that is
        /// not a MeteringDeviceType, null included, gives false.
        /// </summary>
        public override Boolean Equals(Object obj) {
            if (obj is MeteringDeviceType) {
                MeteringDeviceType mdt = (MeteringDeviceType)obj;
                if (this.value == mdt.value) {
                    return true;
                } else {
                    return false;
                }
            } else {
                return false;
            }
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override String ToString() {
            return this.text;
        }
    }

}
