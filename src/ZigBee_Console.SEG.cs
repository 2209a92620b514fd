/*
 * Reacts to a published event by reading a global event value and, when it is nonzero and the NA
 * status reads 0x01, records a pending-NA entry. The entry goes to the application log as a list
 * of text parts and to a new EventTable row, but only while the application log is visible.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;

namespace ZigBee_Console
{
    /// <summary>
    /// Contains the Main Display of the Windows Software
    /// </summary>
    public partial class MainScreen : Form
    {
        public static UInt64 lastSeenEventId = 0xFFFFFFFFFFFFFFFF;
        void OnEventLogPublished()
        {
            // Zero means no event; any other value is treated the same.
            UInt64 id = readgevtlog();
            if (id != 0x0)
            {
                Console.WriteLine("Found An Event...");
                var negotiatepending = readna();
                if (negotiatepending == 0x01)
                {
                    Console.WriteLine("NA PENDING!");
                    List<string> myList = new List<string>();
                    DateTime myDateTime = DateTime.Now;
                    string sqlFormattedDate = myDateTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
                    // When the log is hidden, only the console lines are written.
                    if (ApplicationLogVisible)
                    {
                        myList.Add(sqlFormattedDate);
                        myList.Add("-->");
                        // readna() is read again here; one byte such as 0x01 becomes the text
                        // "01".
                        myList.Add(BitConverter.ToString(new byte[] { readna() }));
                        myList.Add("(NA Status Event [Pending This Number As Received At Target])");
                        myList.Add(Environment.NewLine);
                        AppLog.AppendITEXT2(myList);
                        // Rows.Add() returns the new row's index, which is used to fill each cell
                        // by column name.
                        int makerowent = EventTable.Rows.Add();
                        EventTable.Rows[makerowent].Cells["Timestamp"].Value = myDateTime.ToString("h:mm tt");
                        EventTable.Rows[makerowent].Cells["Origin_NG"].Value = BitConverter.ToString(new byte[] { readna() });
                        EventTable.Rows[makerowent].Cells["EventType"].Value = "NA Status (Reservation Pending Type 1/2 (ADO))";
                        
                    }


                }
            }
                
        }
    }
}
