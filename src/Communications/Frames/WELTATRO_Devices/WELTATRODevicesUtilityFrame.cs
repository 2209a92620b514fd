/*
 * Defines the error-condition and sub-error codes for this frame family and two static functions
 * that turn them into display text. mapErrorConditionToString names a condition on its own.
 * mapSubErrorToString switches first on the condition and then on the sub-error, because sub-error
 * values repeat across conditions. Both return an unknown-value text for any number they do not
 * list, and neither throws.
 */
using System;
using System.Collections.Generic;

namespace ZigBee_Console.Communications.Frames.WELTATRO_Devices
{
    /// <summary>
    /// Abstract, so only subclasses are built; the constants are public so callers can compare raw
    /// codes against them.
    /// </summary>
    public abstract class WELTATRODevicesUtilityFrame : WELTATRODevicesFrame
    {
        // Sub-errors ==========================================================
        public const int SCANNING_ERROR = 0x01;
        /// <summary>
        /// Condition codes 0x01 to 0x03 together with 0x10, 0x20 and 0x30 are the values the outer
        /// switches test; each sub-error group below has meaning only together with its condition.
        /// </summary>
        public const int KEY_ESTABLISHMENT_ERROR = 0x02;
        public const int SERVICE_DISCOVERY_AND_BINDING_ERROR = 0x03;

        // Scanning Errors
        public const int NO_JOINABLE_NETWORKS_FOUND = 0x00;
        /// <summary>
        /// Scanning sub-errors run from 0x00 to 0x02, and the same numbers mean other things under
        /// other conditions, e.g. 0x01 is also NO_LOCAL_CERTIFICATE and EXTERNAL.
        /// </summary>
        public const int LINK_KEY_REJECTED = 0x01;
        public const int NO_NETWORK_KEY_RECEIVED = 0x02;

        // Key Establishment Errors
        public const int KEY_ESTABLISHMENT_CLUSTER_DISCOVERY_FAIL = 0x00;
        /// <summary>
        /// Key establishment sub-errors run without gaps from 0x00 to 0x0D, fourteen codes in all.
        /// </summary>
        public const int NO_LOCAL_CERTIFICATE = 0x01;
        public const int NO_LOCAL_RESOURCES = 0x02;
        public const int PARTNER_NO_RESOURCES = 0x03;
        public const int TIMEOUT_OCCURRED = 0x04;
        public const int INVALID_APPLICATION_COMMAND = 0x05;
        public const int MESSAGE_SEND_FAILURE = 0x06;
        public const int PARTNER_SENT_TERMINATE = 0x07;
        public const int INVALID_PARTNER_MESSAGE = 0x08;
        public const int BAD_CERTIFICATE_ISSUER = 0x09;
        public const int KEY_CONFIRMATION_FAILURE = 0x0A;
        public const int BAD_KEY_ESTABLISHMENT_SUITE = 0x0B;
        public const int KEY_TABLE_FULL = 0x0C;
        public const int NO_KEY_ESTABLISHMENT_ALLOWED = 0x0D;

        // Service Discovery and Binding Errors
        public const int TIME_CLUSTER_DISCOVERY_FAIL = 0x00;
        /// <summary>
        /// Discovery failures use 0x00 to 0x04, while the binding-table codes jump to 0x10 and
        /// 0x11; values 0x05 to 0x0F are not listed and map to the unknown text.
        /// </summary>
        public const int DRLC_CLUSTER_DISCOVERY_FAIL = 0x01;
        public const int PRICE_CLUSTER_DISCOVERY_FAIL = 0x02;
        public const int MESSAGE_CLUSTER_DISCOVERY_FAIL = 0x03;
        public const int SIMPLE_METERING_CLUSTER_DISCOVERY_FAIL = 0x04;
        /// <summary>
        /// 0x10 here equals RESET_ERROR, which does not clash because sub-errors are only looked up
        /// inside the SERVICE_DISCOVERY_AND_BINDING_ERROR case.
        /// </summary>
        public const int REMOTE_BINDING_TABLE_NOT_SUPPORTED = 0x10;
        public const int REMOTE_BINDING_TABLE_FULL = 0x11;

