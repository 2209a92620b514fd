using System;

namespace ZigBee_Console.Communications.Data
{
    /// <summary>
    /// This class represents a ZCL data type id and description. It is used to populate
    /// a drop down menu on the Main Screen form.
    /// </summary>
    public class ZCLDataType
    {
        // ID representing one of the ZCL data types
        private int id;

        // Textual description of the data type
        private string description;

        /// <summary>
        /// Constructs a ZCL Data type using the id and textual description
        /// passed as parameters.
        /// </summary>
        /// <param name="id">
        /// Representation of one of the ZCL data types.
        /// </param>
        /// <param name="description">
        /// Textual description of the data type.
        /// </param>
        public ZCLDataType(int id, String description)
        {
            this.Id = id;
            this.Description = description;
        }

        /// <summary>
        /// Gets or sets the ID of the ZCL Data type.
        /// </summary>
        public int Id
        { get { return id; } set { id = value; } }

        /// <summary>
        /// Gets or sets the textual description of the ZCL data type.
        /// </summary>
        public string Description
        { get { return description; } set { description = value; } }

        /// <summary>
        /// Overloads the Equals method for this class. This method should be used 
        /// when comparing ZCL Data type objects. If the Id property of the two objects
        /// are the same, the data types are considered to be equal.
        /// </summary>
        /// <param name="obj">
        /// </param>
        /// <returns>
        /// True if the Id property of the two data types are equal, false otherwise.
        /// </returns>
        public override bool Equals(Object obj)
        {
            // Equality rests on Id alone: two types with the same Id and different descriptions
            // are equal. Null or any other type gives false.
            if (obj is ZCLDataType)
            {
                ZCLDataType c = (ZCLDataType)obj;
                if (this.id == c.Id)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Prints the textual description of the ZCL Data type.
        /// </summary>
        /// <returns>
        /// </returns>
        public override string ToString()
        {
            // A combo box with no DisplayMember shows this text; a null Description returns null.
            return this.Description;
        }

    }
}
