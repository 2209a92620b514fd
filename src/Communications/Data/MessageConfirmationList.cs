using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ZigBee_Console.Communications.Frames.AMI.Message;

namespace ZigBee_Console.Communications.Data
{    
    /// <summary>
    /// Class that represents the List of Message Confirmations that is stored
    /// on the Main Screen.
    /// </summary>
    public class MessageConfirmationList
    {
        // List of message confirmations
        private BindingList<MessageConfirmation> messageConfirmations;

        /// <summary>
        /// Constructs an empty message confirmation list.
        /// </summary>
        public MessageConfirmationList()
        {
            messageConfirmations = new BindingList<MessageConfirmation>();
        }

        /// <summary>
        /// Adds a message confirmation to the list.
        /// </summary>
        /// <param name="m">
        /// Message confirmation to be added to the list.
        /// </param>
        public void Add(MessageConfirmation m)
        {
            messageConfirmations.Add(m);
        }

        /// <summary>
        /// Removes a single message confirmation from the list.
        /// </summary>
        /// <param name="m">
        /// </param>
        public void Remove(MessageConfirmation m)
        {
            // Uses the item's Equals; an item not in the list leaves it unchanged.
            messageConfirmations.Remove(m);
        }

        /// <summary>
        /// Returns a list of message confirmations.
        /// </summary>
        /// <returns>
        /// </returns>
        public BindingList<MessageConfirmation> getList()
        {
            // Returns the live list; changes made through it apply here until the next Clear.
            return messageConfirmations;
        }

        /// <summary>
        /// Clears the list of message confirmations.
        /// </summary>
        public void Clear()
        {
            // Swaps in a new list instead of emptying the old one, so a list taken earlier from
            // getList keeps its entries; callers must call getList again and rebind after Clear.
            messageConfirmations = new System.ComponentModel.BindingList<MessageConfirmation>();
        }
    }
}
