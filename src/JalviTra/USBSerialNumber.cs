/*
 * Queries WMI for Plug and Play entities whose device ID begins with USBSTOR and turns each device
 * ID into one string made of its serial, product and vendor fields, in that order. getSerialNumber
 * reruns the query on every call, writes the results into the same five-slot array starting at
 * slot 0, and returns that array. Slots past the number of devices found keep their placeholder
 * text or a value from an earlier call, and devices after the fifth are ignored.
 */
using System;
using System.Management;

namespace JalviTra
{
    /// <summary>
    /// Serial number of the connected USB devices
    /// </summary>
    public class USBSerialNumber
    {
        /// <summary>
        /// Fixed at five entries; the query loop stops once it is full, and callers receive this
        /// array itself.
        /// </summary>
        private string[] serialNumber = { "Port1", "Port2", "Port3", "Port4", "Port5" };

        public USBSerialNumber()
        {
        }

        public string[] getSerialNumber()
        {
            locateUSBdevices();
            return serialNumber;
        }

        /// <summary>
        /// polls for connected USB devices and stores the serial number in an array
        /// </summary>
        private void locateUSBdevices()
        {
            ManagementObjectSearcher searcher =
                new ManagementObjectSearcher("SELECT * FROM win32_pnpentity where deviceid like 'USBSTOR%'");
            int i = 0;

            foreach (ManagementObject queryObj in searcher.Get())
            {
                if (i >= serialNumber.Length)
                    break;
                string deviceId = queryObj["DeviceID"].ToString();
                // For a device ID such as USBSTOR\DISK&VEN_ABC&PROD_X_Y&REV_1\123&0 this
                // concatenates "123" + "X Y" + "ABC" into "123X YABC".
                serialNumber[i] = parseSerialFromDeviceID(deviceId) + 
                    parseProductFromDeviceID(deviceId) + parseVendorFromDeviceID(deviceId);
                i++;
            }
        }

        /// <summary>
        /// takes in the device ID (displayName portion of the registry property)
        /// and returns the first '&amp;'-separated field of its last '\' separated segment
        /// </summary>
        private string parseSerialFromDeviceID(string deviceId)
        {
            string[] serialArray = deviceId.Split('\\');

            string[] serialSplit;
            string serialSplitBy_;
            int count = serialArray.Length - 1;
            serialSplit = serialArray[count].Split('&');
            serialSplitBy_ = (serialSplit[0]);

            return serialSplitBy_;
        }

        private string parseVendorFromDeviceID(string deviceId)
        {
            string vendorValue;
            string[] vendorArray = deviceId.Split('\\');

            string[] vendorSplit;
            vendorSplit = vendorArray[1].Split('&');
            // Takes the second &-field of the second \-segment and drops its first four
            // characters, so in the example above "VEN_ABC" becomes "ABC".
            vendorValue = (vendorSplit[1].Remove(0, 4));
            vendorValue = vendorValue.Replace("_", " ");
            return vendorValue;
        }

        private string parseProductFromDeviceID(string deviceId)
        {
            string productValue;
            string[] productArray = deviceId.Split('\\');

            string[] productSplit;
            productSplit = productArray[1].Split('&');
            // Same segment as the vendor, but the third &-field with five characters removed, so
            // "PROD_X_Y" becomes "X Y" once underscores turn into spaces.
            productValue = (productSplit[2].Remove(0, 5));
            productValue = productValue.Replace("_", " ");
            return productValue;
        }
        #region private methods
        /// <summary>
        /// parse value within quotation marks
        /// </summary>
        private string getValueInQuotes(string inValue)
        {
            string retVal = "";
            int firstQuoteAt = 0, secondQuotesAt = 0;
            firstQuoteAt = inValue.IndexOf("\"");
            secondQuotesAt = inValue.IndexOf("\"", firstQuoteAt + 1);
            // Returns the text between the first two double quotes; for the input a "b" c the
            // result is b.
            retVal = inValue.Substring(firstQuoteAt + 1, secondQuotesAt - firstQuoteAt - 1);
            return retVal;
        }
        #endregion
    }
}
