/*
 * Turns an Error into display text: the condition is mapped to a string, and the sub-error is
 * mapped only when that condition is recognised, otherwise it reads N/A.
 */
using System;
using ZigBee_Console.Communications.Frames.Utility;

namespace ZigBee_Console.Communications.Data
{
   public class ErrorEvent
   {
        public String ErrorCondidtion { get; private set; }
        public String SubError { get; private set; }
        public DateTime DateTime { get; private set; }

        public ErrorEvent(Error e)
        {
            DateTime = e.DateTime;
            ErrorCondidtion = UtilityFrame.mapErrorConditionToString(e.ErrorCondition);
            SubError = "N/A";

            if( !ErrorCondidtion.Equals( "Unknown Error Condition" ) )
            {
                SubError = UtilityFrame.mapSubErrorToString(e.ErrorCondition, e.SubError);
            }
        }
   }
}
