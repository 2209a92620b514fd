/*
 * Starts the desktop application. It validates the license, then runs either the activation form
 * or the main screen in the mode the license allows. Any exception that escapes becomes an error
 * dialog, which copies the details to the clipboard.
 */
using System;
using System.Windows.Forms;
using ZigBee_Console.Communications.Data;

namespace ZigBee_Console
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before the first form is created;
            // SetCompatibleTextRenderingDefault throws once any window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //catch all unhandled exceptions
            try
            {
                //do license validation on startup
                LicenseValidation license_validation = new LicenseValidation();
                // The branches below read ValidationResult, LiteMode and DemoMode, so they rely on
                // this call having run first.
                license_validation.validateLicense();

                //if failed, pop up activation form
                if (!license_validation.ValidationResult)
                {
                    Application.Run(new Activate());
                }
                //Launch Lite Mode
                else if (license_validation.ValidationResult && license_validation.LiteMode)
                {
                    // Lite is tested before demo, so a license flagged as both starts in
                    // LITE_MODE.
                    Application.Run(new MainScreen("LITE_MODE"));
                }
                else if (license_validation.ValidationResult && license_validation.DemoMode)
                {
                    Application.Run(new MainScreen("DEMO_MODE"));
                }
                //License valid, not lite, not demo = Standard License
                else if (license_validation.ValidationResult && !license_validation.LiteMode 
                    && !license_validation.DemoMode)
                {
                    Application.Run(new MainScreen("STANDARD_MODE"));
                }
                else
                {
                    Application.Run(new Activate());
                }
            }
            catch (Exception e)
            {
                // Reached by any exception from validation or from a running form. After the
                // dialog, Main returns and the application exits.
                string version_string = "v1.7.1";

                //pop up error occurred window
                DialogResult result = MessageBox.Show(
                    "We apologize for the inconvenience, but RapidSE Desktop ESI has experienced an error." +
                    "\r\n\r\n" +
                    "Clicking OK to exit this dialog will copy a detailed description of the error to your" +
                    " clipboard. Please include this output, the version of your application ("+ version_string +")" +
                    " and any further details describing the series of events that resulted in this error" +
                    " in an email and send it to support@vendor.example." +
                    "\r\n\r\n" +
                    "Our support team will assist you within 48 hours." +
                    "\r\n\r\n" +
                    "Thank you,\r\n" +
                    "\r\n" +
                    "Product Support Staff",
                    "RapidSE Desktop Devices Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clipboard access needs the single-threaded apartment set by [STAThread]. The
                // copied text holds the message, source, stack trace and inner exception.
                if (result == DialogResult.OK)
                {
                    Clipboard.SetText("Message: " + e.Message +
                        "\r\nSource: " + e.Source +
                        "\r\n\r\nStack Trace:\r\n" + e.StackTrace +
                        "\r\n\r\nInner Exception:\r\n" + e.InnerException);
                }
            }
        }
    }
}
