/*
 * Builds a fixed two-item binding list of currencies, each pairing a numeric code with a
 * three-letter code, and returns that same live list to every caller.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace ZigBee_Console.Communications.Data
{
    public class CurrencyList
    {
        private BindingList<Currency> currencyList;

        public CurrencyList()
        {
            currencyList = new BindingList<Currency>();
            currencyList.Add(new Currency(124, "CAD"));
            currencyList.Add(new Currency(840, "USD"));
        }

        public BindingList<Currency> getList()
        {
            return currencyList;
        }
    }
}
