/*
 * Pairs an integer code with display text. Equality and the hash code use only the code, so two
 * instances with different text count as equal, and ToString returns the text, which suits it for
 * list or combo box display.
 */
using System;

namespace ZigBee_Console.Communications.Data
{
    public class Currency
    {
        private int value;
        private String text;

        public Currency(int value, String text)
        {
            this.value = value;
            this.text = text;
        }

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public String Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Text is ignored here: new Currency(1, "A") equals new Currency(1, "B").
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Currency)
            {
                Currency c = (Currency)obj;
                if (value == c.value) return true;
                else return false;
            }
            else return false;
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public override String ToString()
        {
            return text;
        }
    }
}