        // Primary errors. =====================================================
        public const int RESET_ERROR = 0x10;
        /// <summary>
        /// RESET_ERROR just above is a condition code, and the constants from UNKNOWN down are its
        /// sub-errors; they leave out 0x02, 0x05 and 0x0B, so those values fall to Unknown Reset
        /// Sub-Error.
        /// </summary>
        public const int UNKNOWN = 0x00;
        public const int EXTERNAL = 0x01;
        public const int WATCHDOG = 0x03;
        public const int BROWNOUT = 0x04;
        public const int ASSERT = 0x06;
        public const int RETURN_ADDRESS_STACK = 0x07;
        public const int DATA_STACK = 0x08;
        public const int BOOTLOADER = 0x09;
        public const int PC_ROLLOVER = 0x0A;
        public const int PROTECTION_FAULT = 0x0C;

        /// <summary>
        /// Like RESET_ERROR, SYNCHRONIZATION_ERROR and INVALID_CALL_ERROR below are condition
        /// codes, each followed by its own sub-errors numbered from 0x00 again.
        /// </summary>
        public const int SYNCHRONIZATION_ERROR = 0x20;
        public const int TIME_SYNCHRONIZATION_FAIL = 0x00;
        public const int NETWORK_PARENT_LOST = 0x01;

        public const int INVALID_CALL_ERROR = 0x30;
        public const int INVALID_WHEN_NETWORK_DOWN = 0x00;
        // End of error definitions. ===========================================

        public WELTATRODevicesUtilityFrame() : base()
        {
            // Set after the base constructors run, so it replaces any primary header they
            // assigned; subclasses constructed later may still change it.
            PrimaryHeader = 0x55;
        }

        /// <summary>
        /// Maps only the six condition codes, and a sub-error value or any other number yields
        /// Unknown Error Condition; for example 0x02 gives Key Establishment Error but 0x04 gives
        /// the unknown text.
        /// </summary>
        public static String mapErrorConditionToString(int error_condition)
        {
            switch (error_condition)
            {
                case SCANNING_ERROR:

                    return "Scanning Error";

                case KEY_ESTABLISHMENT_ERROR:

                    return "Key Establishment Error";

                case SERVICE_DISCOVERY_AND_BINDING_ERROR:

                    return "Service Discovery and Binding Error";

                case RESET_ERROR:

                    return "Reset Error";

                case SYNCHRONIZATION_ERROR:

                    return "Synchronization Error";

                case INVALID_CALL_ERROR:

                    return "Invalid Call Error";

                default:
                    
                    return "Unknown Error Condition";
            }
        }

