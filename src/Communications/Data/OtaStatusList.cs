using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ZigBee_Console.Communications.Data
{
    /// <summary>
    /// Class that represents the list of OTA log entries.
    /// </summary>
    public class OtaStatusList
    {
        /// <summary>
        /// Name of this class.
        /// </summary>
        private const string MODULE = "[OTA STATUS LIST]: ";

        // List of OTA entries
        private BindingList<OtaStatusEntry> otaStatusList;

        /// <summary>
        /// Constructs and empty OTA list.
        /// </summary>
        public OtaStatusList()
        {
            // Held in memory only; unlike the event status list, nothing is read from or written
            // to a file.
            otaStatusList = new BindingList<OtaStatusEntry>();
        }

        /// <summary>
        /// Adds an OTA entry to the list.
        /// </summary>
        /// <param name="e">
        /// OTA entry to be added to the list.
        /// </param>
        public void Add(OtaStatusEntry e)
        {
            otaStatusList.Add(e);
        }

        /// <summary>
        /// Removes a single OTA entry to the list.
        /// </summary>
        /// <param name="e">
        /// OTA entry to be removed from the list.
        /// </param>
        public void Remove(OtaStatusEntry e)
        {
            otaStatusList.Remove(e);
        }

        /// <summary>
        /// Removes a group of OTA entries from the list.
        /// </summary>
        /// <param name="e">
        /// OTA entries to be removed from the list.
        /// </param>
        public void RemoveGroup(OtaStatusEntry[] e)
        {
            // Each element of e removes at most one matching entry; elements not in the list are
            // skipped.
            for (int i = 0; i < e.Length; i++)
            {
                otaStatusList.Remove(e[i]);
            }
        }

        /// <summary>
        /// Clears the entire list.
        /// </summary>
        public void Clear()
        {
            // Swaps in a new list instead of emptying the old one, so a list taken earlier from
            // getList keeps its entries; callers must call getList again and rebind after Clear.
            otaStatusList = new System.ComponentModel.BindingList<OtaStatusEntry>();
        }


        /// <summary>
        /// Returns the list of OTA log entries.
        /// </summary>
        /// <returns>
        /// List of OTA log entries.
        /// </returns>
        public BindingList<OtaStatusEntry> getList()
        {
            // Returns the live list; changes made through it apply here until the next Clear.
            return otaStatusList;
        }
    }
}