        /// <summary>
        /// Two-level lookup in which the outer switch picks the group by condition and the inner
        /// one picks the text by sub-error. For example (0x10, 0x03) returns Watchdog, while (0x01,
        /// 0x03) returns Unknown Scanning Sub-Error because 0x03 has no scanning meaning.
        /// </summary>
        public static String mapSubErrorToString(int error_condition, int sub_error)
        {
            switch (error_condition)
            {
                case SCANNING_ERROR:

                    // Every inner switch ends in a default that returns, so no outer case section
                    // can reach its end and run into the next condition, which C# rejects anyway.
                    switch (sub_error)
                    {
                        case NO_JOINABLE_NETWORKS_FOUND:

                            return "No Joinable Networks Found";

                        case LINK_KEY_REJECTED:

                            return "Pre-configured Link Key Rejected";

                        case NO_NETWORK_KEY_RECEIVED:

                            return "No Network Key Received";

                        default:

                            return "Unknown Scanning Sub-Error";
                    }

                case KEY_ESTABLISHMENT_ERROR:

                    switch (sub_error)
                    {
                        case KEY_ESTABLISHMENT_CLUSTER_DISCOVERY_FAIL:

                            return "Key Establishment Cluster Discovery Failed";

                        case NO_LOCAL_CERTIFICATE:

                            return "No Local Certificate";

                        case NO_LOCAL_RESOURCES:

                            return "No Local Resources";

                        case PARTNER_NO_RESOURCES:

                            return "Partner has No Resources";

                        case TIMEOUT_OCCURRED:

                            return "Timeout Occurred";

                        case INVALID_APPLICATION_COMMAND:

                            return "Invalid Application Command";

                        case MESSAGE_SEND_FAILURE:

                            return "Message Send Failure";

                        case PARTNER_SENT_TERMINATE:

                            return "Partner Sent Terminate";

                        case INVALID_PARTNER_MESSAGE:

                            return "Invalid Partner Message";

                        case BAD_CERTIFICATE_ISSUER:

                            return "Bad Certificate Issuer";

                        case KEY_CONFIRMATION_FAILURE:

                            return "Key Confirmation Failure";

                        case BAD_KEY_ESTABLISHMENT_SUITE:

                            return "Bad Key Establishment Suite";

                        case KEY_TABLE_FULL:

                            return "Key Table Full";

                        case NO_KEY_ESTABLISHMENT_ALLOWED:

                            return "No Key Establishment Allowed";

                        default:

                            return "Unknown Key Establishment Sub-Error";
                    }

                case SERVICE_DISCOVERY_AND_BINDING_ERROR:

                    switch (sub_error)
                    {
                        case TIME_CLUSTER_DISCOVERY_FAIL:
                            
                            return "Time Cluster Discovery Failed";

                        case DRLC_CLUSTER_DISCOVERY_FAIL:

                            return "Demand Response Cluster Discovery Failed";

                        case PRICE_CLUSTER_DISCOVERY_FAIL:

                            return "Price Cluster Discovery Failed";

                        case MESSAGE_CLUSTER_DISCOVERY_FAIL:

                            return "Message Cluster Discovery Failed";

                        case SIMPLE_METERING_CLUSTER_DISCOVERY_FAIL:

                            return "Simple Metering Cluster Discovery Failed";

                        case REMOTE_BINDING_TABLE_NOT_SUPPORTED:

                            return "Remote Binding Table Not Supported";

                        case REMOTE_BINDING_TABLE_FULL:

                            return "Remote Binding Table Full";

                        default:

                            return "Unknown Service Discovery and Binding Sub-Error";
                    }

                // Sub-error 0x00 here reads Unknown, which differs from the default text Unknown
                // Reset Sub-Error returned for unlisted values such as 0x02.
                case RESET_ERROR:

                    switch (sub_error)
                    {
                        case UNKNOWN:

                            return "Unknown";

                        case EXTERNAL:

                            return "External";

                        case WATCHDOG:

                            return "Watchdog";

                        case BROWNOUT:

                            return "Brownout";

                        case ASSERT:

                            return "Assert";

                        case RETURN_ADDRESS_STACK:

                            return "Return Address Stack";

                        case DATA_STACK:

                            return "Data Stack";

                        case BOOTLOADER:

                            return "Bootloader";

                        case PC_ROLLOVER:

                            return "PC Rollover";

                        case PROTECTION_FAULT:

                            return "Protection Fault";

                        default:

                            return "Unknown Reset Sub-Error";
                    }

                case SYNCHRONIZATION_ERROR:

                    switch (sub_error)
                    {
                        case TIME_SYNCHRONIZATION_FAIL:

                            return "Time Synchronization Failed";

                        case NETWORK_PARENT_LOST:

                            return "Network Parent Lost";

                        default:

                            return "Unknown Synchronization Sub-Error";
                    }

                // Only one invalid-call sub-error exists, so any value other than 0x00 gets the
                // default text.
                case INVALID_CALL_ERROR:

                    switch (sub_error)
                    {
                        case INVALID_WHEN_NETWORK_DOWN:

                            return "Invalid When Network Down";

                        default:

                            return "Unknown Invalid Call Sub-Error";
                    }

                // An unknown condition returns Unknown Error Status, worded differently from the
                // Unknown Error Condition of mapErrorConditionToString, and the sub-error is
                // ignored.
                default:

                    return "Unknown Error Status";
            }
        }
    }
}
